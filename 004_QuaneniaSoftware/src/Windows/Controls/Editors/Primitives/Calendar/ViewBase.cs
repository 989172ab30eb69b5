#define CODE_ANALYSIS

using System;
using System.Windows;
using System.Windows.Input;

#pragma warning disable 0419

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar {
	/// <summary>
	/// Represents the base class used by all view content controls.
	/// </summary>
	[System.ComponentModel.DesignTimeVisible(false)]
	public abstract class ViewBase : ViewContentControlBase, ICalendarRefreshable {

		/// <summary>Identifies the <see cref="AreTransitionAnimationsEnabled"/> dependency property.</summary>
		public static readonly DependencyProperty AreTransitionAnimationsEnabledProperty;
		/// <summary>Identifies the <see cref="BackwardTransition"/> dependency property.</summary>
		public static readonly DependencyProperty BackwardTransitionProperty;
		/// <summary>Identifies the <see cref="ForwardTransition"/> dependency property.</summary>
		public static readonly DependencyProperty ForwardTransitionProperty;
		/// <summary>Identifies the <see cref="PreviousDate"/> dependency property.</summary>
		public static readonly DependencyProperty PreviousDateProperty;
		/// <summary>Identifies the <see cref="TransitionSelector"/> dependency property.</summary>
		public static readonly DependencyProperty TransitionSelectorProperty;

		// Private readonly properties
		private static readonly DependencyPropertyKey PreviousDatePropertyKey;
		private static readonly DependencyPropertyKey TransitionSelectorPropertyKey;

		#region Static Constructor

		/// <summary>
		/// Initializes static members of the <see cref="ViewBase"/> class.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static ViewBase() {

			// Modify the default value of some inherited dependency properties
			UIElement.FocusableProperty.OverrideMetadata(typeof(ViewBase), new FrameworkPropertyMetadata(false));
			// Views are not focusable and arrow keys do not move focus between their children.
			KeyboardNavigation.DirectionalNavigationProperty.OverrideMetadata(typeof(ViewBase), new FrameworkPropertyMetadata(KeyboardNavigationMode.None));

			// Register dependency properties
			ForwardTransitionProperty = DependencyProperty.Register("ForwardTransition", typeof(QuaneniaSoftware.Windows.Media.Animation.Transition), typeof(ViewBase), new FrameworkPropertyMetadata(null));

			BackwardTransitionProperty = DependencyProperty.Register("BackwardTransition", typeof(QuaneniaSoftware.Windows.Media.Animation.Transition), typeof(ViewBase), new FrameworkPropertyMetadata(null));

			// Shares the property identifier registered on MonthCalendar instead of registering a
			// new one.
			AreTransitionAnimationsEnabledProperty = MonthCalendar.AreTransitionAnimationsEnabledProperty.AddOwner(typeof(ViewBase));

			// The default is read once when the type is initialized, so it stays the day the type
			// was loaded.
			PreviousDatePropertyKey = DependencyProperty.RegisterReadOnly("PreviousDate", typeof(DateTime), typeof(ViewBase), new FrameworkPropertyMetadata(DateTime.Today));
			// The public identifier comes from the key, so the key must be registered first.
			PreviousDateProperty = PreviousDatePropertyKey.DependencyProperty;

			TransitionSelectorPropertyKey = DependencyProperty.RegisterReadOnly("TransitionSelector", typeof(QuaneniaSoftware.Windows.Media.Animation.TransitionSelector), typeof(ViewBase), new FrameworkPropertyMetadata(null));
			// Public code can read this property but can set it only through the key, meaning in
			// this class or subclasses.
			TransitionSelectorProperty = TransitionSelectorPropertyKey.DependencyProperty;
		}
		#endregion

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="ViewBase"/> class.
		/// </summary>
		protected ViewBase() {
			// Each instance gets its own selector, with the callback bound to that instance's
			// dates and transition properties.
			this.TransitionSelector = new QuaneniaSoftware.Windows.Media.Animation.DelegateTransitionSelector() {
				Callback = this.OnSelectTransition,
			};
		}
		#endregion

		#region Methods

		#region Public Methods

		/// <summary>
		/// Refreshes the contents of the view.
		/// </summary>
		public virtual void Refresh() {
		}

		#endregion
		#endregion

		#region Properties

		#region AreTransitionAnimationsEnabled Property

		/// <summary>
		/// Gets or sets whether transitions between views are animated.
		/// </summary>
		/// <value>true if transitions between views are animated; otherwise, false.</value>
		public bool AreTransitionAnimationsEnabled {
			get { return (bool)this.GetValue(AreTransitionAnimationsEnabledProperty); }
			set { this.SetValue(AreTransitionAnimationsEnabledProperty, value); }
		}
		#endregion

		#region BackwardTransition Property

		/// <summary>
		/// Gets or sets the <see cref="QuaneniaSoftware.Windows.Media.Animation.Transition"/> used when the date changes to a later date.
		/// </summary>
		/// <value>The <see cref="QuaneniaSoftware.Windows.Media.Animation.Transition"/> used when the date changes to a later date.</value>
		public QuaneniaSoftware.Windows.Media.Animation.Transition BackwardTransition {
			get { return (QuaneniaSoftware.Windows.Media.Animation.Transition)this.GetValue(BackwardTransitionProperty); }
			set { this.SetValue(BackwardTransitionProperty, value); }
		}
		#endregion

		#region ForwardTransition Property

		/// <summary>
		/// Gets or sets the <see cref="QuaneniaSoftware.Windows.Media.Animation.Transition"/> used when the date changes to an earlier date.
		/// </summary>
		/// <value>The <see cref="QuaneniaSoftware.Windows.Media.Animation.Transition"/> used when the date changes to an earlier date.</value>
		public QuaneniaSoftware.Windows.Media.Animation.Transition ForwardTransition {
			get { return (QuaneniaSoftware.Windows.Media.Animation.Transition)this.GetValue(ForwardTransitionProperty); }
			set { this.SetValue(ForwardTransitionProperty, value); }
		}
		#endregion

		#region Date Property (Override)

		/// <summary>
		/// Called when the value of the <see cref="P:Date"/> property has changed.
		/// </summary>
		/// <param name="oldValue">The previous <see cref="P:Date"/> value.</param>
		/// <param name="newValue">The new <see cref="P:Date"/> value.</param>
		protected override void OnDateChanged(DateTime oldValue, DateTime newValue) {
			// Call the base implementation
			base.OnDateChanged(oldValue, newValue);

			// Copy the existing date to the previous date property
			this.PreviousDate = oldValue;
		}
		#endregion

		#region PreviousDate Property

		/// <summary>
		/// Gets or privately sets the previous date value.
		/// </summary>
		/// <value>The previous <see cref="P:Date"/> value.</value>
		public DateTime PreviousDate {
			get { return (DateTime)this.GetValue(PreviousDateProperty); }
			// Set only from OnDateChanged, so it always holds the Date value from before the last
			// change.
			private set { this.SetValue(PreviousDatePropertyKey, value); }
		}
		#endregion

		#region TransitionSelector Property

		/// <summary>
		/// Gets or sets the transition selector to choose an appropriate <see cref="T:QuaneniaSoftware.Windows.Media.Animation.Transition"/> based on the state transition being made.
		/// </summary>
		/// <value>The <see cref="T:QuaneniaSoftware.Windows.Media.Animation.TransitionSelector"/> to choose an appropriate <see cref="T:QuaneniaSoftware.Windows.Media.Animation.Transition"/> based on the state transition being made.</value>
		public QuaneniaSoftware.Windows.Media.Animation.TransitionSelector TransitionSelector {
			get { return (QuaneniaSoftware.Windows.Media.Animation.TransitionSelector)this.GetValue(TransitionSelectorProperty); }
			protected set { this.SetValue(TransitionSelectorPropertyKey, value); }
		}
		#endregion

		#endregion

		/// <summary>
		/// Moving to a later Date returns BackwardTransition, and moving to an earlier Date returns
		/// ForwardTransition.
		/// </summary>
		private QuaneniaSoftware.Windows.Media.Animation.Transition OnSelectTransition(QuaneniaSoftware.Windows.Media.Animation.TransitionPresenter presenter, object newContent, object oldContent) {
			if (this.AreTransitionAnimationsEnabled) {
				if (this.PreviousDate < this.Date)
					return this.BackwardTransition;
				else
					if (this.PreviousDate > this.Date)
						return this.ForwardTransition;
			}

			// Returned when animations are disabled or the date has not changed.
			return null;
		}
	}
}
