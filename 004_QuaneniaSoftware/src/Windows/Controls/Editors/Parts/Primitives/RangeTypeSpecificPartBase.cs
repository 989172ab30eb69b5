using System.Windows;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel.Design;
using System.Windows.Controls;
using System.Windows.Automation.Peers;
using QuaneniaSoftware.Windows;
using QuaneniaSoftware.Windows.Controls;
using DW = System.Windows;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives{
	/// <summary>
	/// Provides a base implementation for a part that is type specific and includes a range defaults to the most generic value types.
	/// </summary>
	/// <remarks>This class and inheriting classes can be used by parts that are type specific and deal with a wide range of value types.</remarks>
	public abstract class RangeTypeSpecificPartBase<T> : Parts.Primitives.TypeSpecificPartBase<T> {

		/// <summary>
		/// Identifies the <see cref="Maximum"/> dependency property.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty MaximumProperty = DependencyProperty.Register("Maximum", typeof(T), typeof(RangeTypeSpecificPartBase<T>), new FrameworkPropertyMetadata(default(T), new PropertyChangedCallback(RangeTypeSpecificPartBase<T>.OnMaximumChanged)));

		/// <summary>
		/// Identifies the <see cref="Minimum"/> dependency property.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty MinimumProperty = DependencyProperty.Register("Minimum", typeof(T), typeof(RangeTypeSpecificPartBase<T>), new FrameworkPropertyMetadata(default(T), new PropertyChangedCallback(RangeTypeSpecificPartBase<T>.OnMinimumChanged)));

		/// <summary>
		/// Called when the maximum property changes.
		/// </summary>
		private static void OnMaximumChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			RangeTypeSpecificPartBase<T> part = d as RangeTypeSpecificPartBase<T>;
			if (part != null) {
				// Value is re-coerced before the virtual hook runs. Overrides such as the mask
				// refresh in Int64PartBase then display a value already held to the new bound.
				part.CoerceValue(TypeSpecificPartBase<T>.ValueProperty);
				// These casts are exact because the property is registered with type T.
				part.OnMaximumChanged((T)e.OldValue, (T)e.NewValue);
			}
		}

		/// <summary>
		/// Called when the minimum property changes.
		/// </summary>
		private static void OnMinimumChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			RangeTypeSpecificPartBase<T> part = d as RangeTypeSpecificPartBase<T>;
			if (part != null) {
				// Same order as for the maximum: coerce first, then call the hook.
				part.CoerceValue(TypeSpecificPartBase<T>.ValueProperty);
				part.OnMinimumChanged((T)e.OldValue, (T)e.NewValue);
			}
		}

		/// <summary>
		/// Returns the specified value constrained to the range defined by Minimum and Maximum.
		/// </summary>
		/// <param name="value">The value in question to constrain.</param>
		/// <returns>The value constrained to the range defined by Minimum and Maximum.</returns>
		protected override T CoerceValue(T value) {
			// Reads the current Minimum and Maximum on every call. The change callbacks force a
			// new coercion, so a new bound applies immediately.
			return (T)QuaneniaSoftware.Internal.ValueCoercer.CoerceValue(value, this.Minimum, this.Maximum);
		}

		/// <summary>
		/// Gets or sets the part's maximum value allowed.
		/// </summary>
		public T Maximum {
			get { return (T)this.GetValue(RangeTypeSpecificPartBase<T>.MaximumProperty); }
			set { this.SetValue(RangeTypeSpecificPartBase<T>.MaximumProperty, value); }
		}

		/// <summary>
		/// Gets or sets the part's minimum value allowed.
		/// </summary>
		public T Minimum {
			get { return (T)this.GetValue(RangeTypeSpecificPartBase<T>.MinimumProperty); }
			set { this.SetValue(RangeTypeSpecificPartBase<T>.MinimumProperty, value); }
		}

		/// <summary>
		/// Occurs when the maximum property changes.
		/// </summary>
		protected virtual void OnMaximumChanged(T oldValue, T newValue) { }

		/// <summary>
		/// Occurs when the minimum property changes.
		/// </summary>
		protected virtual void OnMinimumChanged(T oldValue, T newValue) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="RangeTypeSpecificPartBase{T}"/> class.
		/// </summary>
		protected RangeTypeSpecificPartBase() : base() { }
	}
}
