namespace QuaneniaSoftware.Products.MicroCharts.Design {
	using System;
	using Microsoft.Windows.Design;
	using Microsoft.Windows.Design.Model;
	using QuaneniaSoftware.Products.Windows.Design;

	// The older-API forms of 006's default initializers that the models attach.

	/// <summary>Gives a new micro XY series sample values.</summary>
	internal class MicroXYSeriesBaseDefaultInitializer : DefaultInitializerBase {
		public override void InitializeDefaults(ModelItem item, EditingContext context) {
			if (item == null)
				throw new ArgumentNullException("item");
			if (context == null)
				throw new ArgumentNullException("context");
			using (ModelEditingScope scope = item.BeginEdit()) {
				item.Properties["ItemsSource"].SetValue("1;5;2;8");
				scope.Complete();
			}
		}
	}

	/// <summary>Gives a new control of a micro chart type its default size.</summary>
	internal abstract class MicroChartSizeDefaultInitializer : DefaultInitializerBase {

		private readonly double height;

		protected MicroChartSizeDefaultInitializer(double height) {
			this.height = height;
		}

		public override void InitializeDefaults(ModelItem item, EditingContext context) {
			if (item == null)
				throw new ArgumentNullException("item");
			if (context == null)
				throw new ArgumentNullException("context");
			using (ModelEditingScope scope = item.BeginEdit()) {
				item.Properties["Width"].SetValue(100d);
				item.Properties["Height"].SetValue(this.height);
				scope.Complete();
			}
		}
	}

	/// <summary>Sizes a new box plot 100 by 19.</summary>
	internal class MicroBoxPlotDefaultInitializer : MicroChartSizeDefaultInitializer {
		public MicroBoxPlotDefaultInitializer() : base(19d) { }
	}

	/// <summary>Sizes a new bullet graph 100 by 18.</summary>
	internal class MicroBulletGraphDefaultInitializer : MicroChartSizeDefaultInitializer {
		public MicroBulletGraphDefaultInitializer() : base(18d) { }
	}

	/// <summary>Sizes a new candlestick chart 100 by 19.</summary>
	internal class MicroCandlestickChartDefaultInitializer : MicroChartSizeDefaultInitializer {
		public MicroCandlestickChartDefaultInitializer() : base(19d) { }
	}
}
