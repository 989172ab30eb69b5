/*
 * Clamps a value between optional minimum and maximum bounds, component by component for WPF
 * Color, Int32Rect, Point, Rect, Size and Vector, and by CompareTo for other IComparable values.
 * CoerceValue checks the runtime type of value and forwards it to the matching Clamp method. It
 * converts each bound with as, so a bound of another type counts as absent. Each Clamp method
 * applies the minimum before the maximum and returns the original instance unless some component
 * moved.
 */
using System;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Xaml;
using QuaneniaSoftware.Windows.Controls.Editors;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Internal
{
	internal static class ValueCoercer
	{
		/// <summary>
		/// Each channel is clamped on its own, minimum first, so when the bounds conflict the
		/// maximum wins: R 10 with minimum R 50 and maximum R 30 becomes 50, then 30. A null bound
		/// is skipped, and value is returned untouched when no channel moved.
		/// </summary>
		public static Color? ClampColor(Color? value, Color? minimum, Color? maximum)
		{
			if (value == null)
				return null;

			bool isAlteredColor = false;
			byte a = value.Value.A;
			byte r = value.Value.R;
			byte g = value.Value.G;
			byte b = value.Value.B;

			// Apply minimum if non-null
			if (minimum != null)
			{
				if (a < minimum.Value.A)
				{
					a = minimum.Value.A;
					isAlteredColor = true;
				}
				if (r < minimum.Value.R)
				{
					r = minimum.Value.R;
					isAlteredColor = true;
				}
				if (g < minimum.Value.G)
				{
					g = minimum.Value.G;
					isAlteredColor = true;
				}
				if (b < minimum.Value.B)
				{
					b = minimum.Value.B;
					isAlteredColor = true;
				}
			}

			// Apply maximum if non-null
			if (maximum != null)
			{
				if (a > maximum.Value.A)
				{
					a = maximum.Value.A;
					isAlteredColor = true;
				}
				if (r > maximum.Value.R)
				{
					r = maximum.Value.R;
					isAlteredColor = true;
				}
				if (g > maximum.Value.G)
				{
					g = maximum.Value.G;
					isAlteredColor = true;
				}
				if (b > maximum.Value.B)
				{
					b = maximum.Value.B;
					isAlteredColor = true;
				}
			}

			// Create another Color only when necessary
			if (isAlteredColor)
				return Color.FromArgb(a, r, g, b);
			else
				return value;
		}
		/// <summary>
		/// Works like ClampColor on X, Y, width and height. When anything moved, a negative width
		/// or height is raised to 0. For example, (2,0,-5,4) with maximum (1,10,10,10) gives
		/// (1,0,0,4), while the same rect within its bounds keeps its -5 width.
		/// </summary>
		public static Int32Rect? ClampInt32Rect(Int32Rect? value, Int32Rect? minimum, Int32Rect? maximum)
		{
			if (value == null)
				return null;

			bool isAltered = false;
			int x = value.Value.X;
			int y = value.Value.Y;
			int width = value.Value.Width;
			int height = value.Value.Height;

			// Apply minimum if non-null
			if (minimum != null)
			{
				if (x < minimum.Value.X)
				{
					x = minimum.Value.X;
					isAltered = true;
				}
				if (y < minimum.Value.Y)
				{
					y = minimum.Value.Y;
					isAltered = true;
				}
				if (width < minimum.Value.Width)
				{
					width = minimum.Value.Width;
					isAltered = true;
				}
				if (height < minimum.Value.Height)
				{
					height = minimum.Value.Height;
					isAltered = true;
				}
			}

			// Apply maximum if non-null
			if (maximum != null)
			{
				if (x > maximum.Value.X)
				{
					x = maximum.Value.X;
					isAltered = true;
				}
				if (y > maximum.Value.Y)
				{
					y = maximum.Value.Y;
					isAltered = true;
				}
				if (width > maximum.Value.Width)
				{
					width = maximum.Value.Width;
					isAltered = true;
				}
				if (height > maximum.Value.Height)
				{
					height = maximum.Value.Height;
					isAltered = true;
				}
			}

			// Create another Int32Rect only when necessary
			if (isAltered)
				return new Int32Rect(x, y, Math.Max(width, 0), Math.Max(height, 0));
			else
				return value;
		}

		/// <summary>Verifies the specified <paramref name="value"/> (as a <see cref="System.Windows.Media.Color"/>, <see cref="System.Windows.Int32Rect"/>, or <see cref="IComparable"/> object) is greater than or equal to <paramref name="minimum"/> and less than or equal to <paramref name="maximum"/>; if not, it returns the respective <paramref name="minimum"/> or <paramref name="maximum"/> value.</summary>
		/// <param name="value">An object value.</param>
		/// <param name="minimum">An object value.</param>
		/// <param name="maximum">An object value.</param>
		/// <returns>The respective <paramref name="minimum"/> or <paramref name="maximum"/> value.</returns>
		public static object CoerceValue(object value, object minimum, object maximum)
		{
			if (value is Color)
			{
				return ValueCoercer.ClampColor((Color)value, minimum as Color?, maximum as Color?);
			}
			else if (value is Int32Rect)
			{
				return ValueCoercer.ClampInt32Rect((Int32Rect?)value, minimum as Int32Rect?, maximum as Int32Rect?);
			}
			else if (value is Point)
			{
				return ValueCoercer.ClampPoint((Point)value, minimum as Point?, maximum as Point?);
			}
			else if (value is Rect)
			{
				return ValueCoercer.ClampRect((Rect)value, minimum as Rect?, maximum as Rect?);
			}
			else if (value is Size)
			{
				return ValueCoercer.ClampSize((Size)value, minimum as Size?, maximum as Size?);
			}
			else if (value is Vector)
			{
				return ValueCoercer.ClampVector((Vector)value, minimum as Vector?, maximum as Vector?);
			}

			// Assume IComparable
			IComparable comparableValue = value as IComparable;
			// Types not listed above fall back to IComparable, and a null or non-comparable value
			// is returned unchanged. CompareTo runs against the boxed bounds, so a bound must be a
			// type that value's CompareTo accepts; for example, a boxed int compared with a boxed
			// double throws ArgumentException.
			if ((comparableValue != null) &&
				(minimum != null) &&
				(comparableValue.CompareTo(minimum) < 0))
				return minimum;
			// The minimum check returns first, so if the minimum lies above the maximum, a value
			// below the minimum comes back as the minimum.
			if ((comparableValue != null) &&
				(maximum != null) &&
				(comparableValue.CompareTo(maximum) > 0))
				return maximum;

			// Reached when value lies within both bounds or no comparison applies.
			return value;
		}
		/// <summary>
		/// Uses the same per-component order as ClampColor on X and Y. Comparisons with NaN are
		/// false, so a NaN coordinate passes every bound unchanged.
		/// </summary>
		public static Point? ClampPoint(Point? value, Point? minimum, Point? maximum)
		{
			if (value == null)
				return null;

			bool isAltered = false;
			double x = value.Value.X;
			double y = value.Value.Y;

			// Apply minimum if non-null
			if (minimum != null)
			{
				if (x < minimum.Value.X)
				{
					x = minimum.Value.X;
					isAltered = true;
				}
				if (y < minimum.Value.Y)
				{
					y = minimum.Value.Y;
					isAltered = true;
				}
			}

			// Apply maximum if non-null
			if (maximum != null)
			{
				if (x > maximum.Value.X)
				{
					x = maximum.Value.X;
					isAltered = true;
				}
				if (y > maximum.Value.Y)
				{
					y = maximum.Value.Y;
					isAltered = true;
				}
			}

			// Create another Point only when necessary
			if (isAltered)
				return new Point(x, y);
			else
				return value;
		}
		/// <summary>
		/// Clamps X, Y, width and height like ClampInt32Rect, and on change raises negative sizes
		/// to 0, which the Rect constructor would otherwise reject with ArgumentException.
		/// </summary>
		public static Rect? ClampRect(Rect? value, Rect? minimum, Rect? maximum)
		{
			if (value == null)
				return null;

			bool isAltered = false;
			double x = value.Value.X;
			double y = value.Value.Y;
			double width = value.Value.Width;
			double height = value.Value.Height;

			// Apply minimum if non-null
			if (minimum != null)
			{
				if (x < minimum.Value.X)
				{
					x = minimum.Value.X;
					isAltered = true;
				}
				if (y < minimum.Value.Y)
				{
					y = minimum.Value.Y;
					isAltered = true;
				}
				if (width < minimum.Value.Width)
				{
					width = minimum.Value.Width;
					isAltered = true;
				}
				if (height < minimum.Value.Height)
				{
					height = minimum.Value.Height;
					isAltered = true;
				}
			}

			// Apply maximum if non-null
			if (maximum != null)
			{
				if (x > maximum.Value.X)
				{
					x = maximum.Value.X;
					isAltered = true;
				}
				if (y > maximum.Value.Y)
				{
					y = maximum.Value.Y;
					isAltered = true;
				}
				if (width > maximum.Value.Width)
				{
					width = maximum.Value.Width;
					isAltered = true;
				}
				if (height > maximum.Value.Height)
				{
					height = maximum.Value.Height;
					isAltered = true;
				}
			}

			// Create another Rect only when necessary
			if (isAltered)
				return new Rect(x, y, Math.Max(width, 0), Math.Max(height, 0));
			else
				return value;
		}
		/// <summary>
		/// Only width and height are clamped. The Math.Max guard matters because a negative maximum
		/// can leave a negative dimension, which the Size constructor rejects with
		/// ArgumentException.
		/// </summary>
		public static Size? ClampSize(Size? value, Size? minimum, Size? maximum)
		{
			if (value == null)
				return null;

			bool isAltered = false;
			double width = value.Value.Width;
			double height = value.Value.Height;

			// Apply minimum if non-null
			if (minimum != null)
			{
				if (width < minimum.Value.Width)
				{
					width = minimum.Value.Width;
					isAltered = true;
				}
				if (height < minimum.Value.Height)
				{
					height = minimum.Value.Height;
					isAltered = true;
				}
			}

			// Apply maximum if non-null
			if (maximum != null)
			{
				if (width > maximum.Value.Width)
				{
					width = maximum.Value.Width;
					isAltered = true;
				}
				if (height > maximum.Value.Height)
				{
					height = maximum.Value.Height;
					isAltered = true;
				}
			}

			// Create another Size only when necessary
			if (isAltered)
				return new Size(Math.Max(width, 0), Math.Max(height, 0));
			else
				return value;
		}
		/// <summary>
		/// Vector components may be negative, so unlike Size and Rect no zero floor follows the
		/// clamping; for example, (-3, 8) with maximum (5, 5) gives (-3, 5).
		/// </summary>
		public static Vector? ClampVector(Vector? value, Vector? minimum, Vector? maximum)
		{
			if (value == null)
				return null;

			bool isAltered = false;
			double x = value.Value.X;
			double y = value.Value.Y;

			// Apply minimum if non-null
			if (minimum != null)
			{
				if (x < minimum.Value.X)
				{
					x = minimum.Value.X;
					isAltered = true;
				}
				if (y < minimum.Value.Y)
				{
					y = minimum.Value.Y;
					isAltered = true;
				}
			}

			// Apply maximum if non-null
			if (maximum != null)
			{
				if (x > maximum.Value.X)
				{
					x = maximum.Value.X;
					isAltered = true;
				}
				if (y > maximum.Value.Y)
				{
					y = maximum.Value.Y;
					isAltered = true;
				}
			}

			// Create another Vector only when necessary
			if (isAltered)
				return new Vector(x, y);
			else
				return value;
		}
	}
}
