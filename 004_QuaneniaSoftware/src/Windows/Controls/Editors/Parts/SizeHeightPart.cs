using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	/// <summary>
	/// Represents a <see cref="SizePartBase"/> that edits a height value that is part of a <see cref="Size"/>.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	[DesignTimeVisible(false)]
	public class SizeHeightPart : SizePartBase {
		
		/// <summary>
		/// Initializes the <see cref="SizeHeightPart"/> class.
		/// </summary>
		static SizeHeightPart() {
			// Registers this type as its own default style key so a height-specific style can
			// apply.
			DefaultStyleKeyProperty.OverrideMetadata(typeof(SizeHeightPart), new FrameworkPropertyMetadata(typeof(SizeHeightPart)));
		}

		/// <summary>
		/// Gets the effective maximum value for the part.
		/// </summary>
		/// <value>
		/// The effective <see cref="PartBase{T}.Maximum"/> for the part which is the <see cref="PartBase{T}.Maximum"/> 
		/// if it's not null, or <see cref="Double.MaxValue"/>.
		/// </value>
		protected override double EffectivePartMaximum {
			// Maximum is a whole Size, and only its Height bounds this field. For example, a
			// Maximum of 640x480 caps the height at 480.
			get { return ((this.Maximum == null) ? double.MaxValue : ((Size)this.Maximum).Height); }
		}

		/// <summary>
		/// Gets the effective minimum value for the part.
		/// </summary>
		/// <value>
		/// The effective <see cref="PartBase{T}.Minimum"/> for the part which is the <see cref="PartBase{T}.Minimum"/> 
		/// if it's not null, or zero.
		/// </value>
		protected override double EffectivePartMinimum {
			// With no Minimum, the lower bound is 0, because the Size constructor throws
			// ArgumentException for a negative height.
			get { return ((this.Minimum == null) ? 0 : ((Size)this.Minimum).Height); }
		}

		/// <summary>
		/// Gets the single value part of a <see cref="Size"/>.
		/// </summary>
		/// <param name="size">The <see cref="Size"/> to retrieve the value from.</param>
		/// <returns>The part value.</returns>
		protected override double GetPartValue(Size size) {
			return size.Height;
		}

		/// <summary>
		/// Sets the single value part of a <see cref="Size"/>.
		/// </summary>
		/// <param name="size">The source <see cref="Size"/> to modify.</param>
		/// <param name="value">The value to set.</param>
		/// <returns>A copy of <paramref name="size"/> with the specified part set.</returns>
		protected override Size SetPartValue(Size size, double value) {
			// Size is a struct, so a new one is built that keeps Width. This throws if value is
			// negative.
			return new Size(size.Width, value);
		}
	}
}
