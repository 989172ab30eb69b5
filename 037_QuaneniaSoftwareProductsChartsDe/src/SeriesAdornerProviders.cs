namespace QuaneniaSoftware.Products.Charts.Design {
	using Microsoft.Windows.Design.Interaction;

	// The adorner providers the series models attach. What they drew is not known: they add no adorners.

	/// <summary>The adorner provider of a selected area series.</summary>
	internal class AreaSeriesAdornerProvider : PrimarySelectionAdornerProvider { }

	/// <summary>The adorner provider of a selected bar series.</summary>
	internal class BarSeriesAdornerProvider : PrimarySelectionAdornerProvider { }

	/// <summary>The adorner provider of a selected line series.</summary>
	internal class LineSeriesAdornerProvider : PrimarySelectionAdornerProvider { }
}
