// Stand-in for the text framework's keyed collection interface, which this repository lacks: the type generated language code names.
using System.Collections.Generic;

namespace QuaneniaSoftware.Text.Utility {

	/// <summary>A list of keyed items that reports its changes.</summary>
	public interface IKeyedObservableCollection<T> : IList<T> {
	}
}
