namespace QuaneniaSoftware.Products.Ribbon.Design
{
	using Microsoft.Windows.Design.Model;
	using System;

	/// <summary>Initializes default values for the BackstageTab.</summary>
	internal class BackstageTabDefaultInitializer : DefaultInitializer
	{
		/// <summary>
		/// When overridden in a derived class, pre-initializes the default state for the specified <see cref="T:Microsoft.Windows.Design.Model.ModelItem" />.
		/// </summary>
		/// <param name="item">The <see cref="T:Microsoft.Windows.Design.Model.ModelItem" /> for which to get the default values. </param>
		public override void InitializeDefaults(ModelItem item) {
			// A null item is rejected before editing. This type is labelled through "Header", the
			// same property the Backstage initializer sets on its starter tabs.
			if (item == null)
				throw new ArgumentNullException("item");

			// Start a new editing scope around our property initializations
			using (ModelEditingScope editingScope = item.BeginEdit()) {

				// Set initial label
				item.Properties["Header"].SetValue("New Backstage Tab");

				// Commit all values initialized to the model
				editingScope.Complete();
			}
		}
	}
}
