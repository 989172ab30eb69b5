namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives
{
	/// <summary>
	/// A combo box that by default leaves plain Up and Down keys to its host instead of changing
	/// the selection. It is not focusable itself.
	/// </summary>
	[System.ComponentModel.DesignTimeVisible(false)]
	public class InlineComboBox : System.Windows.Controls.ComboBox
	{
		/// <summary>
		/// Identifies the IsDefaultUpDownHandlingEnabled dependency property.
		/// </summary>
		public static readonly System.Windows.DependencyProperty IsDefaultUpDownHandlingEnabledProperty = System.Windows.DependencyProperty.Register("IsDefaultUpDownHandlingEnabled", typeof(bool), typeof(InlineComboBox), new System.Windows.FrameworkPropertyMetadata((bool)(false)));

		/// <summary>
		/// Initializes the <see cref="InlineComboBox"/> class.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static InlineComboBox()
		{
			// Not focusable, so focus rests on a descendant, which OnDropDownClosed focuses again.
			System.Windows.UIElement.FocusableProperty.OverrideMetadata(typeof(InlineComboBox), new System.Windows.FrameworkPropertyMetadata((bool)(false)));
			System.Windows.FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(InlineComboBox), new System.Windows.FrameworkPropertyMetadata((object)typeof(InlineComboBox)));
		}

		/// <summary>
		/// Gets or sets whether the built-in up/down handling is enabled.
		/// </summary>
		/// <value>
		///     <c>true</c> if the built-in up/down handling is enabled; otherwise, <c>false</c>.</value>
		public bool IsDefaultUpDownHandlingEnabled
		{
			get
			{
				return (bool)this.GetValue(IsDefaultUpDownHandlingEnabledProperty);
			}
			set
			{
				this.SetValue(IsDefaultUpDownHandlingEnabledProperty, value);
			}
		}

		/// <summary>
		/// Raises the <see cref="OnTextInput" /> routed event.
		/// </summary>
		/// <param name="e">A <see cref="System.Windows.Input.TextCompositionEventArgs" /> that contains the event data.</param>
		protected override void OnTextInput(System.Windows.Input.TextCompositionEventArgs e)
		{
			if (e == null)
				throw new System.ArgumentNullException(nameof(e));

			// Create an event args, but base the Source on this element
			var newEventArgs = new System.Windows.Input.TextCompositionEventArgs(e.Device, e.TextComposition);
			newEventArgs.RoutedEvent = e.RoutedEvent;
			newEventArgs.Source = this;
			base.OnTextInput(newEventArgs);

			// Copy the handled state of the new event back to the original event
			e.Handled = newEventArgs.Handled;
		}

		/// <summary>
		/// Called when the <see cref="System.Windows.Controls.ComboBox.DropDownClosed"/> event occurs.
		/// </summary>
		/// <param name="e">The data for the event.</param>
		protected override void OnDropDownClosed(System.EventArgs e)
		{
			// Restore focus to the first focusable descendant so a key up/down will work without losing focus
			var descendant = QuaneniaSoftware.Windows.Media.VisualTreeHelperExtended.GetFirstFocusableDescendant(this);
			if (descendant != null)
				descendant.Focus();

			// Focus moves before the base call raises DropDownClosed, so handlers already see the
			// restored focus.
			base.OnDropDownClosed(e);
		}

		/// <summary>
		/// Called before the <see cref="E:System.Windows.UIElement.KeyDown" /> event occurs.
		/// </summary>
		/// <param name="e">The data for the event.</param>
		protected override void OnKeyDown(System.Windows.Input.KeyEventArgs e)
		{
			if (e == null)
				throw new System.ArgumentNullException(nameof(e));

			if (!this.IsDefaultUpDownHandlingEnabled)
			{
				// While Alt is held, WPF reports Key.System and puts the real key in SystemKey.
				switch (e.Key == System.Windows.Input.Key.System ? e.SystemKey : e.Key)
				{
					case System.Windows.Input.Key.Down:
					case System.Windows.Input.Key.Up:
						// Alt+Up/Down, and arrows pressed while the list is open, still get the
						// default handling. Otherwise the early return leaves the event unhandled,
						// so it bubbles to the host.
						if (((e.KeyboardDevice.Modifiers & System.Windows.Input.ModifierKeys.Alt) == System.Windows.Input.ModifierKeys.Alt) || (this.IsDropDownOpen))
							break;

						// Do not call the base implementation that does the default arrow key handling
						return;
				}
			}

			base.OnKeyDown(e);
		}
	}
}
