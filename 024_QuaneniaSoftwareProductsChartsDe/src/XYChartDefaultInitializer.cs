/*
 * Gives a newly created XY chart a default size of 400 by 200 inside one model editing scope, the
 * same values the pie chart uses, and rejects a null item or context before any change.
 */
using Microsoft.VisualStudio.DesignTools.Extensibility; using Microsoft.VisualStudio.DesignTools.Extensibility.Model; using Microsoft.VisualStudio.DesignTools.Extensibility.Metadata; using Microsoft.VisualStudio.DesignTools.Extensibility.Interaction; using Microsoft.VisualStudio.DesignTools.Interaction; using System; using System.Diagnostics; using System.Diagnostics.CodeAnalysis; using System.Windows;

namespace QuaneniaSoftware.Products.Charts.Design { internal class XYChartDefaultInitializer : DefaultInitializer { public override void InitializeDefaults(ModelItem item, EditingContext context) { if (item == null) throw new ArgumentNullException("item"); if (context == null) throw new ArgumentNullException("context");

        // Width and Height are written under one scope so they land as a single edit.
        using (ModelEditingScope scope = item.BeginEdit()) {
            item.Properties["Width"].SetValue(400d);
            item.Properties["Height"].SetValue(200d);
            
            // Disposing the scope without this call would revert both values.
            scope.Complete();
        }
    }
}
}
