using System;
using System.Windows.Controls;
using QuaneniaSoftware.Windows.Controls.Wizard;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using QuaneniaSoftware.Products.Windows.Design;

namespace QuaneniaSoftware.Products.Wizard.Design {
	/// <summary>
	/// Gives a new page an empty Grid as its content so controls can be laid out on it.
	/// </summary>
	internal class WizardPageDefaultInitializer : DefaultInitializerBase {
		/// <summary>
		/// Initializes the defaults for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to initialize defaults for.</param>
		/// <param name="context">The <see cref="EditingContext"/> to which the <see cref="ModelItem"/> will belong.</param>
		/// <exception cref="ArgumentNullException">item is null.</exception>
		public override void InitializeDefaults(ModelItem item, EditingContext context) {
			if (item == null) throw new ArgumentNullException("item");

			// Perform a transaction for undo/redo...
			using (ModelEditingScope scope = item.BeginEdit()) {
				// With a context, the Grid is created through ModelFactory so the designer tracks
				// it as a model item. Without one, a plain Grid instance is set on the Content
				// property by name.
				if (context != null) {
					var grid = ModelFactory.CreateItem(context, typeof(Grid));
					item.Content.SetValue(grid);
				} else item.Properties[WizardPage.ContentProperty.Name].SetValue(new Grid());
				// Completing the scope keeps both edits as one undo step. Disposing without
				// Complete reverts them.
				scope.Complete();
			}
		}
	}
}
