// Stand-in for the shared controls library, which this repository lacks: only the members its callers use; no rendering or layout.
namespace QuaneniaSoftware.Windows.Shapes {
	using System.Windows;
	using System.Windows.Media;
	using System.Windows.Shapes;
	using QuaneniaSoftware.Windows.Controls;

	/// <summary>
	/// Stand-in for the <c>SemiEllipse</c> control, with the dependency properties its designer metadata names.
	/// </summary>
	public class SemiEllipse : Shape {

		/// <summary>Identifies the <see cref="ApexSide"/> dependency property.</summary>
		public static readonly DependencyProperty ApexSideProperty = DependencyProperty.Register("ApexSide", typeof(Side), typeof(SemiEllipse), new PropertyMetadata(Side.Top));

		/// <summary>The side upon which the triangle apex appears.</summary>
		public Side ApexSide {
			get { return (Side)this.GetValue(ApexSideProperty); }
			set { this.SetValue(ApexSideProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsClosed"/> dependency property.</summary>
		public static readonly DependencyProperty IsClosedProperty = DependencyProperty.Register("IsClosed", typeof(bool), typeof(SemiEllipse), new PropertyMetadata(true));

		/// <summary>Whether the side opposite the apex is closed.</summary>
		public bool IsClosed {
			get { return (bool)this.GetValue(IsClosedProperty); }
			set { this.SetValue(IsClosedProperty, value); }
		}

		/// <summary>Gets the geometry of the shape; this stand-in draws none.</summary>
		protected override Geometry DefiningGeometry {
			get { return Geometry.Empty; }
		}
	}
}
