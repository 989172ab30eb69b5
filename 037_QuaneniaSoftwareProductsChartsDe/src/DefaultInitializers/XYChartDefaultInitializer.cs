namespace QuaneniaSoftware.Products.Charts.Design.DefaultInitializers
{
	using System;
	using Microsoft.Windows.Design.Model;
	using Microsoft.Windows.Design;
	using QuaneniaSoftware.Products.Windows.Design;
	using QuaneniaSoftware.Products.Windows.Design.Models;

	/// <summary>
	/// Initializes the initial state of a platform instance for the design-time
	/// environment.
	/// </summary>
	internal class XYChartDefaultInitializer : DefaultInitializerBase
	{
		/// <summary>
		/// Initializes the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to initialize.</param>
		/// <param name="context">The <see cref="EditingContext"/> used to initialize the <see cref="ModelItem"/>.</param>
		public override void InitializeDefaults(ModelItem item, EditingContext context) 
		{
			// Both arguments are required, even though context is not otherwise read here.
			if (item == null) throw new ArgumentNullException("item");
			if (context == null) throw new ArgumentNullException("context");

			// Width and height are set inside one scope so that Complete commits them as a single
			// change; without Complete, disposing the scope reverts them.
			using (ModelEditingScope editingScope = item.BeginEdit()) 
			{
				//Initializes some properties, such as Width and Height
				ModelHelper.SetOrClearValue(item.Properties[FrameworkElementModel.WidthProperty], 400d);
				// New XY charts get the same 400 by 200 default size as pie charts.
				ModelHelper.SetOrClearValue(item.Properties[FrameworkElementModel.HeightProperty], 200d);

				editingScope.Complete();
			}
		}
	}
}
