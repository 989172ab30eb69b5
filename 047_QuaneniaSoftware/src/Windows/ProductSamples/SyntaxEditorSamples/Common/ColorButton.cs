using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.Common {

	/// <summary>
	/// A button that shows a colour swatch and lets the user pick a new colour.
	/// </summary>
	public class ColorButton : Button {

		private Color color = Color.Empty;

		/// <summary>
		/// Occurs when the <see cref="Color"/> property changes.
		/// </summary>
		public event EventHandler ColorChanged;

		/// <summary>
		/// The selected colour.
		/// </summary>
		[DefaultValue(typeof(Color), "")]
		public Color Color {
			get { return color; }
			set {
				if (color == value)
					return;
				color = value;
				this.Invalidate();
				this.OnColorChanged(EventArgs.Empty);
			}
		}

		/// <summary>
		/// Shows a colour dialog and takes the chosen colour.
		/// </summary>
		protected override void OnClick(EventArgs e) {
			base.OnClick(e);
			using (ColorDialog dialog = new ColorDialog()) {
				dialog.Color = color;
				if (dialog.ShowDialog(this) == DialogResult.OK)
					this.Color = dialog.Color;
			}
		}

		protected virtual void OnColorChanged(EventArgs e) {
			if (ColorChanged != null)
				ColorChanged(this, e);
		}

		/// <summary>
		/// Draws the swatch over the button face.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e) {
			base.OnPaint(e);
			Rectangle swatch = Rectangle.Inflate(this.ClientRectangle, -5, -5);
			if ((swatch.Width <= 0) || (swatch.Height <= 0))
				return;
			if (color.IsEmpty || (color == Color.Transparent)) {
				e.Graphics.DrawLine(SystemPens.ControlDark, swatch.Left, swatch.Bottom, swatch.Right, swatch.Top);
			}
			else {
				using (SolidBrush brush = new SolidBrush(color))
					e.Graphics.FillRectangle(brush, swatch);
			}
			e.Graphics.DrawRectangle(SystemPens.ControlDark, swatch);
		}
	}
}
