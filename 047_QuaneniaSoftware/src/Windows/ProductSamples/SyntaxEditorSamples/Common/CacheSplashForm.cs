/*
 * A fixed-size 320×80 wait window, centred on the screen and kept off the taskbar. Its only
 * control is a label that fills it and centres the message.
 */
using System.Drawing;
using System.Windows.Forms;

namespace QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.Common {

	/// <summary>
	/// A splash window shown while the .NET reflection cache is prepared.
	/// </summary>
	public class CacheSplashForm : Form {

		public CacheSplashForm() {
			Label label = new Label();
			label.Dock = DockStyle.Fill;
			label.TextAlign = ContentAlignment.MiddleCenter;
			label.Text = "Preparing the .NET reflection cache...";
			this.Controls.Add(label);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			// Without a control box, the title bar offers no close button.
			this.ControlBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.ClientSize = new Size(320, 80);
			this.Text = "Please Wait";
		}
	}
}
