using System;
using Microsoft.Windows.Design.Model;
using QuaneniaSoftware.Windows.Controls.Ribbon.Controls;

namespace QuaneniaSoftware.Products.Ribbon.Design
{
	/// <summary>
	/// Represents a default initializer for the ApplicationMenu
	/// </summary>
	internal class ApplicationMenuDefaultInitializer : DefaultInitializer
	{
		/// <summary>
		/// Initializes the default values for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> being operated on.</param>
		public override void InitializeDefaults(ModelItem item)
		{
			if (item == null)
				throw new ArgumentNullException("item");

			// The three additions share one editing scope and take effect together only once
			// Complete is reached. If an exception occurs earlier, the scope is disposed without
			// completing.
			using (ModelEditingScope scope = item.BeginEdit())
			{
				// Add sub-menu items
				Button buttonDefaultSampleItem = new Button();
				buttonDefaultSampleItem.Label = "Menu Item";
				item.Properties["Items"].Collection.Add(buttonDefaultSampleItem);

				// Add footer item
				Button buttonDefaultSampleFooterItem = new Button();
				buttonDefaultSampleFooterItem.Label = "Exit";
				item.Properties["FooterButtons"].Collection.Add(buttonDefaultSampleFooterItem);

				// Add recent documents menu
				RecentDocumentMenu recentDocumentSampleMenu = new RecentDocumentMenu();
				// AdditionalContent holds a single value, so SetValue replaces it rather than
				// appending as the two collections do.
				item.Properties["AdditionalContent"].SetValue(recentDocumentSampleMenu);
				
				// Complete the scope, thus finalizing any changes that occurred inside the using block.
				scope.Complete();
			}
		}
	}
}
