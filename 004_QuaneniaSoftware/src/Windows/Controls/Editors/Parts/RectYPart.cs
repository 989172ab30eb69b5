using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	/// <summary>
	/// Represents a <see cref="RectPartBase"/> that edits a Y value that is part of a <see cref="Rect"/>.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	[DesignTimeVisible(false)]
	public class RectYPart : RectPartBase {
		
		/// <summary>
		/// Initializes the <see cref="RectYPart"/> class.
		/// </summary>
		static RectYPart() {
			// Registers this type as its own default style key so a Y-specific style can apply.
			DefaultStyleKeyProperty.OverrideMetadata(typeof(RectYPart), new FrameworkPropertyMetadata(typeof(RectYPart)));
		}

		/// <summary>
		/// Gets the effective maximum value for the part.
		/// </summary>
		/// <value>
		/// The effective <see cref="PartBase{T}.Maximum"/> for the part which is the <see cref="PartBase{T}.Maximum"/> 
		/// if it's not null, or <see cref="Double.MaxValue"/>.
		/// </value>
		protected override double EffectivePartMaximum {
			// Only the Y of the Maximum Rect bounds this field. For example, a Maximum of
			// (100,50,10,10) caps Y at 50.
			get { return (this.Maximum == null ? Double.MaxValue : ((Rect)this.Maximum).Y); }
		}

		/// <summary>
		/// Gets the effective minimum value for the part.
		/// </summary>
		/// <value>
		/// The effective <see cref="PartBase{T}.Minimum"/> for the part which is the <see cref="PartBase{T}.Minimum"/> 
		/// if it's not null, or <see cref="Double.MinValue"/>.
		/// </value>
		protected override double EffectivePartMinimum {
			// Y may be negative, so with no Minimum the field is unbounded below at
			// Double.MinValue.
			get { return ((this.Minimum == null) ? Double.MinValue : ((Rect)this.Minimum).Y); }
		}

		/// <summary>
		/// Gets the single value part of a <see cref="Rect"/>.
		/// </summary>
		/// <param name="rect">The <see cref="Rect"/> to retrieve the value from.</param>
		/// <returns>The part value.</returns>
		protected override double GetPartValue(Rect rect) {
			return rect.Y;
		}

		/// <summary>
		/// Sets the single value part of a <see cref="Rect"/>.
		/// </summary>
		/// <param name="rect">The source <see cref="Rect"/> to modify.</param>
		/// <param name="value">The value to set.</param>
		/// <returns>A copy of <paramref name="rect"/> with the specified part set.</returns>
		protected override Rect SetPartValue(Rect rect, double value) {
			// Builds a new Rect that keeps X, Width and Height and replaces only Y.
			return new Rect(rect.X, value, rect.Width, rect.Height);
		}
	}
}
