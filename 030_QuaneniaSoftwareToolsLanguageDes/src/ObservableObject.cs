using System.ComponentModel;

namespace QuaneniaSoftware.Tools.LanguageDesigner {
	/// <summary>
	/// Provides a base class that supports change notification.
	/// </summary>
	public abstract class ObservableObject : INotifyPropertyChanged {

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the <see cref="PropertyChanged"/> event.
		/// </summary>
		/// <param name="propertyName">The name of the property that changed.</param>
		protected virtual void OnPropertyChanged(string propertyName) {
			// The delegate is read once, so removing the last handler concurrently can't cause a
			// null call. With no subscribers nothing is raised.
			this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
