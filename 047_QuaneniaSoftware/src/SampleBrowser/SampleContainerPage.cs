namespace QuaneniaSoftware.SampleBrowser {
	using QuaneniaSoftware.Compatibility;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Markup;

	/// <summary>
	/// Represents a control that contains an arbitrary <see cref="Child"/> and that has additional properties for interacting
	/// with <see cref="RootControl"/>.
	/// </summary>
	[ContentProperty("Child")]
	public class SampleContainerPage : Control {

		/// <summary>
		/// Identifies the <see cref="Child"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ChildProperty = DependencyProperty.Register("Child", typeof(UIElement), typeof(SampleContainerPage),
			new FrameworkPropertyMetadata(null)
		);

		/// <summary>
		/// Initializes a new instance of the <see cref="SampleContainerPage"/> class.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public SampleContainerPage() {
			// Makes the control pick up its template from the default style keyed by this type.
			DefaultStyleKey = typeof(SampleContainerPage);
		}

		/// <summary>
		/// Notifies this instance that its element has been unloaded.
		/// </summary>
		public void NotifyUnloaded() {
			// Unload is forwarded only when Child is a ProductItemControl; for any other child
			// this does nothing.
			ProductItemControl productItemControl = this.Child as ProductItemControl;
			if (productItemControl != null)
				productItemControl.NotifyUnloaded();
		}

		/// <summary>
		/// Gets or sets the child of the content control.
		/// </summary>
		public UIElement Child {
			// Child is the XAML content property, so markup content placed inside this element is
			// assigned here.
			get { return (UIElement)this.GetValue(ChildProperty); }
			set { this.SetValue(ChildProperty, value); }
		}

	}
}
