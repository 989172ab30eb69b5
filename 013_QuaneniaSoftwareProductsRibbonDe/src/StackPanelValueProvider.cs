using System.Windows;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Ribbon.Design {

	/// <summary>
	/// Provides design-time values for the StackPanel control.
	/// </summary>
	internal class StackPanelValueProvider : DesignModeValueProvider {
	
		/// <summary>
		/// Initializes a new instance of the <see cref="StackPanelValueProvider"/> class.
		/// </summary>
		public StackPanelValueProvider() {
			
			// Register properties to process
			Properties.Add(typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.StackPanel), FrameworkElement.MinWidthProperty.Name);
			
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
			// Prevent StackPanel from getting too narrow
			if (identifier.Name == FrameworkElement.MinWidthProperty.Name)
				return 20.0;

			// Do default
			return base.TranslatePropertyValue(item, identifier, value);
		}
	}
}
