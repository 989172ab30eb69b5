using System;
using System.Windows.Controls;
using QuaneniaSoftware.Windows.Controls.Wizard;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Wizard.Design {
	/// <summary>
	/// Gives a newly created item a placeholder title and content so it is visible on the design
	/// surface.
	/// </summary>
	internal class CommandButtonDefaultInitializer : DefaultInitializer {
		/// <summary>
		/// Initializes the defaults for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to initialize defaults for.</param>
		/// <exception cref="ArgumentNullException">item is null.</exception>
		public override void InitializeDefaults(ModelItem item) {
			if (item == null) throw new ArgumentNullException("item");

			// Perform a transaction for undo/redo...
			using (ModelEditingScope scope = item.BeginEdit()) {
				item.Properties[CommandButton.TitleProperty.Name].SetValue("Command Button Title");
				item.Properties[ContentControl.ContentProperty.Name].SetValue("Enter descriptive text here.");
				// Disposing the scope without Complete reverts the edits, which would discard both
				// defaults.
				scope.Complete();
			}
		}
	}
}
