namespace QuaneniaSoftware.SampleBrowser {
	using System;
	using System.Reflection;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Markup;
	using QuaneniaSoftware.Compatibility;

	/// <summary>
	/// Represents the page of a product item, which hosts the item's control.
	/// </summary>
	public partial class ProductItemPage : UserControl {

		/// <summary>
		/// Initializes a new instance of the <see cref="ProductItemPage"/> class.
		/// </summary>
		/// <param name="productItem">The product item.</param>
		/// <param name="controlType">The type of the item's control, or <c>null</c> if it is not in this build.</param>
		public ProductItemPage(ProductItemInfo productItem, Type controlType) {
			this.InitializeComponent();
			this.DataContext = productItem;

			if (controlType == null)
				this.sampleContainer.Child = new TextBlock() { Text = "The sample '" + productItem.ControlTypeName + "' is not in this build." };
			else if (typeof(ChildWindow).IsAssignableFrom(controlType)) {
				// A child window opens from a button
				this.sampleContainer.Child = new ExternalSampleUIContainer() { ControlTypeName = productItem.ControlTypeName };
			}
			else {
				try {
					this.sampleContainer.Child = (UIElement)Activator.CreateInstance(controlType);
				}
				catch (Exception ex) {
					// A control that refuses its licence throws from a constructor, maybe within the XAML of the sample: show that refusal
					while (((ex is TargetInvocationException) || (ex is XamlParseException)) && (ex.InnerException != null))
						ex = ex.InnerException;
					this.sampleContainer.Child = new TextBlock() { Text = "The sample '" + productItem.ControlTypeName + "' was unable to be loaded.\r\n\r\n" + ex.Message, TextWrapping = TextWrapping.Wrap };
				}
			}
		}
	}
}
