using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using QuaneniaSoftware.Windows;
using QuaneniaSoftware.Windows.Controls.Editors;
using QuaneniaSoftware.Windows.Controls.Editors.Parts;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using QuaneniaSoftware.Windows.Media;

namespace QuaneniaSoftware.ProductSamples.EditorsSamples.QuickStart.Int32EditBoxCustomRange {

	/// <summary>
	/// Provides a custom range implementation for a <see cref="Int32EditBox"/>.
	/// </summary>
	public static class CustomInt32RangeBehavior {

		#region Public Static Fields

		/// <summary>
		/// Identifies the Maximum dependency property.
		/// </summary>
		public static readonly DependencyProperty MaximumProperty = DependencyProperty.RegisterAttached("Maximum", typeof(int), typeof(CustomInt32RangeBehavior), new FrameworkPropertyMetadata(Int32.MaxValue, OnRangePropertyValueChanged, CoerceMaximumPropertyValue));

		/// <summary>
		/// Identifies the Minimum dependency property.
		/// </summary>
		public static readonly DependencyProperty MinimumProperty = DependencyProperty.RegisterAttached("Minimum", typeof(int), typeof(CustomInt32RangeBehavior), new FrameworkPropertyMetadata(Int32.MinValue, OnRangePropertyValueChanged));

		#endregion

		#region Private Static Methods

		/// <summary>
		/// Coerces the <see cref="MaximumProperty"/> property value.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> being targeted.</param>
		/// <param name="value">The value being coerced.</param>
		/// <returns>The coerced value.</returns>
		private static object CoerceMaximumPropertyValue(DependencyObject d, object value) {
			var edit = d as Int32EditBox;
			if (edit != null) {
				var currentMin = GetMinimum(edit);
				// Keeps Maximum from falling below Minimum; e.g. Minimum 10 with Maximum set to 5
				// yields 10.
				if ((int)value < currentMin)
					return currentMin;
			}
			return value;
		}

		/// <summary>
		/// Called when a Preview<see cref="CommandManager.CanExecuteEvent"/> event is raised.
		/// </summary>
		/// <param name="sender">The object that raised the event.</param>
		/// <param name="e">A <see cref="CanExecuteRoutedEventArgs"/> that contains the event data.</param>
		private static void OnEditBoxPreviewCanExecute(object sender, CanExecuteRoutedEventArgs e) {
			var edit = sender as Int32EditBox;
			if (null == edit)
				return;

			if (e.Command == Spinner.IncrementValue) {
				// With no value the command stays enabled so the execute handler can seed a
				// starting value.
				e.CanExecute = (edit.Value.HasValue) ? edit.Value.Value + 1 <= GetMaximum(edit) : true;
				// Marked handled so the edit box's own can-execute logic does not override the
				// custom range check.
				e.Handled = true;
			}
			else if (e.Command == Spinner.DecrementValue) {
				e.CanExecute = (edit.Value.HasValue) ? edit.Value.Value - 1 >= GetMinimum(edit) : true;
				e.Handled = true;
			}
		}

		/// <summary>
		/// Occurs when a routed event arrives at an element in its route that has previously registered a handler for the event.
		/// </summary>
		/// <param name="sender">The object that raised the event.</param>
		/// <param name="e">An <see cref="ExecutedRoutedEventArgs"/> that contains the event data.</param>
		private static void OnEditBoxPreviewExecuted(object sender, ExecutedRoutedEventArgs e) {
			var edit = sender as Int32EditBox;
			if (null == edit)
				return;

			// The edit box could be focused (no value) but have a value internally based on a powerspin
			// in that instance, focus the entire edit and use the current value instead of the internal value

			if (!edit.IsKeyboardFocusWithin)
				edit.Focus(true);

			// Initialize the values used to determine whether to use the display value or the current value
			var maximum = GetMaximum(edit);
			var minimum = GetMinimum(edit);
			int? currentValue = null;

			// Determine which value to use
			var part = VisualTreeHelperExtended.GetCurrentOrAncestor(Keyboard.FocusedElement as DependencyObject, typeof(Int32Part)) as Int32Part;
			// A part's pending display value wins only when it already lies in range; otherwise
			// the committed value is used.
			if ((part != null) && (part.DisplayValue.HasValue) && (part.DisplayValue.Value >= minimum) && (part.DisplayValue.Value <= maximum))
				currentValue = part.DisplayValue;
			else
				currentValue = edit.Value;

			// Setup new values
			if (e.Command == Spinner.IncrementValue) {
				if (currentValue.HasValue) {
					var newValue = currentValue.Value + 1;
					// Clamps rather than rejects, so incrementing at the maximum keeps the value
					// at the maximum.
					if (newValue > maximum)
						newValue = maximum;
					edit.Value = newValue;
				}
				else if (edit.InitialValue.HasValue)
					edit.Value = edit.InitialValue.Value;
				else
					edit.Value = minimum;

				// Handled so the built-in increment does not also run and step the value a second
				// time.
				e.Handled = true;
			}
			else if (e.Command == Spinner.DecrementValue) {
				if (currentValue.HasValue) {
					var newValue = currentValue.Value - 1;
					// Clamps at the minimum, so decrementing at the bottom of the range leaves the
					// value there.
					if (newValue < minimum)
						newValue = minimum;
					edit.Value = newValue;
				}
				else if (edit.InitialValue.HasValue)
					edit.Value = edit.InitialValue.Value;
				else
					edit.Value = maximum;
				e.Handled = true;
			}
		}

		/// <summary>
		/// Occurs when the value is about to change.
		/// </summary>
		/// <param name="sender">The object that raised the event.</param>
		/// <param name="e">A <see cref="PropertyChangingRoutedEventArgs{T}"/> that contains the event data.</param>
		private static void OnEditBoxValueChanging(object sender, PropertyChangingRoutedEventArgs<int?> e) {
			var edit = sender as Int32EditBox;
			if (null == edit)
				return;

			// A null value is never cancelled, so clearing the box is always allowed.
			if (e.NewValue.HasValue) {
				var value = e.NewValue.Value;
				if ((value < GetMinimum(edit)) || (value > GetMaximum(edit))) {
					// Cancelling keeps the previous value, so an out-of-range entry never gets
					// committed.
					e.Cancel = true;
					e.Handled = true;

					// The message appears only for visible boxes, so values set on hidden or
					// unloaded editors are rejected silently.
					if (edit.IsVisible)
						System.Windows.MessageBox.Show("The value entered is out of range, please try again.");	// Don't localize
				}
			}
		}

		/// <summary>
		/// Called when the <see cref="MaximumProperty"/> or <see cref="MinimumProperty"/> property value changes.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> being targeted.</param>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> containing information about the property state changes.</param>
		private static void OnRangePropertyValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			var edit = d as Int32EditBox;
			if (null == edit)
				return;

			// Handlers are attached only when the range first leaves the full Int32 span and
			// detached when it returns to it, so each box subscribes at most once.
			bool addHandlers = false, removeHandlers = false;

			var changedMaximum = (e.Property == MaximumProperty);
			if (changedMaximum) {
				// Handlers change only when the other bound is still at its default; otherwise
				// they are already attached and stay so.
				if (Int32.MinValue == GetMinimum(edit)) {
					addHandlers = (Int32.MaxValue != (int)e.NewValue);
					removeHandlers = (Int32.MaxValue == (int)e.NewValue);
				}
			}
			else {
				// Raising the minimum re-coerces Maximum so it cannot stay below the new minimum.
				edit.CoerceValue(MaximumProperty);
				if (Int32.MaxValue == GetMaximum(edit)) {
					addHandlers = (Int32.MinValue != (int)e.NewValue);
					removeHandlers = (Int32.MinValue == (int)e.NewValue);
				}
			}

			if (addHandlers) {
				edit.ValueChanging += new EventHandler<PropertyChangingRoutedEventArgs<int?>>(OnEditBoxValueChanging);
				CommandManager.AddPreviewExecutedHandler(edit, new ExecutedRoutedEventHandler(OnEditBoxPreviewExecuted));
				CommandManager.AddPreviewCanExecuteHandler(edit, new CanExecuteRoutedEventHandler(OnEditBoxPreviewCanExecute));
			}
			else if (removeHandlers) {
				// Removal works with a new delegate because delegates on the same static method
				// compare equal.
				edit.ValueChanging -= new EventHandler<PropertyChangingRoutedEventArgs<int?>>(OnEditBoxValueChanging);
				CommandManager.RemovePreviewExecutedHandler(edit, new ExecutedRoutedEventHandler(OnEditBoxPreviewExecuted));
				CommandManager.RemovePreviewCanExecuteHandler(edit, new CanExecuteRoutedEventHandler(OnEditBoxPreviewCanExecute));
			}
		}
		
		#endregion Private Static Methods

		#region Public Static Methods

		/// <summary>
		/// Returns the value of the <see cref="MaximumProperty"/> property.
		/// </summary>
		public static int GetMaximum(Int32EditBox obj) {
			if (null == obj)
				throw new ArgumentNullException(nameof(obj));
			return (int)obj.GetValue(MaximumProperty);
		}

		/// <summary>
		/// Sets the value of the <see cref="MaximumProperty"/> property.
		/// </summary>
		public static void SetMaximum(Int32EditBox obj, int value) {
			if (null == obj)
				throw new ArgumentNullException(nameof(obj));
			obj.SetValue(MaximumProperty, value);
		}

		/// <summary>
		/// Returns the value of the <see cref="MinimumProperty"/> property.
		/// </summary>
		public static int GetMinimum(Int32EditBox obj) {
			if (null == obj)
				throw new ArgumentNullException(nameof(obj));
			return (int)obj.GetValue(MinimumProperty);
		}

		/// <summary>
		/// Sets the value of the <see cref="MinimumProperty"/> property.
		/// </summary>
		public static void SetMinimum(Int32EditBox obj, int value) {
			if (null == obj)
				throw new ArgumentNullException(nameof(obj));
			obj.SetValue(MinimumProperty, value);
		}

		#endregion

	}

}
