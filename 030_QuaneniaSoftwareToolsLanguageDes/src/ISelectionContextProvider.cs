using System;
using System.Collections;

namespace QuaneniaSoftware.Tools.LanguageDesigner {

	/// <summary>
	/// Defines an interface for providing the selected object context throughout the shell.
	/// </summary>
	public interface ISelectionContextProvider {
	
		/// <summary>
		/// Gets the enumerable collection of selected objects from the provider.
		/// </summary>
		IEnumerable SelectedObjects { get; }

		/// <summary>
		/// Occurs when the <see cref="SelectedObjects"/> property changes.
		/// </summary>
		event EventHandler<EventArgs> SelectedObjectsChanged;

	}

}
