using QuaneniaSoftware.Text.Languages.Python.Resolution;

namespace QuaneniaSoftware.Internal {
	/// <summary>
	/// Represents a default implementation of an <see cref="IResolverResultSet"/>.
	/// </summary>
	internal class ResultSet : IResolverResultSet {
		private IResolverResultCollection results;

		/// <summary>
		/// Initializes a new instance of the <see cref="ResultSet"/> class.
		/// </summary>
		public ResultSet() {
			// The collection is created once here, and the private setter keeps it from being
			// replaced, so callers add results in place.
			this.Results = new ResultList();
		}
		
		/// <summary>
		/// Gets a collection of <see cref="IResolverResult"/> objects.
		/// </summary>
		public IResolverResultCollection Results {
			get { return this.results; }
			private set { this.results = value; }
		}
		
		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>A string that represents the current object.</returns>
		public override string ToString() {
			return "Result Count: " + this.Results.Count.ToString() + ".";
		}
	}
}
