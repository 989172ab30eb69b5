// Stand-in for the Windows Forms syntax editor's helper controls, which this repository lacks: only the members their callers use.
using System.Drawing;
using System.Windows.Forms;
using QuaneniaSoftware.ComponentModel;

namespace QuaneniaSoftware.SyntaxEditor {

	/// <summary>Shows sample text in a highlighting style's colours and font.</summary>
	public class TextStylePreview : Label {
		/// <summary>
		/// Kept so OnPaint can read the font settings. Its colours are copied into ForeColor and
		/// BackColor when it is set.
		/// </summary>
		private HighlightingStyle highlightingStyle;

		public TextStylePreview() {
			TextAlign = ContentAlignment.MiddleCenter;
			BorderStyle = BorderStyle.FixedSingle;
			Text = "AaBbCcXxYyZz";
		}

		public HighlightingStyle HighlightingStyle {
			get { return highlightingStyle; }
			set {
				highlightingStyle = value;
				// An empty colour in the style, or a null style, falls back to the system window
				// text and background colours.
				ForeColor = (value != null) && !value.ForeColor.IsEmpty ? value.ForeColor : SystemColors.WindowText;
				BackColor = (value != null) && !value.BackColor.IsEmpty ? value.BackColor : SystemColors.Window;
				Invalidate();
			}
		}

		protected override void OnPaint(PaintEventArgs e) {
			// Without a style the label paints itself normally.
			if (highlightingStyle == null) {
				base.OnPaint(e);
				return;
			}
			FontStyle style = FontStyle.Regular;
			// Only True adds bold or italic; Default and False both paint regular.
			if (highlightingStyle.Bold == DefaultableBoolean.True) style |= FontStyle.Bold;
			if (highlightingStyle.Italic == DefaultableBoolean.True) style |= FontStyle.Italic;
			// Underline and strike-out are drawn for any line style other than Default and None.
			// The font draws them as a single plain line, whichever style is chosen.
			if ((highlightingStyle.UnderlineStyle != HighlightingStyleLineStyle.Default) && (highlightingStyle.UnderlineStyle != HighlightingStyleLineStyle.None)) style |= FontStyle.Underline;
			if ((highlightingStyle.StrikeOutStyle != HighlightingStyleLineStyle.Default) && (highlightingStyle.StrikeOutStyle != HighlightingStyleLineStyle.None)) style |= FontStyle.Strikeout;
			// A null family name, or a size of zero or less, falls back to the control's own font.
			// The font is disposed after drawing.
			using (Font font = new Font(highlightingStyle.FontFamilyName ?? Font.FontFamily.Name, highlightingStyle.FontSize > 0 ? highlightingStyle.FontSize : Font.Size, style))
				TextRenderer.DrawText(e.Graphics, Text, font, ClientRectangle, ForeColor, BackColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
		}
	}

	/// <summary>A drop-down list of the installed font families.</summary>
	public class FontDropDownList : ComboBox {
		public FontDropDownList() {
			DropDownStyle = ComboBoxStyle.DropDownList;
			// DropDownList keeps the user to the listed families. Each item is a wrapper whose
			// ToString gives the shown name.
			foreach (FontFamily family in FontFamily.Families) Items.Add(new FontFamilyData(family.Name));
		}

		public class FontFamilyData {
			public FontFamilyData(string name) { Name = name; }
			public string Name { get; }
			public override string ToString() { return Name; }
		}
	}
}
