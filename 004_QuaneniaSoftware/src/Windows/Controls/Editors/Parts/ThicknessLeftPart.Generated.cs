namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;

	/// <summary>
	/// Represents a <see cref="Part" /> that deals with the left value.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	[DesignTimeVisible(false)]
	public class ThicknessLeftPart : ThicknessPartBase {

		/// <summary>
		/// Performs static initialization of this class.
		/// </summary>
		static ThicknessLeftPart() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(ThicknessLeftPart), new FrameworkPropertyMetadata(typeof(ThicknessLeftPart)));
		}
    
		/// <summary>
		/// Gets the value of the corresponding maximum part.
		/// </summary>
		/// <value>A <see cref="double"/> that represents the value of the corresponding maximum part.</value>
		protected override double EffectivePartMaximum { get { return (Maximum == null) ? double.MaxValue : Maximum.Value.Left; } }
    
		/// <summary>
		/// Gets the value of the corresponding minimum part.
		/// </summary>
		/// <value>A <see cref="double"/> that represents the value of the corresponding minimum part.</value>
		protected override double EffectivePartMinimum { get { return (Minimum == null) ? double.MinValue : Minimum.Value.Left; } }

		/// <summary>
		/// Gets the group's value for this part.
		/// </summary>
		/// <param name="thickness">The group value.</param>
		/// <returns>The group's value for this part.</returns>
		protected override double GetPartValue(Thickness thickness) {
			return thickness.Left;
		}
		/// <summary>
		/// Sets the group's value for this part.
		/// </summary>
		/// <param name="thickness">The original group value.</param>
		/// <param name="value">The new value for this part.</param>
		/// <returns>The updated group value.</returns>
		protected override Thickness SetPartValue(Thickness thickness, double value) {
			// Thickness is a struct, so a new one is built with top, right and bottom carried
			// over; for example, (1,2,3,4) with 9 gives (9,2,3,4).
			return new Thickness(value, thickness.Top, thickness.Right, thickness.Bottom);
		}
	}
}
