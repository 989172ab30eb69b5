namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views {
	using System.Windows.Controls;
	using System.Windows.Input;
	using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels;

	/// <summary>
	/// Interaction logic for ClassificationTypeConfigurationView.xaml.
	/// </summary>
	public partial class ClassificationTypeConfigurationView : UserControl {

		/// <summary>
		/// Initializes a new instance of the <see cref="ClassificationTypeConfigurationView"/> class.
		/// </summary>
		public ClassificationTypeConfigurationView() {
			this.InitializeComponent();
		}

		/// <summary>
		/// Focuses the classification types presenter.
		/// </summary>
		public void FocusClassificationTypesPresenter() {
			// Focus goes to the list itself, not to an item. Focus returns false and does nothing
			// if the list cannot take focus.
			this.itemListBox.Focus();
		}

		/// <summary>
		/// Handles the double-click event for either list box.
		/// </summary>
		private void OnListBoxMouseDoubleClick(object sender, MouseButtonEventArgs e) {
			this.ViewModel.ActivateCurrentSelectionContextPresenter(true);
		}

		/// <summary>
		/// Gets the view model.
		/// </summary>
		public ClassificationTypeConfigurationViewModel ViewModel {
			// This is null whenever DataContext is not a ClassificationTypeConfigurationViewModel,
			// including before DataContext is set.
			get { return this.DataContext as ClassificationTypeConfigurationViewModel; }
		}
	}
}
