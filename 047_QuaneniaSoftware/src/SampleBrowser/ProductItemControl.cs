namespace QuaneniaSoftware.SampleBrowser {
	using System.Windows;
	using System.Windows.Controls;
	using QuaneniaSoftware.Windows.Media;

	/// <summary>
	/// Represents the base class of the controls that show product items in the sample browser.
	/// </summary>
	public class ProductItemControl : UserControl {

		/// <summary>
		/// Returns the root container that holds this control and the popups it opens: the <see cref="SampleContainerPage"/>
		/// hosting it, or the control itself when it is not hosted.
		/// </summary>
		/// <returns>The root container.</returns>
		public FrameworkElement GetRootContainer() {
			return (VisualTreeHelperExtended.GetAncestor(this, typeof(SampleContainerPage)) as FrameworkElement) ?? this;
		}

		/// <summary>
		/// Notifies this instance that its element has been unloaded; derived controls release what they hold here.
		/// </summary>
		public virtual void NotifyUnloaded() {
		}
	}
}
