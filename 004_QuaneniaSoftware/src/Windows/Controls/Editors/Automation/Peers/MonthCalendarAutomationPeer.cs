namespace QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers {
	using System;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using System.Security.Permissions;
	using System.Windows;
	using System.Windows.Automation;
	using System.Windows.Automation.Peers;
	using System.Windows.Automation.Provider;

	/// <summary>
	/// Provides a type-specific <see cref="System.Windows.Automation.Peers.AutomationPeer"/> implementation for the <see cref="MonthCalendar"/> subclass.
	/// </summary>
	public class MonthCalendarAutomationPeer : FrameworkElementAutomationPeer, ISelectionProvider {

		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		/// <param name="owner">The owner of the peer.</param>
		public MonthCalendarAutomationPeer(MonthCalendar owner) : base(owner) {
		}

		/// <summary>
		/// Gets the control type for the element that is associated with the UI Automation peer.
		/// </summary>
		/// <returns>Returns the <see cref="AutomationControlType.Calendar"/> enumeration value, which identifies the peer as a calendar.</returns>
		protected override AutomationControlType GetAutomationControlTypeCore() {
			// Identifies the peer as a calendar to automation clients.
			return System.Windows.Automation.Peers.AutomationControlType.Calendar;
		}

		/// <summary>
		/// Gets the class name that is associated with this peer.
		/// </summary>
		/// <returns>Returns the class name of the calendar.</returns>
		protected override string GetClassNameCore() {
			return this.Owner.GetType().Name;
		}

		/// <summary>
		/// Gets the control pattern that is associated with the specified <see cref="PatternInterface" />.
		/// </summary>
		/// <param name="patternInterface">A value in the enumeration.</param>
		/// <returns>The object that implements the pattern interface, or null if the specified pattern interface is not implemented by this peer.</returns>
		public override object GetPattern(PatternInterface patternInterface) {
			// Only the Selection pattern is offered. Every other pattern, including those the base
			// would supply, gets null.
			if (patternInterface == PatternInterface.Selection) return this;
			return null;
		}

		/// <summary>
		/// Returns child elements.
		/// </summary>
		/// <returns>
		/// A list of child enumerators.
		/// </returns>
		[SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")]
		protected override List<AutomationPeer> GetChildrenCore() {
			// The base may return null when there are no visual children, so a new list is used
			// then. Day peers are appended after whatever visual children the base found.
			List<AutomationPeer> peers = base.GetChildrenCore() ?? new List<AutomationPeer>();
			MonthCalendar owner = (MonthCalendar)Owner;

			// One day peer is made per selected date only, and new peer objects are built on every
			// call. Unselected days never appear as children.
			foreach (DateTime date in owner.SelectedDates.Days)
				peers.Add((AutomationPeer)new DayAutomationPeer(owner, date));

			return peers;
		}

		#region ISelectionProvider Interface

		// We use method impls instead of interfaces because performance is not a concern here, but we don't want our automation-centric code to pollute our interface

		[SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		bool ISelectionProvider.CanSelectMultiple {
			get {
				MonthCalendar owner = (MonthCalendar)this.Owner;
				// Every mode other than Single counts as allowing multiple selection.
				return (owner.SelectionMode != CalendarSelectionMode.Single);
			}
		}

		[SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		IRawElementProviderSimple[] ISelectionProvider.GetSelection() {
			MonthCalendar owner = (MonthCalendar)this.Owner;
			// With nothing selected this returns null, not an empty array.
			if (owner.SelectedDates.Count == 0) return null;

			// The capacity comes from the selected count. Only day peers are added, and each
			// stands for one selected date, so the result matches SelectedDates.
			List<IRawElementProviderSimple> selectedProviders = new List<IRawElementProviderSimple>(owner.SelectedDates.Count);
			// GetChildren also yields the visual children, and the type test drops them.
			foreach (AutomationPeer peer in this.GetChildren()) {
				if (peer is DayAutomationPeer) selectedProviders.Add(this.ProviderFromPeer(peer));
			}

			return selectedProviders.ToArray();
		}

		[SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		bool ISelectionProvider.IsSelectionRequired {
			// The selection may be emptied completely.
			get { return false; }
		}

		#endregion

		#region DayAutomationPeer Class

		/// <summary>
		/// Peer for one date that has no UI element behind it. It has no bounds, clickable point,
		/// focus or children, and is always reported off-screen, so clients reach it only through
		/// the selection patterns.
		/// </summary>
		private class DayAutomationPeer : AutomationPeer, ISelectionItemProvider {

			private DateTime date;
			private MonthCalendar monthCalendar;

			/// <summary>
			/// Initializes a new instance.
			/// </summary>
			/// <param name="monthCalendar">The value of <see cref="MonthCalendar"/>.</param>
			/// <param name="date">The value of <see cref="Date"/>.</param>
			public DayAutomationPeer(MonthCalendar monthCalendar, DateTime date)
				: base() {
				this.MonthCalendar = monthCalendar;
				this.Date = date;
			}

			private DateTime Date {
				get { return date; }
				set { date = value; }
			}

			/// <summary>
			/// Gets the control type for the element that is associated with the peer.
			/// </summary>
			/// <returns>Returns <see cref="AutomationControlType.Custom"/> for the date.</returns>
			protected override AutomationControlType GetAutomationControlTypeCore() {
				return AutomationControlType.Custom;
			}

			/// <summary>
			/// Gets the accelerator key for the element that is associated with the peer.
			/// </summary>
			/// <returns>Returns <c>null</c>.</returns>
			protected override string GetAcceleratorKeyCore() {
				return null;
			}

			/// <summary>
			/// Gets the access key for the element that is associated with the peer.
			/// </summary>
			/// <returns>Returns <c>null</c>.</returns>
			protected override string GetAccessKeyCore() {
				return null;
			}

			/// <summary>
			/// Gets the automation identifier for the date.
			/// </summary>
			/// <returns>Returns the name of the date.</returns>
			protected override string GetAutomationIdCore() {
				// The id is the culture-formatted name, so the same date can get a different id
				// under another current culture.
				return this.GetNameCore();
			}

			/// <summary>
			/// Gets a <see cref="Rect"/> that represents the coordinates of an object in screen coordinates, if such an object exists.
			/// </summary>
			/// <returns>Returns <see cref="Rect.Empty"/>.</returns>
			protected override Rect GetBoundingRectangleCore() {
				// An empty rectangle, together with the NaN clickable point, tells clients there
				// is nothing on screen to hit-test or click.
				return Rect.Empty;
			}

			/// <summary>
			/// Gets the collection of child elements of the date.
			/// </summary>
			/// <returns>Returns <c>null</c>.</returns>
			protected override List<AutomationPeer> GetChildrenCore() {
				return null;
			}

			/// <summary>
			/// Gets the fully qualified class name.
			/// </summary>
			/// <returns>Returns the class name, without any accelerator key sequence.</returns>
			protected override string GetClassNameCore() {
				// This fixed name is shared by every day peer, whatever the calendar's own type.
				return "MonthCalendar.Adapter";
			}

			/// <summary>
			/// Gets the point on the element that allows a mouse click, if such a point exists.
			/// </summary>
			/// <returns>A <see cref="Point"/> whose coordinates are <see cref="Double.NaN"/>, since there is no clickable point.</returns>
			protected override Point GetClickablePointCore() {
				return new Point(Double.NaN, Double.NaN);
			}

			/// <summary>
			/// Gets the help text of the element that is associated with this peer.
			/// </summary>
			/// <returns>Returns <c>null</c>.</returns>
			protected override string GetHelpTextCore() {
				return null;
			}

			/// <summary>
			/// Gets the item status of the element that is associated with this peer.
			/// </summary>
			/// <returns>Returns <c>null</c>.</returns>
			protected override string GetItemStatusCore() {
				return null;
			}

			/// <summary>
			/// Gets the item type of the element that is associated with this peer.
			/// </summary>
			/// <returns>Returns <c>null</c>.</returns>
			protected override string GetItemTypeCore() {
				return null;
			}

			/// <summary>
			/// Gets the <see cref="AutomationPeer"/> of the element that labels the date.
			/// </summary>
			/// <returns>
			/// Returns <c>null</c>.
			/// </returns>
			protected override AutomationPeer GetLabeledByCore() {
				return null;
			}

			/// <summary>
			/// Gets the text label of the date that is associated with this peer.
			/// </summary>
			/// <returns>Returns a text that contains the date.</returns>
			protected override string GetNameCore() {
				// The DateTime uses its default format under the current culture, so the name
				// carries the time part as well as the date.
				return String.Format(System.Globalization.CultureInfo.CurrentCulture, "Calendar Date {0}", Date);
			}

			/// <summary>
			/// Gets a value that indicates whether the element that is associated with this peer is laid out according to visual layout rules.
			/// </summary>
			/// <returns>Returns <see cref="AutomationOrientation.None"/>.</returns>
			protected override AutomationOrientation GetOrientationCore() {
				return AutomationOrientation.None;
			}

			/// <summary>
			/// Gets the control pattern that is associated with the specified <see cref="PatternInterface"/>.
			/// </summary>
			/// <param name="patternInterface">A value in the enumeration.</param>
			/// <returns>The object that implements the pattern interface, or <c>null</c> if the specified pattern interface is not implemented by this peer.</returns>
			public override object GetPattern(PatternInterface patternInterface) {
				if (patternInterface == PatternInterface.SelectionItem) return this;
				return null;
			}

			/// <summary>
			/// Returns a value that indicates whether the element that is associated with this peer has keyboard input focus.
			/// </summary>
			/// <returns>Returns <c>false</c>.</returns>
			protected override bool HasKeyboardFocusCore() {
				return false;
			}

			/// <summary>
			/// Gets a value indicating whether the element that is associated with this automation peer contains data that is presented to the user.
			/// </summary>
			/// <returns>Returns <c>true</c>.</returns>
			protected override bool IsContentElementCore() {
				return true;
			}

			/// <summary>
			/// Returns a value that indicates whether the element that is associated with this peer contains useful data for the user and is enabled.
			/// </summary>
			/// <returns>Returns <c>true</c>.</returns>
			protected override bool IsControlElementCore() {
				return true;
			}

			/// <summary>
			/// Returns a value that indicates whether the element that is associated with this peer is enabled.
			/// </summary>
			/// <returns>Returns <c>true</c>.</returns>
			protected override bool IsEnabledCore() {
				return true;
			}

			/// <summary>
			/// Gets a value that indicates whether the element that is associated with this peer is keyboard focusable.
			/// </summary>
			/// <returns>Returns <c>false</c>.</returns>
			protected override bool IsKeyboardFocusableCore() {
				return false;
			}

			/// <summary>
			/// Indicates whether the element that is associated with the peer is off-screen.
			/// </summary>
			/// <returns>Returns <c>true</c>.</returns>
			protected override bool IsOffscreenCore() {
				// Always off-screen, because no visual element stands behind the date.
				return true;
			}

			/// <summary>
			/// Gets a value indicating whether the element that is associated with this automation peer contains protected content.
			/// </summary>
			/// <returns>Returns <c>false</c>.</returns>
			protected override bool IsPasswordCore() {
				return false;
			}

			/// <summary>
			/// Gets a value indicating whether the element that is associated with this peer is required to be completed on a form.
			/// </summary>
			/// <returns>Returns <c>false</c>.</returns>
			protected override bool IsRequiredForFormCore() {
				return false;
			}

			private MonthCalendar MonthCalendar {
				get { return monthCalendar; }
				set {
					// Assigning the same calendar again changes nothing.
					if (monthCalendar == value)
						return;

					monthCalendar = value;
				}
			}

			/// <summary>
			/// Does nothing, since the dates cannot receive focus.
			/// </summary>
			protected override void SetFocusCore() {
			}

			#region ISelectionItemProvider

			void ISelectionItemProvider.AddToSelection() {
				// Adds to the existing selection, while Select goes through SelectedDate instead.
				this.MonthCalendar.SelectedDates.Add(this.Date);
			}

			bool ISelectionItemProvider.IsSelected {
				// This is checked live against the calendar, so it stays right even if the
				// selection changed after this peer was built.
				get { return this.MonthCalendar.SelectedDates.Contains(this.Date); }
			}

			IRawElementProviderSimple ISelectionItemProvider.SelectionContainer {
				get {
					// The calendar's peer is looked up or created on demand. A null peer gives a
					// null container instead of an exception.
					AutomationPeer peer = UIElementAutomationPeer.CreatePeerForElement(this.MonthCalendar);
					return (peer != null ? this.ProviderFromPeer(peer) : null);
				}
			}

			void ISelectionItemProvider.RemoveFromSelection() {
				this.MonthCalendar.SelectedDates.Remove(this.Date);
			}

			void ISelectionItemProvider.Select() {
				// The single-date counterpart of AddToSelection: it sets SelectedDate instead of
				// adding to the collection.
				this.MonthCalendar.SelectedDate = Date;
			}

			#endregion

		}

		#endregion
	}
}
