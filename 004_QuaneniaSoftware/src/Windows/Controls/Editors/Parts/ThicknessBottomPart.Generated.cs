namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;

	/// <summary>
	/// Represents a <see cref="Part" /> that deals with the bottom value.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	[DesignTimeVisible(false)]
	public class ThicknessBottomPart : ThicknessPartBase {

		/// <summary>
		/// Performs static initialization of this class.
		/// </summary>
		static ThicknessBottomPart() {
			// Points the default style key at this type, so the theme style keyed by
			// ThicknessBottomPart is used.
			DefaultStyleKeyProperty.OverrideMetadata(typeof(ThicknessBottomPart), new FrameworkPropertyMetadata(typeof(ThicknessBottomPart)));
		}
    
		/// <summary>
		/// Gets the value of the corresponding maximum part.
		/// </summary>
		/// <value>A <see cref="double"/> that represents the value of the corresponding maximum part.</value>
		protected override double EffectivePartMaximum { get { return (Maximum == null) ? double.MaxValue : Maximum.Value.Bottom; } }
    
		/// <summary>
		/// Gets the value of the corresponding minimum part.
		/// </summary>
		/// <value>A <see cref="double"/> that represents the value of the corresponding minimum part.</value>
		protected override double EffectivePartMinimum { get { return (Minimum == null) ? double.MinValue : Minimum.Value.Bottom; } }

		/// <summary>
		/// Gets the group's value for this part.
		/// </summary>
		/// <param name="thickness">The group value.</param>
		/// <returns>The group's value for this part.</returns>
		protected override double GetPartValue(Thickness thickness) {
			return thickness.Bottom;
		}
		/// <summary>
		/// Sets the group's value for this part.
		/// </summary>
		/// <param name="thickness">The original group value.</param>
		/// <param name="value">The new value for this part.</param>
		/// <returns>The updated group value.</returns>
		protected override Thickness SetPartValue(Thickness thickness, double value) {
			// Thickness is a struct, so a new one is built with left, top and right carried over;
			// for example, (1,2,3,4) with 9 gives (1,2,3,9).
			return new Thickness(thickness.Left, thickness.Top, thickness.Right, value);
		}
	}
}
