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
	internal class PieSeriesDefaultInitializer : DefaultInitializerBase
	{
		/// <summary>
		/// Initializes the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to initialize.</param>
		/// <param name="context">The <see cref="EditingContext"/> used to initialize the <see cref="ModelItem"/>.</param>
		public override void InitializeDefaults(ModelItem item, EditingContext context) 
		{
			// Null arguments are rejected before any edit begins.
			if (item == null) throw new ArgumentNullException("item");
			if (context == null) throw new ArgumentNullException("context");

			// The scope opens and completes with no changes, so new pie series keep their platform
			// defaults.
			using (ModelEditingScope editingScope = item.BeginEdit()) 
			{
				editingScope.Complete();
			}
		}
	}
}
