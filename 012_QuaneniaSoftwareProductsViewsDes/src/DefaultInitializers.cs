using System;
using System.Windows;
using System.Windows.Controls;
using QuaneniaSoftware.Products.Windows.Design;
using QuaneniaSoftware.Windows.Controls.Views.Primitives;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Views.Design {
	/// <summary>
	/// Gives a new panel a size: an empty panel measures to nothing, so it could not be seen or dropped on.
	/// </summary>
	internal class PanelDefaultInitializer : DefaultInitializer {
		public override void InitializeDefaults(ModelItem item) {
			if (item == null) throw new ArgumentNullException("item");
			using (ModelEditingScope scope = item.BeginEdit()) {
				item.Properties[FrameworkElement.WidthProperty.Name].SetValue(200d);
				item.Properties[FrameworkElement.HeightProperty.Name].SetValue(200d);
				scope.Complete();
			}
		}
	}

	/// <summary>
	/// Gives a new scroll viewer a StackPanel as its content, so controls can be stacked in it.
	/// </summary>
	internal class InertiaScrollViewerDefaultInitializer : DefaultInitializerBase {
		public override void InitializeDefaults(ModelItem item, EditingContext context) {
			if (item == null) throw new ArgumentNullException("item");
			using (ModelEditingScope scope = item.BeginEdit()) {
				if (context != null) item.Content.SetValue(ModelFactory.CreateItem(context, typeof(StackPanel)));
				else item.Properties[ContentControl.ContentProperty.Name].SetValue(new StackPanel());
				scope.Complete();
			}
		}
	}

	/// <summary>
	/// Gives a new book page an empty Grid as its content so controls can be laid out on it.
	/// </summary>
	internal class BookPageDefaultInitializer : DefaultInitializerBase {
		public override void InitializeDefaults(ModelItem item, EditingContext context) {
			if (item == null) throw new ArgumentNullException("item");
			using (ModelEditingScope scope = item.BeginEdit()) {
				if (context != null) item.Content.SetValue(ModelFactory.CreateItem(context, typeof(Grid)));
				else item.Properties[ContentControl.ContentProperty.Name].SetValue(new Grid());
				scope.Complete();
			}
		}
	}

	/// <summary>
	/// Panels do not animate on the design surface: IsAnimated reads as false there, whatever the XAML says.
	/// </summary>
	internal class PanelValueProvider : DesignModeValueProvider {
		public PanelValueProvider() {
			this.Properties.Add(typeof(PanelBase), PanelBase.IsAnimatedProperty.Name);
		}

		public override object TranslatePropertyValue(ModelItem item, PropertyIdentifier identifier, object value) {
			if (identifier == new PropertyIdentifier(typeof(PanelBase), PanelBase.IsAnimatedProperty.Name))
				return false;
			return base.TranslatePropertyValue(item, identifier, value);
		}
	}
}
