// Stand-in for the wizard library, which this repository lacks: the enumerations its callers use.
namespace QuaneniaSoftware.Windows.Controls.Wizard {
	using System;

	/// <summary>Specifies the kind of a wizard page.</summary>
	public enum WizardPageType {
		/// <summary>A page with no header or watermark.</summary>
		Blank,
		/// <summary>A welcome or completion page with a watermark area.</summary>
		Exterior,
		/// <summary>A page with a header showing its caption and description.</summary>
		Interior,
	}

	/// <summary>Specifies how the Back button chooses its page.</summary>
	public enum WizardPageSequenceType {
		/// <summary>Back goes to the page before the selected one in the item order.</summary>
		Normal,
		/// <summary>Back goes to the page that was selected before the selected one (the visited pages form a stack).</summary>
		Stack,
	}

	/// <summary>Specifies the wizard button that the window's Escape key clicks.</summary>
	public enum WizardWindowCancelButton {
		/// <summary>No button.</summary>
		None,
		/// <summary>The Cancel button.</summary>
		CancelButton,
	}

	/// <summary>Specifies the wizard button that the window's Enter key clicks.</summary>
	public enum WizardWindowDefaultButton {
		/// <summary>No button.</summary>
		None,
		/// <summary>The Next button.</summary>
		NextButton,
		/// <summary>The Finish button.</summary>
		FinishButton,
		/// <summary>The Next button, or the Finish button on the last page.</summary>
		NextOrFinishButton,
	}

	/// <summary>Specifies how the wizard builds the title of its window.</summary>
	public enum WizardWindowTitleBehavior {
		/// <summary>The wizard leaves the window title alone.</summary>
		ExplicitOnly,
		/// <summary>The window title is the selected page's caption.</summary>
		PageCaption,
		/// <summary>The window title is the base text followed by the custom page text (step number and count).</summary>
		BaseTextAndCustomPageText,
	}

	/// <summary>Flags describing how a wizard page selection change was requested.</summary>
	[Flags]
	public enum WizardSelectionFlags {
		/// <summary>No flags.</summary>
		None = 0,
		/// <summary>The change moves forward (Next).</summary>
		Forward = 1,
		/// <summary>The change moves backward (Back).</summary>
		Backward = 2,
		/// <summary>The change was made by setting the selection directly.</summary>
		Programmatic = 4,
	}
}
