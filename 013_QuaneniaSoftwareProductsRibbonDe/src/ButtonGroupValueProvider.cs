using System.Windows;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Ribbon.Design {

	/// <summary>
	/// Provides design-time values for the ButtonGroup control.
	/// </summary>
	internal class ButtonGroupValueProvider : DesignModeValueProvider {
	
		/// <summary>
		/// Initializes a new instance of the <see cref="ButtonGroupValueProvider"/> class.
		/// </summary>
		public ButtonGroupValueProvider() {
			
			// Register properties to process
			Properties.Add(typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.ButtonGroup), FrameworkElement.MinHeightProperty.Name);
			// Only registered properties are passed to TranslatePropertyValue, so both minimums
			// must be added here.
			Properties.Add(typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.ButtonGroup), FrameworkElement.MinWidthProperty.Name);
			
		}
		
		/// <summary>
		/// Returns a computed value for the specified property.
		/// </summary>
		/// <param name="item">The current <see cref="ModelItem"/>.</param>
		/// <param name="identifier">A <see cref="PropertyIdentifier"/> for the property that is being processed.</param>
		/// <param name="value">The current value to process.</param>
		/// <returns>
		/// The translated property value.
		/// </returns>
		public override object TranslatePropertyValue(ModelItem item, PropertyIdentifier identifier, object value) {
			// Prevent ButtonGroups from getting too small
			if (identifier.Name == FrameworkElement.MinHeightProperty.Name)
				return 20.0;
			// The authored values are ignored: the designer always sees 20.0 for both, so a
			// ButtonGroup stays at least 20 by 20 even with no content.
			if (identifier.Name == FrameworkElement.MinWidthProperty.Name)
				return 20.0;

			// Do default
			return base.TranslatePropertyValue(item, identifier, value);
		}
	}
}
