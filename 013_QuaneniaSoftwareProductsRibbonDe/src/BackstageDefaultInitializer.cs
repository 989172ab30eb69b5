namespace QuaneniaSoftware.Products.Ribbon.Design
{
	using QuaneniaSoftware.Windows.Controls.Ribbon.Controls;
	using Microsoft.Windows.Design;
	using Microsoft.Windows.Design.Model;
	using System;

	/// <summary>Initializes default values for the Backstage.</summary>
	internal class BackstageDefaultInitializer : DefaultInitializer
	{
		/// <summary>
		/// When overridden in a derived class, pre-initializes the default state for the specified <see cref="T:Microsoft.Windows.Design.Model.ModelItem" />.
		/// </summary>
		/// <param name="item">The <see cref="T:Microsoft.Windows.Design.Model.ModelItem" /> for which to get the default values. </param>
		public override void InitializeDefaults(ModelItem item) {
			// A null item is rejected before an editing scope is opened on it.
			if (item == null)
				throw new ArgumentNullException("item");

			// Start a new editing scope around our property initializations
			using (ModelEditingScope editingScope = item.BeginEdit()) {
				// Every child below is created in this one context, which InsertNewControl also
				// receives.
				EditingContext context = item.Context;

				// Add a default Save button
				var childModelItem = ModelFactory.CreateItem(context, typeof(Button));
				// Children are appended to Items in call order, so this sequence fixes their order
				// in the Backstage. Properties are set only after each child has been inserted.
				RibbonInteractionHelper.InsertNewControl(context, item, "Items", childModelItem);
				childModelItem.Properties[Button.LabelProperty.Name].SetValue("Save");
				// Key tips must stay distinct within this Backstage: S, A, O, C, I, R, N, P, D, H,
				// T and X are all used, so Save & Send takes D, Options T and Exit X.
				childModelItem.Properties[Button.KeyTipAccessTextProperty.Name].SetValue("S");
				// Each block ends by creating the next child, so every insert below uses the item
				// created on the line before its comment.
				childModelItem = ModelFactory.CreateItem(context, typeof(Button));

				// Add a default Save As button
				RibbonInteractionHelper.InsertNewControl(context, item, "Items", childModelItem);
				childModelItem.Properties[Button.LabelProperty.Name].SetValue("Save As");
				childModelItem.Properties[Button.KeyTipAccessTextProperty.Name].SetValue("A");
				childModelItem = ModelFactory.CreateItem(context, typeof(Button));

				// Add a default Open button
				RibbonInteractionHelper.InsertNewControl(context, item, "Items", childModelItem);
				childModelItem.Properties[Button.LabelProperty.Name].SetValue("Open");
				childModelItem.Properties[Button.KeyTipAccessTextProperty.Name].SetValue("O");
				childModelItem = ModelFactory.CreateItem(context, typeof(Button));

				// Add a default Close button
				RibbonInteractionHelper.InsertNewControl(context, item, "Items", childModelItem);
				childModelItem.Properties[Button.LabelProperty.Name].SetValue("Close");
				childModelItem.Properties[Button.KeyTipAccessTextProperty.Name].SetValue("C");
				childModelItem = ModelFactory.CreateItem(context, typeof(RecentDocumentMenu));

				// Add a default RecentDocumentMenu
				RibbonInteractionHelper.InsertNewControl(context, item, "Items", childModelItem);
				// Called once the menu is already in Items, with the same context.
				RibbonInteractionHelper.SetBackstageRecentDocumentManager(context, childModelItem);
				childModelItem = ModelFactory.CreateItem(context, typeof(BackstageTab));

				// Add a default Info tab
				RibbonInteractionHelper.InsertNewControl(context, item, "Items", childModelItem);
				childModelItem.Properties[BackstageTab.HeaderProperty.Name].SetValue("Info");
				childModelItem.Properties[BackstageTab.KeyTipAccessTextProperty.Name].SetValue("I");
				childModelItem = ModelFactory.CreateItem(context, typeof(BackstageTab));

				// Add a default Recent tab
				RibbonInteractionHelper.InsertNewControl(context, item, "Items", childModelItem);
				childModelItem.Properties[BackstageTab.HeaderProperty.Name].SetValue("Recent");
				childModelItem.Properties[BackstageTab.KeyTipAccessTextProperty.Name].SetValue("R");
				childModelItem = ModelFactory.CreateItem(context, typeof(BackstageTab));

				// Add a default New tab
				RibbonInteractionHelper.InsertNewControl(context, item, "Items", childModelItem);
				childModelItem.Properties[BackstageTab.HeaderProperty.Name].SetValue("New");
				childModelItem.Properties[BackstageTab.KeyTipAccessTextProperty.Name].SetValue("N");
				childModelItem = ModelFactory.CreateItem(context, typeof(BackstageTab));

				// Add a default Print tab
				RibbonInteractionHelper.InsertNewControl(context, item, "Items", childModelItem);
				childModelItem.Properties[BackstageTab.HeaderProperty.Name].SetValue("Print");
				childModelItem.Properties[BackstageTab.KeyTipAccessTextProperty.Name].SetValue("P");
				childModelItem = ModelFactory.CreateItem(context, typeof(BackstageTab));

				// Add a default Save & Send tab
				RibbonInteractionHelper.InsertNewControl(context, item, "Items", childModelItem);
				childModelItem.Properties[BackstageTab.HeaderProperty.Name].SetValue("Save & Send");
				childModelItem.Properties[BackstageTab.KeyTipAccessTextProperty.Name].SetValue("D");
				childModelItem = ModelFactory.CreateItem(context, typeof(BackstageTab));

				// Add a default Help tab
				RibbonInteractionHelper.InsertNewControl(context, item, "Items", childModelItem);
				childModelItem.Properties[BackstageTab.HeaderProperty.Name].SetValue("Help");
				childModelItem.Properties[BackstageTab.KeyTipAccessTextProperty.Name].SetValue("H");
				childModelItem = ModelFactory.CreateItem(context, typeof(Button));

				// Add a default Options button
				RibbonInteractionHelper.InsertNewControl(context, item, "Items", childModelItem);
				childModelItem.Properties[Button.LabelProperty.Name].SetValue("Options");
				childModelItem.Properties[Button.KeyTipAccessTextProperty.Name].SetValue("T");
				childModelItem = ModelFactory.CreateItem(context, typeof(Button));

				// Add a default Exit button
				RibbonInteractionHelper.InsertNewControl(context, item, "Items", childModelItem);
				childModelItem.Properties[Button.LabelProperty.Name].SetValue("Exit");
				// If any step above throws, the scope is disposed without Complete and none of
				// these children are kept.
				childModelItem.Properties[Button.KeyTipAccessTextProperty.Name].SetValue("X");

				// Commit all values initialized to the model
				editingScope.Complete();
			}
		}
	}
}
