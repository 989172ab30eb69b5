/*
 * Builds starter content for a newly created ribbon inside one edit scope: a tab keyed "Home"
 * holding a group keyed "Clipboard", whose control group carries three buttons keyed and commanded
 * as Cut, Copy and Paste. Each element is created through the editing context, added to its
 * parent's Items collection, and the new tab is then selected.
 */
using QuaneniaSoftware.VisualStudio.DesignTools.Extensibility;
using Microsoft.VisualStudio.DesignTools.Extensibility;
using Microsoft.VisualStudio.DesignTools.Extensibility.Metadata;
using Microsoft.VisualStudio.DesignTools.Extensibility.Model;
using System;

namespace QuaneniaSoftware.Products.Bars.Design {
	
	/// <summary>
	/// Initializes the default content of a newly created ribbon.
	/// </summary>
	internal class RibbonDefaultInitializer : DefaultInitializer {
		
		/// <summary>
		/// Initializes the defaults on the specified item.
		/// </summary>
		/// <param name="item">The item that contains the defaults.</param>
		/// <param name="context">The editing context.</param>
		public override void InitializeDefaults(ModelItem item, EditingContext context) {
			// Both arguments are checked before an edit scope is opened.
			if (item == null) throw new ArgumentNullException(nameof(item));
			if (context == null) throw new ArgumentNullException(nameof(context));

			// Every addition below belongs to this one scope and is committed only by the Complete
			// call at its end.
			using (ModelEditingScope editScope1 = item.BeginEdit()) {

				ModelItem ribbonTabItem = context.CreateItem(TypeIdentifiers.RibbonTabItem);
				ribbonTabItem.Properties["Key"].SetValue("Home");
				item.Properties["Items"].Collection.Add(ribbonTabItem);

				ModelItem ribbonGroup = context.CreateItem(TypeIdentifiers.RibbonGroup);
				ribbonGroup.Properties["Key"].SetValue("Clipboard");
				ribbonTabItem.Properties["Items"].Collection.Add(ribbonGroup);

				// Unlike the tab, the group and the buttons, this control group gets no Key.
				ModelItem ribbonControlGroup = context.CreateItem(TypeIdentifiers.RibbonControlGroup);
				ribbonGroup.Properties["Items"].Collection.Add(ribbonControlGroup);

				ModelItem ribbonButtonItem2 = context.CreateItem(TypeIdentifiers.BarButton);
				ribbonButtonItem2.Properties["Key"].SetValue("Cut");
				// Each button sets its Command to the same string as its Key.
				ribbonButtonItem2.Properties["Command"].SetValue("Cut");
				ribbonControlGroup.Properties["Items"].Collection.Add(ribbonButtonItem2);

				ModelItem ribbonButtonItem3 = context.CreateItem(TypeIdentifiers.BarButton);
				ribbonButtonItem3.Properties["Key"].SetValue("Copy");
				ribbonButtonItem3.Properties["Command"].SetValue("Copy");
				ribbonControlGroup.Properties["Items"].Collection.Add(ribbonButtonItem3);

				ModelItem ribbonButtonItem4 = context.CreateItem(TypeIdentifiers.BarButton);
				ribbonButtonItem4.Properties["Key"].SetValue("Paste");
				ribbonButtonItem4.Properties["Command"].SetValue("Paste");
				ribbonControlGroup.Properties["Items"].Collection.Add(ribbonButtonItem4);

				// The designer's selection moves to the new tab, not to the ribbon passed in.
				context.Select(ribbonTabItem);

				editScope1.Complete();
			}
		}
	}
}
