namespace QuaneniaSoftware.Windows.Controls.Editors.Parts 
{
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;

	/// <summary>
	/// Represents a part capable of displaying and editing the X value of a <see cref="Point"/> structure.
	/// </summary>
	[DesignTimeVisible(false)]
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class PointXPart : PointPartBase {
		
		/// <summary>
		/// Initializes the <see cref="PointXPart"/> class.
		/// </summary>
		static PointXPart() {
			#region Set to reasonable defaults
			// Points the default style key at this type so the theme style for PointXPart is used.
			DefaultStyleKeyProperty.OverrideMetadata(typeof(PointXPart), new FrameworkPropertyMetadata(typeof(PointXPart)));
			#endregion
		}
		
		/// <summary>
		/// Gets the effective part maximum that is used for bounds checking and validation.
		/// </summary>
		/// <value>The effective part maximum.</value>
		protected override double EffectivePartMaximum {
			get {
				var maximum = this.Maximum;
				// With no Maximum, X is bounded only by double.MaxValue; otherwise only the X of
				// the maximum point applies here.
				return maximum == null ? double.MaxValue : maximum.Value.X;
			}
		}
		
		/// <summary>
		/// Gets the effective part minimum that is used for bounds checking and validation.
		/// </summary>
		/// <value>The effective part minimum.</value>
		protected override double EffectivePartMinimum {
			get {
				var minimum = this.Minimum;
				// With no Minimum, the floor is double.MinValue, the most negative finite double,
				// so negative X values are allowed.
				return minimum == null ? double.MinValue : minimum.Value.X;
			}
		}
		
		/// <summary>
		/// Gets the part value of the specified <see cref="Point"/> value.
		/// </summary>
		/// <param name="point">The <see cref="Point"/> value to evaluate.</param>
		/// <returns>The part value associated with the <see cref="Point"/> value.</returns>
		protected override double GetPartValue(Point point) {
			return point.X;
		}

		/// <summary>
		/// Sets the part value of the specified <see cref="Point"/> value.
		/// </summary>
		/// <param name="point">The <see cref="Point"/> value to update.</param>
		/// <param name="value">The new part value.</param>
		/// <returns>The <see cref="Point"/> value that was updated to include the new part value.</returns>
		protected override Point SetPartValue(Point point, double value) {
			// Y is carried over unchanged, e.g. (3, 4) with value 7 gives (7, 4).
			return new Point(value, point.Y);
		}
	}
}
