namespace QuaneniaSoftware.Products.Ribbon.Design
{
	using Microsoft.Windows.Design.Model;
	using System;
	using QuaneniaSoftware.Windows.Controls.Ribbon.UI;

	/// <summary>Initializes default values for the CheckBox.</summary>
	internal class CheckBoxDefaultInitializer : DefaultInitializer
	{
		/// <summary>
		/// When overridden in a derived class, pre-initializes the default state for the specified <see cref="T:Microsoft.Windows.Design.Model.ModelItem" />.
		/// </summary>
		/// <param name="item">The <see cref="T:Microsoft.Windows.Design.Model.ModelItem" /> for which to get the default values. </param>
		public override void InitializeDefaults(ModelItem item) {
			// A null item is rejected before any scope opens. The label is looked up by the
			// literal name "Label", so the control must expose a property with exactly that name.
			if (item == null)
				throw new ArgumentNullException("item");

			// Start a new editing scope around our property initializations
			using (ModelEditingScope editingScope = item.BeginEdit()) {

				// Set initial label
				item.Properties["Label"].SetValue("New CheckBox");

				// Commit all values initialized to the model
				editingScope.Complete();
			}
		}
	}
}
