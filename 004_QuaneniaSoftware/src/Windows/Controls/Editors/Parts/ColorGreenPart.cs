namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using System.Windows.Media;
	using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;

	#region ColorGreenPart Class

	/// <summary>
	/// Represents an editable "part" used to capture and edit green values captured from an end-user.
	/// </summary>
	[DesignTimeVisible(false)]
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class ColorGreenPart : ColorComponentPartBase {

		/// <summary>
		/// Initializes a static instance of the <see cref="ColorGreenPart"/> class.
		/// </summary>
		static ColorGreenPart() {
			// Override the StyleKeyProperty
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(ColorGreenPart), new FrameworkPropertyMetadata(typeof(ColorGreenPart)));
		}

		/// <summary>
		/// Gets the effective part maximum value.
		/// </summary>
		/// <value>The effective part maximum value.</value>
		protected override byte EffectivePartMaximum {
			get {
				Color? maximum = this.Maximum;
				// Only the green channel of Maximum applies. For example, a Maximum with G = 64
				// caps this part at 64 regardless of its other channels. With no Maximum, the
				// bound is 255.
				if (maximum.HasValue)
					return maximum.Value.G;
				else
					return 255;
			}
		}
		/// <summary>
		/// Gets the effective part minimum value.
		/// </summary>
		/// <value>The effective part minimum value.</value>
		protected override byte EffectivePartMinimum {
			get {
				Color? minimum = this.Minimum;
				// With no Minimum, the lower bound is 0. Otherwise only Minimum's green counts.
				if (minimum.HasValue)
					return minimum.Value.G;
				else
					return 0;
			}
		}

		/// <summary>
		/// Gets the effective part value.
		/// </summary>
		/// <param name="color">The <see cref="Color"/> that contains the component value or maximum/minimum value.</param>
		/// <returns>The effective component value for the specified color.</returns>
		protected override byte GetPartValue(Color color) {
			return color.G;
		}
		/// <summary>
		/// Sets the effective part value.
		/// </summary>
		/// <param name="color">The "base" <see cref="Color"/> used to update the component value.</param>
		/// <param name="value">The updated component value.</param>
		/// <returns>The <see cref="Color"/> value with the updated component value.</returns>
		protected override Color SetPartValue(Color color, byte value) {
			// Replaces green only. Alpha, red and blue pass through unchanged.
			return Color.FromArgb(color.A, color.R, value, color.B);
		}
	}

	#endregion

}
