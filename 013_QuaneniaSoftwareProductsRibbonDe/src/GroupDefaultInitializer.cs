namespace QuaneniaSoftware.Products.Ribbon.Design
{
	using QuaneniaSoftware.Windows.Controls.Ribbon.Controls;
	using Microsoft.Windows.Design.Model;
	using System;
	using QuaneniaSoftware.Windows.Controls.Ribbon.UI;

	/// <summary>Initializes default values for the Group.</summary>
	internal class GroupDefaultInitializer : DefaultInitializer
	{
		/// <summary>
		/// When overridden in a derived class, pre-initializes the default state for the specified <see cref="T:Microsoft.Windows.Design.Model.ModelItem" />.
		/// </summary>
		/// <param name="item">The <see cref="T:Microsoft.Windows.Design.Model.ModelItem" /> for which to get the default values. </param>
		public override void InitializeDefaults(ModelItem item) {
			// A null item is rejected before editing. RibbonDefaultInitializer also calls this
			// method directly, so the starter group on a new ribbon is labelled "New Group" as
			// well.
			if (item == null)
				throw new ArgumentNullException("item");

			// Start a new editing scope around our property initializations
			using (ModelEditingScope editingScope = item.BeginEdit()) {

				// Set initial label
				item.Properties["Label"].SetValue("New Group");

				// Commit all values initialized to the model
				editingScope.Complete();
			}
		}
	}
}
