// Stand-in for the older property grid library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Controls.PropertyGrid {
	using System.ComponentModel;

	/// <summary>
	/// A property that code adds to a <see cref="PropertyGrid"/> by hand, with its own name, category and value.
	/// </summary>
	public class PropertyGridPropertyItem : IPropertyDataAccessor, INotifyPropertyChanged {

		private object value;

		public event PropertyChangedEventHandler PropertyChanged;

		public string Category { get; set; }

		public string DisplayName { get; set; }

		public object Value {
			get { return this.value; }
			set {
				this.value = value;
				this.Refresh(PropertyRefreshReason.Value);
			}
		}

		public void Refresh(PropertyRefreshReason reason) {
			PropertyChangedEventHandler handler = this.PropertyChanged;
			if (handler != null)
				handler(this, new PropertyChangedEventArgs("Value"));
		}
	}
}
