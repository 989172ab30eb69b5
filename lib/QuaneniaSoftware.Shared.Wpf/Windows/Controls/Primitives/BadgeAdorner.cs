// Stand-in for the shared controls library, which this repository lacks: only the members its callers use; no rendering or layout.
namespace QuaneniaSoftware.Windows.Controls.Primitives {
	using System.Windows;
	using System.Windows.Documents;

	/// <summary>
	/// Stand-in for the <c>BadgeAdorner</c> control, with the dependency properties its designer metadata names.
	/// </summary>
	public class BadgeAdorner : Adorner {

		/// <summary>Initializes a new instance of the <see cref="BadgeAdorner"/> class.</summary>
		public BadgeAdorner(UIElement adornedElement) : base(adornedElement) {
		}
	}
}
