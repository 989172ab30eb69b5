using System.Windows;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel.Design;
using QuaneniaSoftware.Windows;
using QuaneniaSoftware.Windows.Controls;
using DW = System.Windows;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives{
	/// <summary>
	/// Provides a base <see cref="TypeSpecificPartGroupBase{T}"/> implementation for a part that is type specific and includes a range defaults to the most generic value types.
	/// </summary>
	/// <remarks>This class and inheriting classes can be used by parts that are type specific and deal with a wide range of value types.</remarks>
	public abstract class RangeTypeSpecificPartGroupBase<T> : TypeSpecificPartGroupBase<T> {

		/// <summary>
		/// Identifies the <see cref="Maximum"/> dependency property.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty MaximumProperty = RangeTypeSpecificPartBase<T>.MaximumProperty.AddOwner(typeof(RangeTypeSpecificPartGroupBase<T>), new FrameworkPropertyMetadata(default(T), FrameworkPropertyMetadataOptions.Inherits,
			new PropertyChangedCallback(OnMaximumChanged)));

		/// <summary>
		/// Identifies the <see cref="Minimum"/> dependency property.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty MinimumProperty = RangeTypeSpecificPartBase<T>.MinimumProperty.AddOwner(typeof(RangeTypeSpecificPartGroupBase<T>), new FrameworkPropertyMetadata(default(T), FrameworkPropertyMetadataOptions.Inherits,
			new PropertyChangedCallback(OnMinimumChanged)));

		/// <summary>
		/// Called when the property changes.
		/// </summary>
		private static void OnMaximumChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			RangeTypeSpecificPartGroupBase<T> part = d as RangeTypeSpecificPartGroupBase<T>;
			// The group shares the part's identifiers, re-registered with Inherits, so a bound set
			// on the group can flow to elements below it. The group only re-coerces its own Value
			// and offers no overridable hook, unlike the part.
			if (part != null)
				part.CoerceValue(RangeTypeSpecificPartGroupBase<T>.ValueProperty);
		}

		/// <summary>
		/// Called when the property changes.
		/// </summary>
		private static void OnMinimumChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			RangeTypeSpecificPartGroupBase<T> part = d as RangeTypeSpecificPartGroupBase<T>;
			// Same as the maximum callback: only the group's Value is re-coerced.
			if (part != null)
				part.CoerceValue(RangeTypeSpecificPartGroupBase<T>.ValueProperty);
		}

		/// <summary>
		/// Returns the specified value constrained to the range defined by Minimum and Maximum.
		/// </summary>
		/// <param name="value">The value in question to constrain.</param>
		/// <returns>The value constrained to the range defined by Minimum and Maximum.</returns>
		protected override T CoerceValue(T value) {
			// Applies the same coercion as the part, against the group's own bounds.
			return (T)QuaneniaSoftware.Internal.ValueCoercer.CoerceValue(value, this.Minimum, this.Maximum);
		}

		/// <summary>
		/// Gets or sets the part's maximum value allowed.
		/// </summary>
		public T Maximum {
			// Reads through the inheriting identifier, so when no local value is set, a value
			// inherited from an ancestor is returned.
			get { return (T)this.GetValue(RangeTypeSpecificPartGroupBase<T>.MaximumProperty); }
			set { this.SetValue(RangeTypeSpecificPartGroupBase<T>.MaximumProperty, value); }
		}

		/// <summary>
		/// Gets or sets the part's minimum value allowed.
		/// </summary>
		public T Minimum {
			get { return (T)this.GetValue(RangeTypeSpecificPartGroupBase<T>.MinimumProperty); }
			set { this.SetValue(RangeTypeSpecificPartGroupBase<T>.MinimumProperty, value); }
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RangeTypeSpecificPartGroupBase{T}"/> class.
		/// </summary>
		protected RangeTypeSpecificPartGroupBase() : base() { }
	}
}
