namespace QuaneniaSoftware.SampleBrowser {

	/// <summary>
	/// Represents the rich text box that samples edit documents with.
	/// </summary>
	public class RichTextBox : System.Windows.Controls.RichTextBox {
	}
}
