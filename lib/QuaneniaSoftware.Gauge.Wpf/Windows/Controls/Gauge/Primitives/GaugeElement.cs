// Stand-in for the gauge library, which this repository lacks: only the members its callers use; no rendering or animation.
namespace QuaneniaSoftware.Windows.Controls.Gauge.Primitives {
	using System.Windows;

	/// <summary>The base class of the elements a gauge is built of: scales, tick sets, ticks, pointers and ranges.</summary>
	public abstract class GaugeElement : FrameworkElement {
		/// <summary>Identifies the <see cref="ZIndex"/> dependency property.</summary>
		public static readonly DependencyProperty ZIndexProperty = DependencyProperty.Register(nameof(ZIndex), typeof(int), typeof(GaugeElement), new PropertyMetadata(0));

		/// <summary>Gets or sets the z-index of the this element.</summary>
		public int ZIndex {
			get { return (int)this.GetValue(ZIndexProperty); }
			set { this.SetValue(ZIndexProperty, value); }
		}
	}
}
