namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using System.Windows.Controls.Primitives;
	using QuaneniaSoftware.Internal;
	using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
	using QuaneniaSoftware.Windows.Data;

	/// <summary>
	/// Represents the base of an editor that inherits from <see cref="EditBoxBase"/> and supports type-specific formatting for a range of values.
	/// </summary>
	/// <typeparam name="T">The type of value this editor supports.</typeparam>
	public abstract class RangeTypeSpecificEditBoxBase<T> : TypeSpecificEditBoxBase<T> {

		/// <summary>
		/// Identifies the <c>Maximum</c> dependency property.
		/// </summary>
		/// <value>The identifier for the <see cref="Maximum"/> dependency property.</value>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty MaximumProperty = RangeTypeSpecificPartBase<T>.MaximumProperty.AddOwner(typeof(RangeTypeSpecificEditBoxBase<T>), new FrameworkPropertyMetadata(default(T), FrameworkPropertyMetadataOptions.Inherits, new PropertyChangedCallback(OnMinimumMaximumChanged)));

		/// <summary>
		/// Identifies the <c>Minimum</c> dependency property.
		/// </summary>
		/// <value>The identifier for the <see cref="Minimum"/> dependency property.</value>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty MinimumProperty = RangeTypeSpecificPartBase<T>.MinimumProperty.AddOwner(typeof(RangeTypeSpecificEditBoxBase<T>), new FrameworkPropertyMetadata(default(T), FrameworkPropertyMetadataOptions.Inherits, new PropertyChangedCallback(OnMinimumMaximumChanged)));
		
		
		/// <summary>
		/// Called when the <c>Minimum</c> or <c>Maximum</c> property has changed.
		/// </summary>
		private static void OnMinimumMaximumChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			// Get a reference to the editor
			RangeTypeSpecificEditBoxBase<T> element = d as RangeTypeSpecificEditBoxBase<T>;
			// A new bound does not change Value by itself, so Value is coerced again here. Without
			// this, a value that was valid before could stay outside the new range.
			if (element != null)
				element.CoerceValue(TypeSpecificEditBoxBase<T>.ValueProperty);
		}

		/// <summary>
		/// Coerces the <see cref="TypeSpecificEditBoxBase{T}.Value"/> property.
		/// </summary>
		/// <param name="value">The value to coerce.</param>
		protected override T CoerceValue(T value) {
			// Coercion reads Minimum and Maximum as they are when it runs. Both bounds default to
			// default(T), for example 0 for int, until they are set.
			return (T)ValueCoercer.CoerceValue(value, this.Minimum, this.Maximum);
		}

		/// <summary>
		/// Gets or sets the maximum value.
		/// </summary>
		/// <value>The maximum value.The default is the default value of <typeparamref name="T"/>.</value>
		public T Maximum {
			// The bounds are registered with Inherits, so a Minimum or Maximum set on an ancestor
			// flows down to this editor unless the editor sets its own.
			get { return (T)this.GetValue(MaximumProperty); }
			set { this.SetValue(MaximumProperty, value); }
		}

		/// <summary>
		/// Gets or sets the minimum value.
		/// </summary>
		/// <value>The minimum value.The default is the default value of <typeparamref name="T"/>.</value>
		public T Minimum {
			get { return (T)this.GetValue(MinimumProperty); }
			set { this.SetValue(MinimumProperty, value); }
		}
	}
}
