/*
 * Exposes the bottom-left radius of a nullable CornerRadius as a double-valued part. The base
 * class reads and writes it through GetPartValue and SetPartValue, bounded by EffectivePartMinimum
 * and EffectivePartMaximum. Those bounds use the BottomLeft of Minimum and Maximum. When either is
 * null, the part falls back to 0 below and double.MaxValue above, so it is effectively unbounded
 * upward.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;

using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts
{
	/////////////////////////////////////////////////////////////////////////////////////////////////////
	/// Represents the bottom left part of a <see cref="CornerRadius"/> value.
	/////////////////////////////////////////////////////////////////////////////////////////////////////
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	[DesignTimeVisible(false)]
	public class CornerRadiusBottomLeftPart : CornerRadiusPartBase
	{
		
		static CornerRadiusBottomLeftPart()
		{
			// Lets a theme style be keyed to this type rather than to the base class.
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(CornerRadiusBottomLeftPart), new FrameworkPropertyMetadata(typeof(CornerRadiusBottomLeftPart)));
		}

		/////////////////////////////////////////////////////////////////////////////////////////////////
		///// Returns the effective maximum value for the part.
		/////////////////////////////////////////////////////////////////////////////////////////////////
		protected override double EffectivePartMaximum
		{
			get
			{
				// Only the BottomLeft of Maximum is used. For example, a Maximum of (10, 20, 30,
				// 40) caps this part at 40.
				System.Nullable<System.Windows.CornerRadius> maximum = Maximum;
				if (maximum.HasValue)
				{
					return maximum.Value.BottomLeft;
				}
				return double.MaxValue;
			}
		}

		/////////////////////////////////////////////////////////////////////////////////////////////////
		///// Returns the effective minimum value for the part.
		/////////////////////////////////////////////////////////////////////////////////////////////////
		protected override double EffectivePartMinimum
		{
			get
			{
				// A null Minimum gives 0, so negative radii fall below the lower bound.
				System.Nullable<System.Windows.CornerRadius> minimum = Minimum;
				if (minimum.HasValue)
				{
					return minimum.Value.BottomLeft;
				}
				return 0;
			}
		}

		/////////////////////////////////////////////////////////////////////////////////////////////////
		///// Gets the part value from the specified object value.
		/////////////////////////////////////////////////////////////////////////////////////////////////
		protected override double GetPartValue(CornerRadius cornerRadius)
		{
			return cornerRadius.BottomLeft;
		}

		/////////////////////////////////////////////////////////////////////////////////////////////////
		///// Sets the part value on the specified object value.
		/////////////////////////////////////////////////////////////////////////////////////////////////
		protected override CornerRadius SetPartValue(CornerRadius cornerRadius, double value)
		{
			// The CornerRadius constructor order is topLeft, topRight, bottomRight, bottomLeft, so
			// the new value goes last. For example, (1, 2, 3, 4) with 9 gives (1, 2, 3, 9).
			return new CornerRadius(cornerRadius.TopLeft, cornerRadius.TopRight, cornerRadius.BottomRight, value);
		}
	}
}
