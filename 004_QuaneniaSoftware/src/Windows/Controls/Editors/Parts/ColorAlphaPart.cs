namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using System.Windows.Media;
	using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;

	#region ColorAlphaPart Class

	/// <summary>
	/// Represents an editable "part" used to capture and edit alpha (transparency) values captured from an end-user.
	/// </summary>
	[DesignTimeVisible(false)]
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class ColorAlphaPart : ColorComponentPartBase {

		/// <summary>
		/// Initializes a static instance of the <see cref="ColorAlphaPart"/> class.
		/// </summary>
		static ColorAlphaPart() {
			// Override the StyleKeyProperty
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(ColorAlphaPart), new FrameworkPropertyMetadata(typeof(ColorAlphaPart)));
		}

		/// <summary>
		/// Gets the effective part maximum value.
		/// </summary>
		/// <value>The effective part maximum value.</value>
		protected override byte EffectivePartMaximum {
			get {
				Color? maximum = this.Maximum;
				// Only the alpha channel of Maximum applies. For example, a Maximum with A = 128
				// caps this part at 128 whatever its red, green and blue are. With no Maximum, the
				// full byte range up to 255 is allowed.
				if (maximum.HasValue)
					return maximum.Value.A;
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
				// With no Minimum, the lower bound is 0. Otherwise only Minimum's alpha counts.
				if (minimum.HasValue)
					return minimum.Value.A;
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
			return color.A;
		}
		/// <summary>
		/// Sets the effective part value.
		/// </summary>
		/// <param name="color">The "base" <see cref="Color"/> used to update the component value.</param>
		/// <param name="value">The updated component value.</param>
		/// <returns>The <see cref="Color"/> value with the updated component value.</returns>
		protected override Color SetPartValue(Color color, byte value) {
			// Replaces alpha only. Red, green and blue pass through unchanged.
			return Color.FromArgb(value, color.R, color.G, color.B);
		}
	}

	#endregion

}
