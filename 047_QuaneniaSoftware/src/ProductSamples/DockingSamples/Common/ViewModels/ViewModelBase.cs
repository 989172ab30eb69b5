using QuaneniaSoftware.Windows;

namespace QuaneniaSoftware.ProductSamples.DockingSamples.Common.ViewModels {
	/// <summary>
	/// The base of the docking samples' view models: it notifies of property changes.
	/// </summary>
	public abstract class ViewModelBase : ObservableObjectBase {

		/// <summary>
		/// Sets a field and raises <c>PropertyChanged</c> when its value changes.
		/// </summary>
		protected void SetProperty<T>(ref T field, T value, string propertyName) {
			if (!object.Equals(field, value)) {
				field = value;
				this.NotifyPropertyChanged(propertyName);
			}
		}
	}
}
