using System.ComponentModel;

namespace QuaneniaSoftware.Tools.LanguageDesigner {
	/// <summary>
	/// Represents a <see cref="INotifyPropertyChanged"/> object.
	/// </summary>
	public abstract class ObservableObject: INotifyPropertyChanged {
		/// <summary>
		/// Initializes a new instance of the <see cref="ObservableObject"/> class.
		/// </summary>
		protected ObservableObject() {
			// Do nothing
		}

		/// <summary>
		/// Occurs when a property value changes.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Provides notification of a change to a specified property.
		/// </summary>
		/// <param name="propertyName">The property whose value changed.</param>
		protected virtual void OnPropertyChanged(string propertyName) {
            // Copy the handler to a local first. Otherwise a subscriber removed on another thread
            // between the null check and the call could cause a NullReferenceException.
            System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler = PropertyChanged;
            if (propertyChangedEventHandler != null) {
                propertyChangedEventHandler(this, new PropertyChangedEventArgs(propertyName));
            }
		}
	}
}
