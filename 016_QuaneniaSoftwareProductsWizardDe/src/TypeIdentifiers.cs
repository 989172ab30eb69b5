namespace QuaneniaSoftware.Products.Wizard.Design {
	using Microsoft.VisualStudio.DesignTools.Extensibility.Metadata;

	/// <summary>
	/// Provides <see cref="TypeIdentifier"/> instances for WPF Interface Wizard controls.
	/// </summary>
	public static class TypeIdentifiers {
		
		/// <summary>
		/// Identifies the AeroWizard type.
		/// </summary>
		public static readonly TypeIdentifier AeroWizard = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Wizard.AeroWizard");

		/// <summary>
		/// Identifies the CommandButton type.
		/// </summary>
		public static readonly TypeIdentifier CommandButton = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Wizard.CommandButton");

		/// <summary>
		/// Identifies the Wizard type.
		/// </summary>
		public static readonly TypeIdentifier Wizard = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Wizard.Wizard");

		/// <summary>
		/// Identifies the WizardButtonContainer type.
		/// </summary>
		public static readonly TypeIdentifier WizardButtonContainer = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Wizard.WizardButtonContainer");

		/// <summary>
		/// Identifies the WizardPage type.
		/// </summary>
		public static readonly TypeIdentifier WizardPage = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Wizard.WizardPage");

		/// <summary>
		/// Identifies the WizardPagePresenter type.
		/// </summary>
		public static readonly TypeIdentifier WizardPagePresenter = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Wizard.WizardPagePresenter");
	
	}
}
