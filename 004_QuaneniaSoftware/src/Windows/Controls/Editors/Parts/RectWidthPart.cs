using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	/// <summary>
	/// Represents a <see cref="RectPartBase"/> that edits a width value that is part of a <see cref="Rect"/>.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	[DesignTimeVisible(false)]
	public class RectWidthPart : RectPartBase {
		
		/// <summary>
		/// Initializes the <see cref="RectWidthPart"/> class.
		/// </summary>
		static RectWidthPart() {
			// Registers this type as its own default style key so a width-specific style can
			// apply.
			DefaultStyleKeyProperty.OverrideMetadata(typeof(RectWidthPart), new FrameworkPropertyMetadata(typeof(RectWidthPart)));
		}

		/// <summary>
		/// Gets a value indicating whether negative values are allowed.
		/// </summary>
		/// <value>
		/// Always false, since a width may not be negative.
		/// </value>
		protected override bool AllowNegativeValues {
			// Width may not be negative. The Rect constructor throws ArgumentException for a
			// negative width, so SetPartValue depends on this.
			get { return false; }
		}

		/// <summary>
		/// Gets the effective maximum value for the part.
		/// </summary>
		/// <value>
		/// The effective <see cref="PartBase{T}.Maximum"/> for the part which is the <see cref="PartBase{T}.Maximum"/> 
		/// if it's not null, or <see cref="Double.MaxValue"/>.
		/// </value>
		protected override double EffectivePartMaximum {
			// Maximum is a whole Rect, and only its Width bounds this field. For example, a
			// Maximum of (0,0,800,600) caps the width at 800.
			get { return (this.Maximum == null ? Double.MaxValue : ((Rect)this.Maximum).Width); }
		}

		/// <summary>
		/// Gets the effective minimum value for the part.
		/// </summary>
		/// <value>
		/// The effective <see cref="PartBase{T}.Minimum"/> for the part which is the <see cref="PartBase{T}.Minimum"/> 
		/// if it's not null, or zero.
		/// </value>
		protected override double EffectivePartMinimum {
			// With no Minimum, the lower bound is 0 rather than Double.MinValue as it is for X and
			// Y. This matches the ban on negative widths.
			get { return ((this.Minimum == null) ? 0 : ((Rect)this.Minimum).Width); }
		}

		/// <summary>
		/// Gets the single value part of a <see cref="Rect"/>.
		/// </summary>
		/// <param name="rect">The <see cref="Rect"/> to retrieve the value from.</param>
		/// <returns>The part value.</returns>
		protected override double GetPartValue(Rect rect) {
			return rect.Width;
		}

		/// <summary>
		/// Sets the single value part of a <see cref="Rect"/>.
		/// </summary>
		/// <param name="rect">The source <see cref="Rect"/> to modify.</param>
		/// <param name="value">The value to set.</param>
		/// <returns>A copy of <paramref name="rect"/> with the specified part set.</returns>
		protected override Rect SetPartValue(Rect rect, double value) {
			// Rect is a struct, so a new one is built that keeps X, Y and Height. A negative value
			// would make this constructor throw.
			return new Rect(rect.X, rect.Y, value, rect.Height);
		}
	}
}
