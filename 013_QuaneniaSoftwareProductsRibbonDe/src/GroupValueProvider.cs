using System.Windows;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Ribbon.Design {

	/// <summary>
	/// Provides design-time values for the Group control.
	/// </summary>
	internal class GroupValueProvider : DesignModeValueProvider {
	
		/// <summary>
		/// Initializes a new instance of the <see cref="GroupValueProvider"/> class.
		/// </summary>
		public GroupValueProvider() {
			
			// Register properties to process
			Properties.Add(typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Group), FrameworkElement.MinWidthProperty.Name);
			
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
			// Prevent Groups from getting too narrow
			if (identifier.Name == FrameworkElement.MinWidthProperty.Name)
				return 40.0;

			// Do default
			return base.TranslatePropertyValue(item, identifier, value);
		}
	}
}
