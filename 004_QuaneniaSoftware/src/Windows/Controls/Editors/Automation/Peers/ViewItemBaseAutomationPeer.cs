namespace QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers {

	using System;
	using System.Collections.Generic;
	using System.Globalization;
	using System.Windows;
	using System.Windows.Automation;
	using System.Windows.Automation.Peers;
	using System.Windows.Automation.Provider;
	using QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar;
	/// <summary>
	/// An automation peer for the <see cref="ViewItemBase"/> class.
	/// </summary>
	public class ViewItemBaseAutomationPeer : ViewContentControlBaseAutomationPeer, IInvokeProvider, ISelectionItemProvider {

		#region Constructor/Destructor

		/// <summary>
		/// Initializes a new instance of the <see cref="ViewItemBaseAutomationPeer"/> class.
		/// </summary>
		/// <param name="owner">The owner.</param>
		public ViewItemBaseAutomationPeer(ViewItemBase owner)
			: base(owner){
		}
		#endregion

		#region Overridden Members

		#region GetAutomationControlTypeCore
		/// <summary>
		/// Gets the <see cref="AutomationControlType"/> for the element associated with this <see cref="AutomationPeer"/>.
		/// </summary>
		/// <returns>
		/// The <see cref="AutomationControlType"/>.
		/// </returns>
		protected override AutomationControlType GetAutomationControlTypeCore() {
			// Calendar cells are reported as buttons, which matches the Invoke pattern they expose
			// alongside SelectionItem.
			return AutomationControlType.Button;
		}
		#endregion

		#region GetNameCore
		/// <summary>
		/// Gets the name of the element associated with this <see cref="AutomationPeer"/>.
		/// </summary>
		/// <returns>
		/// A string containing the name of the element associated with this <see cref="AutomationPeer"/>.
		/// </returns>
		protected override string GetNameCore() {
			// The name comes from the first matching item type in this order. A subclass of one of
			// these types gets that type's format. Dates follow the current culture, but the fixed
			// prefixes such as "Day" are not localized.
			ViewItemBase viewItem = (ViewItemBase)Owner;

			DayItem dayItem = viewItem as DayItem;
			if (dayItem != null)
				return String.Format(CultureInfo.CurrentCulture, "Day {0:d}", dayItem.Date);

			DayOfWeekItem dayOfWeekItem = viewItem as DayOfWeekItem;
			if (dayOfWeekItem != null)
				return String.Format(CultureInfo.CurrentCulture, "Day of week {0} {1:d}", dayOfWeekItem.DayOfWeek, dayOfWeekItem.Date);

			DecadeItem decadeItem = viewItem as DecadeItem;
			if (decadeItem != null)
				return String.Format(CultureInfo.CurrentCulture, "Decade {0}", DecadeView.GetDecadeString(decadeItem.Date, false));

			MonthItem monthItem = viewItem as MonthItem;
			if (monthItem != null)
				return String.Format(CultureInfo.CurrentCulture, "Month {0:y}", monthItem.Date);

			WeekNumberItem weekNumberItem = viewItem as WeekNumberItem;
			if (weekNumberItem != null)
				return String.Format(CultureInfo.CurrentCulture, "Week number {0}", weekNumberItem.Week);

			YearItem yearItem = viewItem as YearItem;
			if (yearItem != null)
				return String.Format(CultureInfo.CurrentCulture, "Year {0:yyyy}", yearItem.Date);
			
			// Items of any other type fall back to the base peer's name.
			return base.GetNameCore();
		}
		#endregion

		#region GetChildrenCore
		/// <summary>
		/// Gets the children of this <see cref="AutomationPeer"/>.
		/// </summary>
		/// <returns>
		/// A list of child <see cref="AutomationPeer"/>s.
		/// </returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")]
		protected override List<AutomationPeer> GetChildrenCore() {
			// Returning null reports the cell as having no automation children, so its inner
			// content is not exposed as separate elements.
			return null;
		}
		#endregion

		#region GetPattern
		/// <summary>
		/// Gets a control pattern that is associated with the specified <see cref="PatternInterface"/>.
		/// </summary>
		/// <param name="patternInterface">A value from the <see cref="PatternInterface"/> enumeration.</param>
		/// <returns>
		/// An object that supports the control pattern.
		/// </returns>
		public override object GetPattern(PatternInterface patternInterface) {
			// Only Invoke and SelectionItem are exposed. Any other request returns null without
			// consulting the base peer.
			if ((patternInterface == PatternInterface.Invoke) ||
				(patternInterface == PatternInterface.SelectionItem))
				return this;

			return null;
		}
		#endregion
		#endregion

		#region IInvokeProvider Interface
		#region Invoke
		/// <summary>
		/// Invokes this instance.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		void IInvokeProvider.Invoke() {
			ViewItemBase viewItem = (ViewItemBase)Owner;
			// Every provider action on an item rejects disabled items with
			// ElementNotEnabledException before notifying the calendar.
			if (!viewItem.IsEnabled)
				throw new ElementNotEnabledException();

			viewItem.NotifyCalendarActivated();
		}
		#endregion
		#endregion

		#region ISelectionItemProvider Interface
		#region AddToSelection
		/// <summary>
		/// Adds the item to the selection.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		void ISelectionItemProvider.AddToSelection() {
			ViewItemBase viewItem = (ViewItemBase)Owner;
			if (!viewItem.IsEnabled)
				throw new ElementNotEnabledException();

			// Select and AddToSelection both call NotifyCalendarPressed and differ only in the
			// flag passed. RemoveFromSelection calls NotifyCalendarChanged instead.
			viewItem.NotifyCalendarPressed(false);
		}
		#endregion

		#region IsSelected
		/// <summary>
		/// Gets a value indicating whether the item is selected.
		/// </summary>
		/// <returns>
		/// True if the object is selected; false otherwise.
		/// </returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		bool ISelectionItemProvider.IsSelected {
			get { return (bool)((ViewItemBase)Owner).IsSelected; }
		}
		#endregion

		#region RemoveFromSelection
		/// <summary>
		/// Removes the item from the selection.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		void ISelectionItemProvider.RemoveFromSelection() {
			ViewItemBase viewItem = (ViewItemBase)Owner;
			if (!viewItem.IsEnabled)
				throw new ElementNotEnabledException();

			viewItem.NotifyCalendarChanged();
		}
		#endregion

		#region Select
		/// <summary>
		/// Selects the item.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		void ISelectionItemProvider.Select() {
			ViewItemBase viewItem = (ViewItemBase)Owner;
			if (!viewItem.IsEnabled)
				throw new ElementNotEnabledException();

			viewItem.NotifyCalendarPressed(true);
		}
		#endregion

		#region SelectionContainer
		/// <summary>
		/// Gets the parent object that supports ISelectionProvider.
		/// </summary>
		/// <returns>
		/// A ISelectionProvider interface that represents the container that supports the interface.
		/// </returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		IRawElementProviderSimple ISelectionItemProvider.SelectionContainer {
			get {
				// The selection container is the peer of the item's MonthCalendar. If no peer is
				// created, null is returned and the item reports no container.
				AutomationPeer peer = CreatePeerForElement(((ViewItemBase)Owner).MonthCalendar);
				if (peer != null)
					return ProviderFromPeer(peer);

				return null;
			}
		}
		#endregion
		#endregion

	}

}
