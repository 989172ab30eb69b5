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
	internal class PieChartDefaultInitializer : DefaultInitializerBase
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

			// Both size changes are made in one editing scope; Complete commits them together, and
			// a scope disposed without it rolls them back.
			using (ModelEditingScope editingScope = item.BeginEdit()) 
			{
				//Initializes some properties, such as Width and Height
				ModelHelper.SetOrClearValue(item.Properties[FrameworkElementModel.WidthProperty], 400d);
				// New pie charts start at 400 by 200 units, twice as wide as tall.
				ModelHelper.SetOrClearValue(item.Properties[FrameworkElementModel.HeightProperty], 200d);

				editingScope.Complete();
			}
		}
	}
}
