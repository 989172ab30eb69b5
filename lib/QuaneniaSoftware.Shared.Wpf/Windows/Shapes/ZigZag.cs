// Stand-in for the shared controls library, which this repository lacks: only the members its callers use; no rendering or layout.
namespace QuaneniaSoftware.Windows.Shapes {
	using System.Windows;
	using System.Windows.Media;
	using System.Windows.Shapes;
	using QuaneniaSoftware.Windows.Controls;

	/// <summary>
	/// Stand-in for the <c>ZigZag</c> control, with the dependency properties its designer metadata names.
	/// </summary>
	public class ZigZag : Shape {

		/// <summary>Identifies the <see cref="ApexCount"/> dependency property.</summary>
		public static readonly DependencyProperty ApexCountProperty = DependencyProperty.Register("ApexCount", typeof(int), typeof(ZigZag), new PropertyMetadata(20));

		/// <summary>The number of apexes in the zig-zag.</summary>
		public int ApexCount {
			get { return (int)this.GetValue(ApexCountProperty); }
			set { this.SetValue(ApexCountProperty, value); }
		}

		/// <summary>Identifies the <see cref="ApexSide"/> dependency property.</summary>
		public static readonly DependencyProperty ApexSideProperty = DependencyProperty.Register("ApexSide", typeof(Side), typeof(ZigZag), new PropertyMetadata(Side.Top));

		/// <summary>The side upon which the zig-zag apex appears.</summary>
		public Side ApexSide {
			get { return (Side)this.GetValue(ApexSideProperty); }
			set { this.SetValue(ApexSideProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsInverted"/> dependency property.</summary>
		public static readonly DependencyProperty IsInvertedProperty = DependencyProperty.Register("IsInverted", typeof(bool), typeof(ZigZag));

		/// <summary>Whether the 'inside' of the shape occurs on the same side as the apex.</summary>
		public bool IsInverted {
			get { return (bool)this.GetValue(IsInvertedProperty); }
			set { this.SetValue(IsInvertedProperty, value); }
		}

		/// <summary>Gets the geometry of the shape; this stand-in draws none.</summary>
		protected override Geometry DefiningGeometry {
			get { return Geometry.Empty; }
		}
	}
}
