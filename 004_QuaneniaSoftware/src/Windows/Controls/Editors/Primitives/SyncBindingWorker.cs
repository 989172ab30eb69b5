namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	using System;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Globalization;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Data;

	/// <summary>
	/// Represents a synchronization binding between two objects.
	/// </summary>
	public sealed class SyncBindingWorker {
		/// <summary>
		/// Handlers for Loaded and Unloaded stay attached for the life of the elements, so the link
		/// can resume each time both elements are shown again. Value-change handlers exist only
		/// while IsBound is true.
		/// </summary>
		private FrameworkElement cachedSourceElementRef;
		private DependencyPropertyDescriptor cachedSourceProperty;
		private FrameworkElement cachedTargetElementRef;
		private DependencyPropertyDescriptor cachedTargetProperty;
		private IValueConverter converter;
		private bool isBound;
		private bool isExecutingUpdate;
		private UpdatedBoundPropertyCallback updatedBoundPropertyCallback;
		private UpdateSourceTrigger updateSourceTrigger;

		/// <summary>Initializes a new instance of the <see cref="SyncBindingWorker"/> class.</summary>
		/// <param name="sourceElement">The <see cref="FrameworkElement"/> that provides the source property.</param>
		/// <param name="sourceProperty">The source property to access.</param>
		/// <param name="targetElement">The <see cref="FrameworkElement"/> that provides the target property.</param>
		/// <param name="targetProperty">The target property to access.</param>
		/// <param name="updateSourceTrigger">An <see cref="UpdateSourceTrigger"/> value that indicates when to update.</param>
		/// <param name="converter">An <see cref="IValueConverter"/> implementation used to convert values.</param>
		/// <param name="updatedBoundPropertyCallback">An <b>UpdatedBoundPropertyCallback</b> delegate used to notify of an update to a bound event.</param>
		public SyncBindingWorker(FrameworkElement sourceElement, object sourceProperty, FrameworkElement targetElement, object targetProperty, UpdateSourceTrigger updateSourceTrigger, IValueConverter converter, UpdatedBoundPropertyCallback updatedBoundPropertyCallback) {
			if (sourceElement == null) throw new ArgumentNullException("sourceElement");
			if (targetElement == null) throw new ArgumentNullException("targetElement");

			cachedSourceElementRef = sourceElement;
			cachedTargetElementRef = targetElement;
			this.converter = converter;
			this.updatedBoundPropertyCallback = updatedBoundPropertyCallback;

			// A failed lookup throws before any event handler is attached, so a half-built worker
			// leaves no subscriptions behind.
			cachedSourceProperty = GetDependencyPropertyDescriptor(cachedSourceElementRef, sourceProperty);
			if (cachedSourceProperty == null) throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "Unable to resolve property {0}.", sourceProperty));

			cachedTargetProperty = GetDependencyPropertyDescriptor(cachedTargetElementRef, targetProperty);
			if (cachedTargetProperty == null) throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "Unable to resolve property {0}.", targetProperty));

			this.updateSourceTrigger = updateSourceTrigger;
			if (this.updateSourceTrigger == UpdateSourceTrigger.Default) {
				// Default takes the target property's own default trigger, e.g. TextBox.Text
				// resolves to LostFocus. Metadata that is not FrameworkPropertyMetadata falls back
				// to PropertyChanged.
				FrameworkPropertyMetadata metadata = cachedTargetProperty.DependencyProperty.GetMetadata(cachedTargetElementRef) as FrameworkPropertyMetadata;
				if (metadata != null)
					this.updateSourceTrigger = metadata.DefaultUpdateSourceTrigger;
				else
					this.updateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
			}
			// This check runs after Default is resolved, so a property whose default trigger is
			// Explicit also throws.
			if (this.updateSourceTrigger == UpdateSourceTrigger.Explicit) throw new InvalidOperationException("This class does not support UpdateSourceTrigger.Explicit.");

			// Add lifetime events
			cachedSourceElementRef.Loaded += new RoutedEventHandler(cachedSourceElementRef_Loaded);
			cachedSourceElementRef.Unloaded += new RoutedEventHandler(sourceElement_OnUnloaded);
			// The target's Loaded reuses the source handler on purpose. Whichever element loads
			// last makes OnLoaded find both loaded and bind.
			cachedTargetElementRef.Loaded += new RoutedEventHandler(cachedSourceElementRef_Loaded);
			// Unloading either element stops the link. A later Loaded of either one rebuilds it.
			cachedTargetElementRef.Unloaded += new RoutedEventHandler(targetElement_OnUnloaded);

			// Initialize (for when a SyncBindingWorker is recreated after being unloaded)
			OnLoaded();
		}

		/// <summary>
		/// Returns a value indicating if two objects are equal.
		/// </summary>
		/// <param name="x">The first object of the two objects being compared.</param>
		/// <param name="y">The second object of the two objects being compared.</param>
		/// <returns><c>true</c> if the objects are equal; otherwise <c>false</c>.</returns>
		private static bool AreEqual(object x, object y) {
			if (x == null) {
				if (y == null)
					return true;
				else
					return false;
			} else {
				if (y != null) {
					IComparable xComparable = x as IComparable;
					// When the first value implements IComparable, a CompareTo result of zero decides
					// equality in place of Equals. Two nulls are equal, and one null is never
					// equal to a non-null value.
					if (x is IComparable || (y is IComparable)) {
						if (xComparable == null)
							return x.Equals(y);
						return xComparable.CompareTo(y) == 0;
					} else {
						return x.Equals(y);		
					}
				} else
					return false;
			}
		}
		/// <summary>
		/// Occurs after the element has been loaded.
		/// </summary>
		private void OnLoaded() {
			// Build binding
			if (IsBound)
				return;
			// Both elements must be loaded. Otherwise binding waits for the next Loaded event.
			if (!cachedSourceElementRef.IsLoaded)
				return;
			if (!cachedTargetElementRef.IsLoaded)
				return;

			// Set before subscribing so a second Loaded cannot attach the handlers twice.
			this.IsBound = true;

			// Setup events
			cachedSourceProperty.AddValueChanged(cachedSourceElementRef, new EventHandler(cachedSourceProperty_ValueChanged));
			// With LostFocus, target edits reach the source only when focus leaves. Source changes
			// still reach the target at once.
			if (UpdateSourceTrigger.LostFocus == updateSourceTrigger)
				cachedTargetElementRef.LostFocus += new RoutedEventHandler(cachedTargetElement_LostFocus);
			else
				cachedTargetProperty.AddValueChanged(cachedTargetElementRef, new EventHandler(cachedTargetProperty_ValueChanged));

			// Do an initial value grab/set
			UpdateTarget();

			// Ensure there is a layout refresh so the parent layout will properly position the content
			cachedTargetElementRef.InvalidateMeasure();
		}
		/// <summary>
		/// Returns a <see cref="DependencyPropertyDescriptor"/>.
		/// </summary>
		/// <param name="element">The <see cref="FrameworkElement"/> to use to retrieve the <see cref="DependencyPropertyDescriptor"/>.</param>
		/// <param name="property">The property to retrieve as a <see cref="DependencyPropertyDescriptor"/>.</param>
		/// <returns>The <see cref="DependencyPropertyDescriptor"/> instance that represents the property.</returns>
		private static DependencyPropertyDescriptor GetDependencyPropertyDescriptor(object element, object property) {
			// Convert property to string
			DependencyProperty dependencyProperty = property as DependencyProperty;
			// Accepts a DependencyProperty or a non-empty name. A name is looked up with the
			// element's own type as owner. Anything else yields null, and the constructor turns
			// that into an ArgumentException.
			if (dependencyProperty != null)
				return DependencyPropertyDescriptor.FromProperty(dependencyProperty, element.GetType());
			string propertyName = property as string;
			if (!string.IsNullOrEmpty(propertyName))
				return DependencyPropertyDescriptor.FromName(propertyName, element.GetType(), element.GetType());
			return null;
		}
		/// <summary>
		/// Gets a value indicating if the source has been bound.
		/// </summary>
		/// <returns><c>true</c> if the source has been bound; otherwise <c>false</c>.</returns>
		private bool IsBound { get { return isBound; } set { isBound = value; } }
		/// <summary>
		/// Gets a value indicating if an update method is currently being executed.
		/// </summary>
		/// <returns><c>true</c> if an update method is currently being executed; otherwise <c>false</c>.</returns>
		private bool IsExecutingUpdate { get { return isExecutingUpdate; } set { isExecutingUpdate = value; } }
		/// <summary>
		/// Gets a value indicating if there are unsynchronized updates between the source and target properties.
		/// </summary>
		/// <returns><c>true</c> if there are unsynchronized updates between the source and target properties; otherwise <c>false</c>.</returns>
		internal bool IsSourceOutOfSync {
			get {
				object o = cachedTargetProperty.GetValue(cachedTargetElementRef);

				// The converter gets null for parameter and culture, here and in every other call.
				if (converter != null)
					o = converter.ConvertBack(o, cachedSourceProperty.PropertyType, null, null);

				// A ConvertBack result of Binding.DoNothing counts as out of sync.
				if (Binding.DoNothing != o) {
					object v = cachedSourceProperty.GetValue(cachedSourceElementRef);
					return !AreEqual(o, v);
				}
				return true;
			}
		}
		/// <summary>
		/// Occurs when the source element has been loaded.
		/// </summary>
		/// <param name="sender">The object that raised the event.</param>
		/// <param name="e">The arguments for the event.</param>
		private void cachedSourceElementRef_Loaded(object sender, RoutedEventArgs e) {
			OnLoaded();
		}
		/// <summary>
		/// Occurs when the source element has been unloaded.
		/// </summary>
		/// <param name="sender">The object that raised the event.</param>
		/// <param name="e">The arguments for the event.</param>
		private void sourceElement_OnUnloaded(object sender, RoutedEventArgs e) {
			OnUnload();
		}
		/// <summary>
		/// Occurs when the source property value changes.
		/// </summary>
		/// <param name="sender">The object that raised the event.</param>
		/// <param name="e">The arguments for the event.</param>
		private void cachedSourceProperty_ValueChanged(object sender, EventArgs e) {
			UpdateTarget();
		}
		/// <summary>
		/// Occurs when the target element loses focus.
		/// </summary>
		/// <param name="sender">The object that raised the event.</param>
		/// <param name="e">The arguments for the event.</param>
		private void cachedTargetElement_LostFocus(object sender, RoutedEventArgs e) {
			UpdateSource();
		}
		/// <summary>
		/// Occurs when the target property value changes.
		/// </summary>
		/// <param name="sender">The object that raised the event.</param>
		/// <param name="e">The arguments for the event.</param>
		private void cachedTargetProperty_ValueChanged(object sender, EventArgs e) {
			UpdateSource();
		}
		/// <summary>
		/// Occurs when the target element has been unloaded.
		/// </summary>
		/// <param name="sender">The object that raised the event.</param>
		/// <param name="e">The arguments for the event.</param>
		private void targetElement_OnUnloaded(object sender, RoutedEventArgs e) {
			OnUnload();
		}
		/// <summary>
		/// Occurs upon unload.
		/// </summary>
		private void OnUnload() {
			// Remove events
			if (IsBound) {
				IsBound = false;
				// A new delegate removes the old one because delegates compare equal by target and
				// method. The branch must mirror the one used in OnLoaded.
				cachedSourceProperty.RemoveValueChanged(cachedSourceElementRef, new EventHandler(cachedSourceProperty_ValueChanged));
				if (UpdateSourceTrigger.LostFocus == updateSourceTrigger)
					cachedTargetElementRef.LostFocus -= new RoutedEventHandler(cachedTargetElement_LostFocus);
				else
					cachedTargetProperty.RemoveValueChanged(cachedTargetElementRef, new EventHandler(cachedTargetProperty_ValueChanged));
			}
		}
		/// <summary>
		/// Returns the source value.
		/// </summary>
		/// <returns>An <see cref="Object"/> being the source value.</returns>
		[SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
		public object GetSourceValue() {
			return cachedSourceProperty.GetValue(this.cachedSourceElementRef);
		}
		/// <summary>
		/// Returns the target value.
		/// </summary>
		/// <returns>An <see cref="Object"/> being the target value.</returns>
		[SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
		public object GetTargetValue() {
			return cachedTargetProperty.GetValue(this.cachedTargetElementRef);
		}
		/// <summary>
		/// Updates the source.
		/// </summary>
		/// <returns><c>true</c> if synchronization of the value occurred; otherwise, <c>false</c>.</returns>
		/// <remarks>Synchronization will still not occur if the source and target values are identical.</remarks>
		public bool UpdateSource() {
			return UpdateSource(false);
		}
		/// <summary>
		/// Updates the source.
		/// </summary>
		/// <returns><c>true</c> if synchronization of the value occurred; otherwise, <c>false</c>.</returns>
		/// <param name="forceUpdate">Indicates whether the update should be forced even if the source and target values are identical.</param>
		public bool UpdateSource(bool forceUpdate) {
			// Reentrancy guard. Setting one side raises that side's change event, which calls the
			// opposite update. That call returns false here instead of bouncing the value back.
			if (!IsExecutingUpdate) {
				IsExecutingUpdate = true;
				try {
					object o = cachedTargetProperty.GetValue(cachedTargetElementRef);
					if (converter != null)
						o = converter.ConvertBack(o, cachedSourceProperty.PropertyType, null, null);
					// DoNothing skips the write. Control still falls through, so the callback runs
					// and true is returned.
					if (Binding.DoNothing != o) {
						if (!forceUpdate) {
							object v = cachedSourceProperty.GetValue(cachedSourceElementRef);
							// Returning here still clears the flag in finally, but it skips the
							// callback and returns false.
							if (AreEqual(o, v))
								return false;
						}

						// Synchronize value
						cachedSourceProperty.SetValue(cachedSourceElementRef, o);
						object result = cachedSourceProperty.GetValue(cachedSourceElementRef);
						// This is a reference comparison. Any stored value that is not the same
						// object that was set, such as a coerced value, is converted and written
						// back to the target so both sides agree.
						if (o != result) {
							if (converter != null)
								result = converter.Convert(result, cachedTargetProperty.PropertyType, null, null);
							if (Binding.DoNothing != result) {
								// In .NET 3.0, a TextBox will reset it's cursor to the beginning of the text.  To workaround this, we backup and reset the cursor
								if (cachedTargetElementRef is TextBox && cachedTargetProperty.DependencyProperty == TextBox.TextProperty) {
									// The selection is saved before the text is replaced and
									// restored afterwards, with its length capped at the new text
									// length. For example, a start of 5 and a length of 10 on text
									// that is now 8 long gives Select(5, 8).
									int selectionStart = ((TextBox)cachedTargetElementRef).SelectionStart;
									int selectionLength = ((TextBox)cachedTargetElementRef).SelectionLength;
									cachedTargetProperty.SetValue(cachedTargetElementRef, result);
									((TextBox)cachedTargetElementRef).SelectAll();
									((TextBox)cachedTargetElementRef).SelectedText = ((TextBox)cachedTargetElementRef).Text;
									((TextBox)cachedTargetElementRef).Select(selectionStart, Math.Min(selectionLength, ((TextBox)cachedTargetElementRef).Text.Length));
								} else // No TextBox workaround needed
									cachedTargetProperty.SetValue(cachedTargetElementRef, result);
							}
						}
					}
				} finally {
					// Cleared before the callback runs, so the callback may start further updates.
					IsExecutingUpdate = false;
				}
				// Reports the source element and property as the side that was written.
				if (updatedBoundPropertyCallback != null) updatedBoundPropertyCallback(cachedSourceElementRef, cachedSourceProperty);

				return true;
			} else
				return false;
		}
		/// <summary>
		/// Updates the target.
		/// </summary>
		/// <returns><c>true</c> if synchronization of the value occurred; otherwise, <c>false</c>.</returns>
		/// <remarks>Synchronization will still not occur if the source and target values are identical.</remarks>
		public bool UpdateTarget() {
			return UpdateTarget(false);
		}
		/// <summary>
		/// Updates the target.
		/// </summary>
		/// <returns><c>true</c> if synchronization of the value occurred; otherwise, <c>false</c>.</returns>
		/// <param name="forceUpdate">Indicates whether the update should be forced even if the source and target values are identical.</param>
		public bool UpdateTarget(bool forceUpdate) {
			if (!IsExecutingUpdate) {
				IsExecutingUpdate = true;
				try {
					object o = cachedSourceProperty.GetValue(cachedSourceElementRef);
					if (converter != null)
						o = converter.Convert(o, cachedTargetProperty.PropertyType, null, null);
					if (Binding.DoNothing != o) {
						if (!forceUpdate) {
							object v = cachedTargetProperty.GetValue(cachedTargetElementRef);
							if (AreEqual(o, v))
								return false;
						}

						// Synchronize value
						cachedTargetProperty.SetValue(cachedTargetElementRef, o);
						object result = cachedTargetProperty.GetValue(cachedTargetElementRef);
						// Same write-back as in UpdateSource, in the opposite direction. A coerced
						// target value is pushed back to the source.
						if (o != result) {
							if (converter != null)
								result = converter.ConvertBack(result, cachedSourceProperty.PropertyType, null, null);
							if (Binding.DoNothing != result) {
								// In .NET 3.0, a TextBox will reset it's cursor to the beginning of the text.  To workaround this, we backup and reset the cursor
								if (cachedSourceElementRef is TextBox && cachedSourceProperty.DependencyProperty == TextBox.TextProperty && UpdateSourceTrigger.PropertyChanged == updateSourceTrigger) {
									int selectionStart = ((TextBox)cachedSourceElementRef).SelectionStart;
									int selectionLength = ((TextBox)cachedSourceElementRef).SelectionLength;
									cachedSourceProperty.SetValue(cachedSourceElementRef, result);
									((TextBox)cachedSourceElementRef).SelectAll();
									((TextBox)cachedSourceElementRef).SelectedText = ((TextBox)cachedSourceElementRef).Text;
									((TextBox)cachedSourceElementRef).Select(selectionStart, Math.Min(selectionLength, ((TextBox)cachedSourceElementRef).Text.Length));
								} else // No TextBox workaround needed
									cachedSourceProperty.SetValue(cachedSourceElementRef, result);
							}
						}
					}
				} finally {
					IsExecutingUpdate = false;
				}
				// Reports the target element and property as the side that was written.
				if (updatedBoundPropertyCallback != null) updatedBoundPropertyCallback(cachedTargetElementRef, cachedTargetProperty);

				return true;
			} else
				return false;
		}
	}
}
