using System.ComponentModel;

namespace QuaneniaSoftware.ProductSamples.PropertyGridSamples.QuickStart.PropertyExpandability
{
	/// <summary>
	/// Represents an abstract base object that supports change notification.
	/// </summary>
	public abstract class BaseObject : INotifyPropertyChanged
	{
		//
		// Private Members
		//

		private string name;

		/// <summary>
		/// Reset&lt;Property&gt; and ShouldSerialize&lt;Property&gt; are found by name by the
		/// component model's property descriptor. Renaming either one breaks reset and
		/// default-value detection for Name.
		/// </summary>
		protected abstract void ResetName();

		protected abstract bool ShouldSerializeName();

		//
		// Public Members
		//

		/// <summary>
		/// Occurs when a property value changes.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Gets or sets the name of the object.
		/// </summary>
		/// <value>The name of the object.</value>
		[Description("The name of the object.")]
		public string Name
		{
			get { return name; }
			set
			{
				// Strings compare by value; assigning an equal name raises no event.
				if (value != name)
				{
					name = value;
					OnPropertyChanged("Name");
				}
			}
		}

		/// <summary>
		/// Raises property changed notification to objects that are listening for it.
		/// </summary>
		/// <param name="propertyName">The name of the property that changed.</param>
		protected void OnPropertyChanged(string propertyName)
		{
			OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Raises property changed notification to objects that are listening for it.
		/// </summary>
		/// <param name="e">A <see cref="PropertyChangedEventArgs"/> instance.</param>
		protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			// The local copy keeps a handler removed after the null check from being called as
			// null.
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null)
				handler(this, e);
		}
	}
}
