/*
 * Exposes the red channel of a nullable Color as a byte-valued part. The base class reads and
 * writes the channel through GetPartValue and SetPartValue and bounds it by EffectivePartMinimum
 * and EffectivePartMaximum. Those bounds take the red channel of Minimum and Maximum, defaulting
 * to the full byte range 0 to 255 when either is null.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Media;

using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts
{
	/////////////////////////////////////////////////////////////////////////////////////////////////////
	/// Represents the red part of a <see cref="Color"/> value.
	/////////////////////////////////////////////////////////////////////////////////////////////////////
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	[DesignTimeVisible(false)]
	public class ColorRedPart : ColorComponentPartBase
	{
		
		static ColorRedPart()
		{
			// Lets a theme style be keyed to this type rather than to the base class.
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(ColorRedPart), new FrameworkPropertyMetadata(typeof(ColorRedPart)));
		}

		/////////////////////////////////////////////////////////////////////////////////////////////////
		///// Returns the effective maximum value for the part.
		/////////////////////////////////////////////////////////////////////////////////////////////////
		protected override byte EffectivePartMaximum
		{
			get
			{
				// Only the red channel of Maximum matters. For example, a Maximum with R = 200
				// caps this part at 200, whatever its other channels are.
				System.Nullable<System.Windows.Media.Color> maximum = Maximum;
				if (maximum.HasValue)
				{
					return maximum.Value.R;
				}
				return 255;
			}
		}

		/////////////////////////////////////////////////////////////////////////////////////////////////
		///// Returns the effective minimum value for the part.
		/////////////////////////////////////////////////////////////////////////////////////////////////
		protected override byte EffectivePartMinimum
		{
			get
			{
				// A null Minimum leaves the lower bound at 0, the smallest byte.
				System.Nullable<System.Windows.Media.Color> minimum = Minimum;
				if (minimum.HasValue)
				{
					return minimum.Value.R;
				}
				return 0;
			}
		}

		/////////////////////////////////////////////////////////////////////////////////////////////////
		///// Gets the part value from the specified <see cref="T:Color" /> value.
		/////////////////////////////////////////////////////////////////////////////////////////////////
		protected override byte GetPartValue(System.Windows.Media.Color color)
		{
			return color.R;
		}

		/////////////////////////////////////////////////////////////////////////////////////////////////
		///// Sets the part value on the specified <see cref="T:Color" /> value.
		/////////////////////////////////////////////////////////////////////////////////////////////////
		protected override System.Windows.Media.Color SetPartValue(System.Windows.Media.Color color, byte value)
		{
			// Color is a value type, so a new color is built that keeps A, G and B. For example,
			// (A 255, R 10, G 20, B 30) with value 99 gives (255, 99, 20, 30).
			return System.Windows.Media.Color.FromArgb(color.A, value, color.G, color.B);
		}
	}
}
