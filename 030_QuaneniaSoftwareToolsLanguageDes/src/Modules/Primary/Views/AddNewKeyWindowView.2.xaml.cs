/*
 * Dialog where keys are entered one per line. OK sets DialogResult to true and closes the window.
 * OnClosing copies the result into the view model found in DataContext, and Results returns the
 * entered lines.
 */
namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views
{
    using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels;
    using System.Windows;

    /// <summary>
    /// Interaction logic for AddNewKeyWindowView.xaml
    /// </summary>
    public partial class AddNewKeyWindowView : Window
    {
        public AddNewKeyWindowView()
        {
            this.InitializeComponent();
        }

        private void OnOkButtonClick(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
            this.Close();
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // DataContext may be absent or not a dialog view model, in which case nothing is
            // copied.
            if (this.ViewModel != null)
                this.ViewModel.DialogResult = this.DialogResult;

            base.OnClosing(e);
        }

        public IDialogWindowViewModel ViewModel
        {
            get { return this.DataContext as IDialogWindowViewModel; }
        }

        public string[] Results
        {
            get
            {
                // Trim removes whitespace only at the ends of the whole text, and the text is
                // split on '\n'. So "a\r\nb" yields "a\r" and "b", and empty text yields one empty
                // string.
                return this.inputTextBox.Text.Trim().Split('\n');
            }
        }
    }
}
