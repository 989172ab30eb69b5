using System.Windows;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;

#if CODE_ANALYSIS // Code-only block: Below only required for code analysis, StyleCop, FxCop
using SuppressMessageAttribute = System.Diagnostics.CodeAnalysis.SuppressMessageAttribute;
#endif

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {

	/// <summary>
	/// Represents a double numeric editor when used as the top part of a larger part.
	/// </summary>
	[System.ComponentModel.DesignTimeVisible(false), SuppressMessageAttribute("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class ThicknessTopPart : ThicknessPartBase {

		#region Static

		/// <summary>
		/// Initializes the <see cref="ThicknessTopPart"/> class.
		/// </summary>
		static ThicknessTopPart() {
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(ThicknessTopPart), new FrameworkPropertyMetadata(typeof(ThicknessTopPart)));
		}

		#endregion

		#region Protected Members

		/// <summary>
		/// Gets the effective maximum value from the <see cref="Maximum"/> property.
		/// </summary>
		protected override double EffectivePartMaximum {
			get {
				System.Nullable<System.Windows.Thickness> maximum = Maximum;
				if (!maximum.HasValue)
					return double.MaxValue;

				return maximum.Value.Top;
			}
		}

		/// <summary>
		/// Gets the effective minimum value from the <see cref="Minimum"/> property.
		/// </summary>
		protected override double EffectivePartMinimum {
			get {
				System.Nullable<System.Windows.Thickness> minimum = Minimum;
				if (!minimum.HasValue)
					return double.MinValue;

				return minimum.Value.Top;
			}
		}

		/// <summary>
		/// Returns the Top <see cref="System.Double"/> value of the specified <see cref="System.Windows.Thickness"/>.
		/// </summary>
		/// <returns>The Top <see cref="System.Double"/> value of the specified <see cref="System.Windows.Thickness"/>.</returns>
		protected override double GetPartValue(System.Windows.Thickness thickness) {
			return thickness.Top;
		}

		/// <summary>
		/// Returns a new <see cref="System.Windows.Thickness"/> based on the specified values and this instance's value.
		/// </summary>
		/// <returns>A new <see cref="System.Windows.Thickness"/> based on the specified values and this instance's value.</returns>
		protected override System.Windows.Thickness SetPartValue(System.Windows.Thickness thickness, double value) {
			return new System.Windows.Thickness(thickness.Left, value, thickness.Right, thickness.Bottom);
		}

		#endregion
	}
}
