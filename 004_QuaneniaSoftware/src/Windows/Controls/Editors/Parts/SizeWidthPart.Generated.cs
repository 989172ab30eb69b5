namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;

	/// <summary>
	/// Represents a <see cref="Part" /> that deals with the width value.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	[DesignTimeVisible(false)]
	public class SizeWidthPart : SizePartBase {

		/// <summary>
		/// Performs static initialization of this class.
		/// </summary>
		static SizeWidthPart() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(SizeWidthPart), new FrameworkPropertyMetadata(typeof(SizeWidthPart)));
		}
    
		/// <summary>
		/// Gets the value of the corresponding maximum part.
		/// </summary>
		/// <value>A <see cref="double"/> that represents the value of the corresponding maximum part.</value>
		protected override double EffectivePartMaximum { get { return (Maximum == null) ? double.MaxValue : Maximum.Value.Width; } }
    
		/// <summary>
		/// Gets the value of the corresponding minimum part.
		/// </summary>
		/// <value>A <see cref="double"/> that represents the value of the corresponding minimum part.</value>
		protected override double EffectivePartMinimum { get { return (Minimum == null) ? 0 : Minimum.Value.Width; } }

		/// <summary>
		/// Gets the group's value for this part.
		/// </summary>
		/// <param name="size">The group value.</param>
		/// <returns>The group's value for this part.</returns>
		protected override double GetPartValue(Size size) {
			return size.Width;
		}
		/// <summary>
		/// Sets the group's value for this part.
		/// </summary>
		/// <param name="size">The original group value.</param>
		/// <param name="value">The new value for this part.</param>
		/// <returns>The updated group value.</returns>
		protected override Size SetPartValue(Size size, double value) {
			// Size is a struct, so a new value is built that keeps the height; for example, 10x20
			// with 5 gives 5x20. WPF's Size constructor throws on a negative width.
			return new Size(value, size.Height);
		}
	}
}
