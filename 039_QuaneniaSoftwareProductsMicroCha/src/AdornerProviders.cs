namespace QuaneniaSoftware.Products.MicroCharts.Design {
	using Microsoft.Windows.Design.Interaction;

	// The adorner providers the models attach. What they drew is not known: they add no adorners.

	/// <summary>The adorner provider of a selected micro area series.</summary>
	internal class MicroAreaSeriesAdornerProvider : PrimarySelectionAdornerProvider { }

	/// <summary>The adorner provider of a selected micro bar series.</summary>
	internal class MicroBarSeriesAdornerProvider : PrimarySelectionAdornerProvider { }

	/// <summary>The adorner provider of a selected box plot.</summary>
	internal class MicroBoxPlotAdornerProvider : PrimarySelectionAdornerProvider { }

	/// <summary>The adorner provider of a selected bullet graph.</summary>
	internal class MicroBulletGraphAdornerProvider : PrimarySelectionAdornerProvider { }

	/// <summary>The adorner provider of a selected candlestick chart.</summary>
	internal class MicroCandlestickChartAdornerProvider : PrimarySelectionAdornerProvider { }
}
