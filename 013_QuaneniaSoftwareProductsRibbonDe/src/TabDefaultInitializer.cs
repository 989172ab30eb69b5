namespace QuaneniaSoftware.Products.Ribbon.Design
{
	using QuaneniaSoftware.Windows.Controls.Ribbon.Controls;
	using Microsoft.Windows.Design.Model;
	using System;
	using QuaneniaSoftware.Windows.Controls.Ribbon.UI;
	using QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives;

	/// <summary>Initializes default values for the Tab.</summary>
	internal class TabDefaultInitializer : DefaultInitializer
	{
		/// <summary>
		/// When overridden in a derived class, pre-initializes the default state for the specified <see cref="T:Microsoft.Windows.Design.Model.ModelItem" />.
		/// </summary>
		/// <param name="item">The <see cref="T:Microsoft.Windows.Design.Model.ModelItem" /> for which to get the default values. </param>
		public override void InitializeDefaults(ModelItem item) {
			// A null item is rejected before editing. The label is set by the literal name
			// "Label". RibbonDefaultInitializer labels its starter tab "Home" on the instance
			// instead of calling this.
			if (item == null)
				throw new ArgumentNullException("item");

			// Start a new editing scope around our property initializations
			using (ModelEditingScope editingScope = item.BeginEdit()) {

				// Set initial label
				item.Properties["Label"].SetValue("New Tab");

				// Commit all values initialized to the model
				editingScope.Complete();
			}
		}
	}
}
