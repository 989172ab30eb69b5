using System.Collections.Generic;
using QuaneniaSoftware.Text.Languages.Python.Resolution;

namespace QuaneniaSoftware.Internal {
	/// <summary>
	/// Represents a collection of <see cref="IResolverResult"/> objects.
	/// </summary>
	internal class ResultList : List<IResolverResult>, IResolverResultCollection {}
}
