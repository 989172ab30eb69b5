// Stand-in for the wizard library, which this repository lacks: the event data its callers use.
namespace QuaneniaSoftware.Windows.Controls.Wizard {
	using System.Windows;

	/// <summary>Provides data for the wizard's page selection changed event.</summary>
	public class WizardSelectionChangedEventArgs : RoutedEventArgs {

		public WizardSelectionChangedEventArgs(RoutedEvent routedEvent, WizardPage oldValue, WizardPage newValue, WizardSelectionFlags selectionFlags) : base(routedEvent) {
			this.OldValue = oldValue;
			this.NewValue = newValue;
			this.SelectionFlags = selectionFlags;
		}

		/// <summary>Gets the page that was selected.</summary>
		public WizardPage OldValue { get; private set; }

		/// <summary>Gets the page that is selected now.</summary>
		public WizardPage NewValue { get; private set; }

		/// <summary>Gets how the change was requested.</summary>
		public WizardSelectionFlags SelectionFlags { get; private set; }
	}

	/// <summary>Provides data for the wizard's page selection changing event; setting <see cref="Cancel"/> keeps the old page.</summary>
	public class WizardSelectionChangingEventArgs : WizardSelectionChangedEventArgs {

		public WizardSelectionChangingEventArgs(RoutedEvent routedEvent, WizardPage oldValue, WizardPage newValue, WizardSelectionFlags selectionFlags) : base(routedEvent, oldValue, newValue, selectionFlags) {
		}

		/// <summary>Gets or sets whether the change is cancelled.</summary>
		public bool Cancel { get; set; }
	}
}
