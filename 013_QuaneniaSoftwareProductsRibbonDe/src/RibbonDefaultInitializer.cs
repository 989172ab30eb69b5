namespace QuaneniaSoftware.Products.Ribbon.Design
{
	using QuaneniaSoftware.Windows.Controls.Ribbon.Controls;
	using Microsoft.Windows.Design.Model;
	using System;

	/// <summary>Initializes default values for the Ribbon.</summary>
	internal class RibbonDefaultInitializer : DefaultInitializer
	{
		/// <summary>
		/// When overridden in a derived class, pre-initializes the default state for the specified <see cref="T:Microsoft.Windows.Design.Model.ModelItem" />.
		/// </summary>
		/// <param name="item">The <see cref="T:Microsoft.Windows.Design.Model.ModelItem" /> for which to get the default values. </param>
		public override void InitializeDefaults(ModelItem item) {

			// A null item is rejected before the starter tab, group and Backstage are built.
			if (item == null)
				throw new ArgumentNullException("item");

			// Start a new editing scope around our property initializations
			using (ModelEditingScope editingScope = item.BeginEdit()) {

				// Add a default Tab
				var tab = new Tab();
				// Set on the instance before adding; the group gets its label from
				// GroupDefaultInitializer instead.
				tab.Label = "Home";
				item.Properties["Tabs"].Collection.Add(tab);
				var tabModelItem = item.Properties["Tabs"].Collection[0];
				var group = new Group();
				tabModelItem.Properties["Items"].Collection.Add(group);
				var groupModelItem = tabModelItem.Properties["Items"].Collection[0];
				new GroupDefaultInitializer().InitializeDefaults(groupModelItem);

				// Add a default Backstage
				var backstage = new Backstage();
				item.Properties[QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon.ApplicationMenuProperty.Name].SetValue(backstage);
				// Read back as a ModelItem, because the initializer takes a ModelItem rather than
				// the raw instance.
				var backstageModelItem = item.Properties[QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon.ApplicationMenuProperty.Name].Value;
				new BackstageDefaultInitializer().InitializeDefaults(backstageModelItem);

				// Commit all values initialized to the model
				editingScope.Complete();

			}
		}
	}
}
