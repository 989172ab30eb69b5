namespace QuaneniaSoftware.Windows.Controls.Editors {
	using System;
	using System.Collections.Specialized;
	using System.Diagnostics.CodeAnalysis;
	using System.Linq;
	using System.Windows;
	using System.Windows.Automation.Peers;
	using System.Windows.Automation.Provider;
	using System.Windows.Baml2006;
	using System.Windows.Controls;
	using System.Windows.Controls.Primitives;
	using System.Windows.Data;
	using System.Windows.Input;
	using System.Windows.Markup;
	using System.Windows.Media.Animation;
	using Internal;
	using QuaneniaSoftware.Windows;
	using QuaneniaSoftware.Windows.Data;
	using QuaneniaSoftware.Windows.Media;

	/// <summary>
	/// A star-style input whose items are RatingItem containers. Value is a 1-based count of filled
	/// items and is null when unset; while it is null, AverageValue is drawn instead.
	/// </summary>
	public class Rating : ItemsControl {
		
		// Fields
		private bool isItemCountChangeInProgress;
		/// <summary>
		/// One converter is shared by every instance to give each item the orientation opposite to
		/// the control's. Horizontal maps to Vertical, and anything else, including a null or
		/// non-Orientation value, maps to Horizontal.
		/// </summary>
		private static IValueConverter oppValueConverter;
		/// <summary>
		/// True from the first item hover until the mouse leaves. While it is set, changes to Value
		/// and AverageValue do not redraw the items, so the hover preview stays on screen.
		/// </summary>
		private bool isPreviewingValueOnMouseOver;

		/// <summary>Identifies the <see cref="ValueChanged"/> routed event.</summary>
		public static readonly RoutedEvent ValueChangedEvent;

		// Dependency properties
		/// <summary>Identifies the <see cref="AverageValue"/> dependency property.</summary>
		public static readonly DependencyProperty AverageValueProperty;
		/// <summary>Identifies the <see cref="IsReadOnly"/> dependency property.</summary>
		public static readonly DependencyProperty IsReadOnlyProperty;
		/// <summary>Identifies the <see cref="ItemCount"/> dependency property.</summary>
		public static readonly DependencyProperty ItemCountProperty;
		/// <summary>Identifies the <see cref="Orientation"/> dependency property.</summary>
		public static readonly DependencyProperty OrientationProperty;
		/// <summary>Identifies the <see cref="Value"/> dependency property.</summary>
		public static readonly DependencyProperty ValueProperty;

		/// <summary>Occurs when the <see cref="Value"/> property value changes.</summary>
		public event EventHandler<PropertyChangedRoutedEventArgs<double?>> ValueChanged {
			add {
				// Null handlers are ignored rather than passed to AddHandler.
				if (value != null) {
					this.AddHandler(Rating.ValueChangedEvent, value);
				}
			}
			remove {
				if (value != null) {
					this.RemoveHandler(Rating.ValueChangedEvent, value);
				}
			}
		}

		/// <summary>Provides static initialization when the type is first initialized.</summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static Rating() {
			OrientationProperty = DependencyProperty.Register("Orientation", typeof(Orientation), typeof(Rating), new FrameworkPropertyMetadata(Orientation.Horizontal));
			DefaultStyleKeyProperty.OverrideMetadata(typeof(Rating), new FrameworkPropertyMetadata(typeof(Rating)));
			ValueProperty = DependencyProperty.Register("Value", typeof(double?), typeof(Rating), new FrameworkPropertyMetadata(null, new PropertyChangedCallback(OnValuePropertyChanged)));
			// Reading RatingItem's events here runs RatingItem's static constructor first, so both
			// event fields are registered before they are used.
			EventManager.RegisterClassHandler(typeof(Rating), RatingItem.ItemMouseEnterEvent, new RoutedEventHandler(OnItemMouseEnter));
			EventManager.RegisterClassHandler(typeof(Rating), RatingItem.ClickEvent, new RoutedEventHandler(OnItemClick));
			CommandManager.RegisterClassCommandBinding(typeof(Rating), new CommandBinding(ApplicationCommands.Delete, new ExecutedRoutedEventHandler(OnApplicationsDeleteExecuted), new CanExecuteRoutedEventHandler(OnApplicationsDeleteCanExecute)));
			// Must run before the class handler below, which needs the registered event.
			Rating.ValueChangedEvent = EventManager.RegisterRoutedEvent("ValueChanged", RoutingStrategy.Bubble, typeof(EventHandler<PropertyChangedRoutedEventArgs<double?>>), typeof(Rating));
			// The class handler forwards to the virtual OnValueChanged, so derived classes can
			// react without subscribing.
			EventManager.RegisterClassHandler(typeof(Rating), Rating.ValueChangedEvent, new EventHandler<PropertyChangedRoutedEventArgs<double?>>(OnValueChanged));
			Rating.AverageValueProperty = DependencyProperty.Register("AverageValue", typeof(double), typeof(Rating), new FrameworkPropertyMetadata((object)((double)0.0), new PropertyChangedCallback(Rating.OnAverageValuePropertyChanged)));
			Rating.IsReadOnlyProperty = DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(Rating), new FrameworkPropertyMetadata((object)false));
			// The default of 0 means no items exist until ItemCount is set or items are added.
			Rating.ItemCountProperty = DependencyProperty.Register("ItemCount", typeof(int), typeof(Rating), new FrameworkPropertyMetadata((object)0, new PropertyChangedCallback(Rating.OnItemCountPropertyChanged)));
			Rating.oppValueConverter = new DelegateConverter() {
				ConvertCallback = (value, targetType, parameter, culture) => {
					Orientation? orientation = value as Orientation?;
					if ((orientation.HasValue) && (orientation.Value == Orientation.Horizontal)) {
						return Orientation.Vertical;
					}
					return Orientation.Horizontal;
				}
			};
		}

		/// <summary>Initializes a new instance of the <see cref="Rating"/> class.</summary>
		public Rating() : base() {
			// Containers are created after items are added, so item visuals can only be set once
			// the generator reports them generated.
			this.ItemContainerGenerator.StatusChanged += new EventHandler(this.OnItemContainerGeneratorStatusChanged);
		}

		/// <summary>Called when the <see cref="AverageValue"/> dependency property value changes.</summary>
		/// <param name="d">The <see cref="DependencyObject"/> on which the property value is changing.</param>
		/// <param name="e">Event data for the event.</param>
		private static void OnAverageValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			if (d == null) return;
			Rating rating = d as Rating;
			if (rating == null) return;
			if (!rating.isPreviewingValueOnMouseOver) {
				rating.SetSelectedRatingItemValues();
			}
		}

		/// <summary>Occurs when the user clicks a visible part of the control.</summary>
		/// <param name="sender">The object that triggered the event.</param>
		/// <param name="e">Event data for the event.</param>
		private static void OnItemClick(object sender, RoutedEventArgs e) {
			if (sender == null) return;
			Rating rating = sender as Rating;
			if (rating == null) return;
			// Clicks are ignored in read-only mode.
			if (rating.IsReadOnly) return;
			RatingItem ratingItem = e.OriginalSource as RatingItem;
			if (ratingItem == null) return;
			// Value is the index plus one: clicking the third item (index 2) sets Value to 3.
			rating.Value = rating.ItemContainerGenerator.IndexFromContainer(ratingItem) + 1;
		}

		/// <summary>Returns a value indicating if the <see cref="System.Windows.Input.ApplicationCommands.Delete"/> command can execute.</summary>
		/// <param name="sender">The object that triggered the event.</param>
		/// <param name="e">Event data for the event.</param>
		private static void OnApplicationsDeleteCanExecute(object sender, CanExecuteRoutedEventArgs e) {
			Rating rating = sender as Rating;
			if (rating == null) return;
			// Delete is offered only when a value is set. The event is marked handled either way,
			// so it stops at this control.
			e.CanExecute = rating.Value != null;
			e.Handled = true;
		}

		/// <summary>Executes the <see cref="System.Windows.Input.ApplicationCommands.Delete"/> command.</summary>
		/// <param name="sender">The object that triggered the event.</param>
		/// <param name="e">Event data for the event.</param>
		private static void OnApplicationsDeleteExecuted(object sender, ExecutedRoutedEventArgs e) {
			if (sender == null) return;
			Rating rating = sender as Rating;
			if (rating != null) {
				// With Value null, the items fall back to showing AverageValue.
				rating.Value = null;
				e.Handled = true;
			}
		}

		/// <summary>Occurs when the status of the <see cref="ItemsControl.ItemContainerGenerator"/> changes.</summary>
		/// <param name="sender">The object that triggered the event.</param>
		/// <param name="e">Generic event arguments.</param>
		private void OnItemContainerGeneratorStatusChanged(object sender, EventArgs e) {
			// Redrawing waits for this status, because ContainerFromIndex gives no container
			// before generation finishes.
			if (this.ItemContainerGenerator.Status != System.Windows.Controls.Primitives.GeneratorStatus.ContainersGenerated) {
				return;
			}
			this.SetSelectedRatingItemValues();
		}

		/// <summary>Called when the <see cref="ItemCount"/> dependency property value changes.</summary>
		/// <param name="d">The <see cref="DependencyObject"/> on which the property value is changing.</param>
		/// <param name="e">Event data for the event.</param>
		private static void OnItemCountPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			if (d == null) return;
			Rating rating = d as Rating;
			if (rating == null) return;
			// Adding or removing items below runs OnItemsChanged, which writes ItemCount back.
			// This flag keeps that write from re-entering this loop, and OnItemsChanged's own flag
			// keeps its write from adding items twice.
			if (rating.isItemCountChangeInProgress) return;
			rating.isItemCountChangeInProgress = true;
			try {
				int itemCount = (int)e.NewValue;
				while (rating.Items.Count < itemCount) {
					rating.Items.Add(new RatingItem());
				}
				while (rating.Items.Count > itemCount) {
					// Removes at position itemCount - 1 (0 for a count of zero) until the counts
					// match; going from 5 to 3 removes index 2 twice.
					rating.Items.RemoveAt(Math.Max(itemCount - 1, 0));
				}
			}
			finally {
				rating.isItemCountChangeInProgress = false;
			}
			// The redraw runs after the flag is cleared, so the new containers get current values.
			rating.SetSelectedRatingItemValues();
		}

		/// <summary>Occurs when the mouse enters a visible part of the control.</summary>
		/// <param name="sender">The object that triggered the event.</param>
		/// <param name="e">Event data for the event.</param>
		private static void OnItemMouseEnter(object sender, RoutedEventArgs e) {
			if (sender == null) return;
			Rating rating = sender as Rating;
			if (rating == null) return;
			if (rating.IsReadOnly) return;
			// Set before the generator check, so later Value changes do not redraw even when no
			// hover highlight could be drawn.
			rating.isPreviewingValueOnMouseOver = true;
			if (rating.ItemContainerGenerator.Status != System.Windows.Controls.Primitives.GeneratorStatus.ContainersGenerated) return;
			RatingItem ratingItem = e.OriginalSource as RatingItem;
			if (ratingItem == null) return;
			int index = rating.ItemContainerGenerator.IndexFromContainer(ratingItem);
			for (int i = 0; i < rating.Items.Count; i++) {
				RatingItem mouseOverRatingItem = rating.ItemContainerGenerator.ContainerFromIndex(i) as RatingItem;
				if (mouseOverRatingItem != null) {
					// The preview shows whole glyphs only, and any fractional fill from the stored
					// value is reset.
					mouseOverRatingItem.Value = 1.0;
					// Items up to and including the hovered one turn Hover; hovering index 2
					// highlights the first three.
					if (i > index) {
						mouseOverRatingItem.State = RatingItemState.Normal;
					}
					else {
						mouseOverRatingItem.State = RatingItemState.Hover;
					}
				}
			}
		}

		/// <summary>Called when the <see cref="Rating.ValueChanged"/> event is raised.</summary>
		/// <param name="sender">The object that triggered the event.</param>
		/// <param name="e">Event arguments.</param>
		private static void OnValueChanged(object sender, PropertyChangedRoutedEventArgs<double?> e) {
			Rating rating = sender as Rating;
			if (rating == null) return;
			rating.OnValueChanged(e);
		}

		/// <summary>Called when the <see cref="Value"/> dependency property value changes.</summary>
		/// <param name="d">The <see cref="DependencyObject"/> on which the property value is changing.</param>
		/// <param name="e">Event data for the event.</param>
		private static void OnValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			if (d == null) return;
			Rating rating = d as Rating;
			if (rating == null) return;
			// During a hover preview the redraw is left to OnMouseLeave, but the event below is
			// still raised.
			if (!rating.isPreviewingValueOnMouseOver) {
				rating.SetSelectedRatingItemValues();
			}
			rating.RaiseEvent(new PropertyChangedRoutedEventArgs<double?>(Rating.ValueChangedEvent, (double?)e.OldValue, (double?)e.NewValue, rating));
		}

		/// <summary>Sets the <see cref="RatingItem"/> values in the control.</summary>
		private void SetSelectedRatingItemValues() {
			if (this.ItemContainerGenerator.Status != System.Windows.Controls.Primitives.GeneratorStatus.ContainersGenerated) return;

			// Value takes precedence over AverageValue when it is set.
			double fillValue = this.AverageValue;
			if (this.Value != null) {
				fillValue = this.Value.Value;
			}
			for (int i = 0; i < this.Items.Count; i++) {
				RatingItem ratingItem = this.ItemContainerGenerator.ContainerFromIndex(i) as RatingItem;
				if (ratingItem != null) {
					// Item i is filled when i is below the whole part of fillValue, or equals it
					// while a fraction remains. For 3.4, items 0–2 get 1.0, item 3 gets 0.4, and
					// item 4 onward is Normal.
					if (((fillValue % 1.0 > 0) && (i < ((int)fillValue + 1))) || (i < ((int)fillValue))) {
						if (i < (int)fillValue) {
							ratingItem.Value = 1.0;
						}
						else {
							ratingItem.Value = fillValue % 1.0;
						}
						// Selected marks a user value; SelectedAlternate marks the average.
						if (this.Value != null) {
							ratingItem.State = RatingItemState.Selected;
						}
						else {
							ratingItem.State = RatingItemState.SelectedAlternate;
						}
					}
					else {
						// Unfilled items are reset to a full value, so a fraction from an earlier
						// fill does not persist.
						ratingItem.Value = 1;
						ratingItem.State = RatingItemState.Normal;
					}
				}
			}
		}


		// Properties
		/// <summary>Gets or sets the average value.</summary>
		/// <value>The average value.</value>
		public double AverageValue {
			get { return (double)this.GetValue(Rating.AverageValueProperty); }
			set { this.SetValue(Rating.AverageValueProperty, value); }
		}

		/// <summary>Creates or identifies the element that is used to display the given item.</summary>
		/// <returns>The element that is used to display the given item.</returns>
		protected override DependencyObject GetContainerForItemOverride() {
			return new RatingItem();
		}

		/// <summary>Determines if the specified item is (or is eligible to be) its own container.</summary>
		/// <param name="item">The item.</param>
		/// <returns>true if the item is (or is eligible to be) its own container; otherwise, false.</returns>
		protected override bool IsItemItsOwnContainerOverride(object item) {
			// Lets the RatingItem instances added by ItemCount serve as their own containers.
			return item is RatingItem;
		}


		/// <summary>Gets or sets a value indicating whether the <see cref="Rating"/> is read-only.</summary>
		public bool IsReadOnly {
			get { return (bool)this.GetValue(Rating.IsReadOnlyProperty); }
			set { this.SetValue(Rating.IsReadOnlyProperty, value); }
		}

		/// <summary>Gets or sets the <see cref="ItemCount"/> property value.</summary>
		/// <value>The item count.</value>
		public int ItemCount {
			get { return (int)this.GetValue(Rating.ItemCountProperty); }
			set { this.SetValue(Rating.ItemCountProperty, value); }
		}

		/// <summary>Called when the collection of items exposed by the control (as defined by the <see cref="ItemsControl.ItemsSource"/> property) changes.</summary>
		/// <param name="e">Event arguments.</param>
		protected override void OnItemsChanged(NotifyCollectionChangedEventArgs e) {
			base.OnItemsChanged(e);
			// Keeps ItemCount equal to Items.Count when items change from outside. The flag stops
			// OnItemCountPropertyChanged from adding or removing items in reply.
			if (!this.isItemCountChangeInProgress) {
				try {
					this.isItemCountChangeInProgress = true;
					this.ItemCount = this.Items.Count;
				}
				finally {
					this.isItemCountChangeInProgress = false;
				}
				this.SetSelectedRatingItemValues();
			}
		}

		/// <summary>Called when the mouse leaves the control.</summary>
		/// <param name="e">Event data for the event.</param>
		protected override void OnMouseLeave(MouseEventArgs e) {
			base.OnMouseLeave(e);
			// Read-only mode never starts a preview, so unless one began before, there is none to end here.
			if (this.IsReadOnly && !this.isPreviewingValueOnMouseOver) return;
			this.isPreviewingValueOnMouseOver = false;
			this.SetSelectedRatingItemValues();
		}

		/// <summary>Called when the <see cref="Rating.ValueChanged"/> event occurs.</summary>
		/// <param name="e">Event data for the event.</param>
		[SuppressMessage("Microsoft.Design", "CA1006:DoNotNestGenericTypesInMemberSignatures")]
		protected virtual void OnValueChanged(PropertyChangedRoutedEventArgs<double?> e) {
		}

		/// <summary>Gets or sets the orientation when the value is between two rating items.</summary>
		/// <value>The orientation when the value is between two rating items.</value>
		public Orientation Orientation {
			get { return (Orientation)this.GetValue(Rating.OrientationProperty); }
			set { this.SetValue(Rating.OrientationProperty, value); }
		}


		/// <summary>Gets or sets the <see cref="Value"/> property.</summary>
		/// <value>The value.</value>
		/// <remarks>Override this property if any custom logic or validation is required.</remarks>
		[SuppressMessage("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods")]
		public double? Value {
			get { return (double?)this.GetValue(Rating.ValueProperty); }
			set { this.SetValue(Rating.ValueProperty, value); }
		}

		/// <summary>Prepares the specified element to display the specified item.</summary>
		/// <param name="element">Element used to display the specified item.</param>
		/// <param name="item">Specified item to display.</param>
		protected override void PrepareContainerForItemOverride(DependencyObject element, object item) {
			base.PrepareContainerForItemOverride(element, item);
			RatingItem ratingItem = element as RatingItem;
			if (ratingItem == null) return;
			// Each item takes the control's orientation for the direction of a partial fill, and
			// the opposite one for its own Orientation.
			ratingItem.SetBinding(RatingItem.ValueOrientationDependencyProperty, new Binding("Orientation") { Source = this });
			ratingItem.SetBinding(RatingItem.OrientationDependencyProperty, new Binding("Orientation") { Source = this, Converter = Rating.oppValueConverter });
		}
	}
}
