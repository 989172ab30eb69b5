using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design.Metadata;

namespace QuaneniaSoftware.Products.Ribbon.Design {
	/// <summary>
	/// Provides design-time values for the Ribbon control.
	/// </summary>
	internal class RibbonValueProvider : DesignModeValueProvider {
	
		/// <summary>
		/// Initializes a new instance of the <see cref="RibbonValueProvider"/> class.
		/// </summary>
		public RibbonValueProvider() {
			// Register properties to process
			Properties.Add(RibbonTypes.Ribbon.SelectedTab);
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
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "base class already validates")]
		public override object TranslatePropertyValue(ModelItem item, PropertyIdentifier identifier, object value) {
			if (item == null) {
				throw new ArgumentNullException(nameof(item));
			}

			// item.Context is read after the null check above, which guards this dereference.
			var service = RibbonService.FromContext(item.Context);
			// Reference comparison. Only the ribbon the service tracks as active reports the
			// service's selected tab; other ribbons get the default value.
			if ((object)service.ActiveRibbon == (object)item) {

				// SelectedTab
				var selectedTabModelItem = service.SelectedTab;
				// The view's platform object is the live Tab control, which is what SelectedTab
				// holds, rather than its model item.
				var selectedTab = selectedTabModelItem.View.PlatformObject as QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Tab;
				// Only SelectedTab is registered, and this check limits the override to that
				// property.
				if (identifier == RibbonTypes.Ribbon.SelectedTab)
					return selectedTab;
			}

			// Do default
			return base.TranslatePropertyValue(item, identifier, value);
		}
	}
}
