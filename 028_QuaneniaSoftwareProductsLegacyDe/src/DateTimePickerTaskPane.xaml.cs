namespace QuaneniaSoftware.Products.Legacy.Design {
	using Microsoft.Windows.Design.Model;
	using QuaneniaSoftware.Windows;

	/// <summary>
	/// Provides the UI for the DateTimePicker's task pane.
	/// </summary>
	internal partial class DateTimePickerTaskPane : Products.Windows.Design.TaskPane {

		// Fields
		private ModelItem controlItem;

		// Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="DateTimePickerTaskPane"/> class.
		/// </summary>
		public DateTimePickerTaskPane(ModelItem controlItem) {
			this.controlItem = controlItem;
			InitializeComponent();
		}

		/// <summary>
		/// Called when a change pattern hyperlink is clicked.
		/// </summary>
		private void OnChangePatternHyperlinkClick(object sender, System.Windows.RoutedEventArgs e) {
			// Each hyperlink in the XAML holds a DateTimeFormatPattern in Tag; a link wired to
			// this handler without one makes this cast throw.
			DateTimeFormatPattern pattern = (DateTimeFormatPattern)((System.Windows.Documents.Hyperlink)sender).Tag;
			LegacyInteractionHelper.ChangeDateTimePickerPattern(this.controlItem, pattern);
			// The pane is open while clicked, so toggling closes it.
			QuaneniaSoftware.Products.Windows.Design.DesignerInteractionCommands.ToggleTaskPane.Execute(null);
		}
	}
}
