namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives
{
	/// <summary>
	/// Attached behavior. When CloseOnSingleSelection is true on an EnumListBox, picking an item
	/// closes the popup that hosts the list.
	/// </summary>
	public abstract class EnumListBoxDropDownBehavior : DropDownBehavior
	{

		/// <summary>
		/// Identifies the AttachedProperty for the CloseOnSingleSelection property.
		/// </summary>
		public static readonly System.Windows.DependencyProperty CloseOnSingleSelectionProperty = System.Windows.DependencyProperty.RegisterAttached("CloseOnSingleSelection", typeof(bool), typeof(EnumListBoxDropDownBehavior), new System.Windows.FrameworkPropertyMetadata((bool)(false), OnCloseOnSingleSelectionPropertyValueChanged));

		/// <summary>
		/// Gets whether the element closes the popup.
		/// </summary>
		/// <param name="obj">The <see cref="EnumListBox"/> being operated on.</param>
		/// <returns>An <see cref="System.Boolean"/> containing the value.</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters")]
		public static bool GetCloseOnSingleSelection(EnumListBox obj)
		{
			if (obj == null)
				throw new System.ArgumentNullException("obj");

			return (bool)obj.GetValue(CloseOnSingleSelectionProperty);
		}

		/// <summary>
		/// Sets whether the element closes the popup.
		/// </summary>
		/// <param name="obj">The <see cref="EnumListBox"/> being operated on.</param>
		/// <param name="value">An <see cref="System.Boolean"/> containing the value.</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters")]
		public static void SetCloseOnSingleSelection(EnumListBox obj, bool value)
		{
			if (obj == null)
				throw new System.ArgumentNullException("obj");

			obj.SetValue(CloseOnSingleSelectionProperty, value);
		}

		/// <summary>
		/// Called when the value of the CloseOnSingleSelection property changes.
		/// </summary>
		/// <param name="d">The <see cref="System.Windows.DependencyObject" /> whose property changed.</param>
		/// <param name="o">A <see cref="System.Windows.DependencyPropertyChangedEventArgs" /> that contains the event data.</param>
		private static void OnCloseOnSingleSelectionPropertyValueChanged(System.Windows.DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs o)
		{
			// WPF raises this callback only when the value actually changes, so setting true twice
			// does not subscribe the handler twice. Elements that are not an EnumListBox are
			// ignored.
			if (d is EnumListBox control)
			{
				if (GetCloseOnSingleSelection(control))
					control.SelectionChanged += OnEnumListBoxSelectionChanged;
				else
					control.SelectionChanged -= OnEnumListBoxSelectionChanged;
			}
		}

		/// <summary>
		/// Handles the SelectionChanged event of the enumList control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A <see cref="System.Windows.Controls.SelectionChangedEventArgs" /> that contains the event data.</param>
		private static void OnEnumListBoxSelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
		{
			// The flag is read again here. Multiple and Extended selection modes leave the popup
			// open so several items can be picked.
			if (sender is EnumListBox enumListBox && (GetCloseOnSingleSelection(enumListBox)))
			{
				if (enumListBox.SelectionMode == System.Windows.Controls.SelectionMode.Single)
				{
					// The event is marked handled only when ClosePopup returns true; otherwise it
					// keeps routing.
					if (DropDownBehavior.ClosePopup((System.Windows.DependencyObject)sender))
						e.Handled = true;
				}
			}
		}
	}
}
