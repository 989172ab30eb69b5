using System.Windows.Forms;

namespace QuaneniaSoftware.Windows.SampleBrowser {

	/// <summary>
	/// Shows an HTML file sample.
	/// </summary>
	public class BrowserForm : Form {

		private WebBrowser webBrowser;

		/// <summary>
		/// Initializes a new instance of the <see cref="BrowserForm"/> class.
		/// </summary>
		public BrowserForm() {
			webBrowser = new WebBrowser();
			webBrowser.Dock = DockStyle.Fill;
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.StartPosition = FormStartPosition.CenterParent;
			this.Controls.Add(webBrowser);
		}

		/// <summary>
		/// Navigates to the file or URL.
		/// </summary>
		/// <param name="url">The file path or URL to show.</param>
		public void Navigate(string url) {
			webBrowser.Navigate(url);
		}
	}
}
