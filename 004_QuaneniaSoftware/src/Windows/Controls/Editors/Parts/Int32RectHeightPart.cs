using QuaneniaSoftware;
using QuaneniaSoftware.Windows;
using QuaneniaSoftware.Windows.Controls;
using QuaneniaSoftware.Windows.Controls.Editors;
using QuaneniaSoftware.Windows.Controls.Editors.Parts;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using QuaneniaSoftware.Windows.Data;
using QuaneniaSoftware.Internal;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	/// <summary>
	/// Represents a part of the editor defined by an <see cref="Int32RectEditor"/> that is responsible for holding an <see cref="Int32Rect.Height"/>.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	[DesignTimeVisible(false)]
	public class Int32RectHeightPart : Int32RectPartBase {
		// Static constructor

		static Int32RectHeightPart() {
			// Indicate that the control's default style can be found keyed by type in the application's resources
			DefaultStyleKeyProperty.OverrideMetadata(typeof(Int32RectHeightPart), new FrameworkPropertyMetadata(typeof(Int32RectHeightPart)));
		}

		/// <summary>
		/// Maximum and Minimum are whole rectangles, and only their Height is used as the bound.
		/// For example, a Minimum of (0, 0, 10, 5) gives a minimum height of 5. Without a Minimum
		/// the floor is 0, not int.MinValue, so height never spins negative by default.
		/// </summary>
		protected override int EffectivePartMaximum =>
			this.Maximum is Int32Rect rect ? rect.Height : int.MaxValue;

		protected override int EffectivePartMinimum =>
			this.Minimum is Int32Rect rect ? rect.Height : 0;

		protected override int GetPartValue(Int32Rect rect) =>
			rect.Height;

		/// <summary>
		/// Int32Rect is a value type, so the height is changed through a new rectangle that keeps
		/// X, Y and Width. For example, (1, 2, 3, 4) with value 9 becomes (1, 2, 3, 9), and callers
		/// must use the returned rectangle.
		/// </summary>
		protected override Int32Rect SetPartValue(Int32Rect rect, int value) =>
			new Int32Rect(rect.X, rect.Y, rect.Width, value);
	}
}
