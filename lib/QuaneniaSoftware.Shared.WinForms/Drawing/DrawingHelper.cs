// Stand-in for the shared Windows Forms drawing library, which this repository lacks: only the members its callers use.
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;

namespace QuaneniaSoftware.Drawing {

	/// <summary>
	/// Provides helper methods for drawing.
	/// </summary>
	public static class DrawingHelper {

		/// <summary>
		/// Draws an image in the bounds, with an opacity from 0 to 1 and a rotation or flip.
		/// </summary>
		public static void DrawImage(Graphics g, Image image, int x, int y, int width, int height, float opacity, RotateFlipType rotateFlipType) {
			if (image == null)
				return;
			Image drawImage = image;
			if (rotateFlipType != RotateFlipType.RotateNoneFlipNone) {
				drawImage = (Image)image.Clone();
				drawImage.RotateFlip(rotateFlipType);
			}
			using (ImageAttributes attributes = new ImageAttributes()) {
				ColorMatrix matrix = new ColorMatrix();
				matrix.Matrix33 = opacity;
				attributes.SetColorMatrix(matrix);
				g.DrawImage(drawImage, new Rectangle(x, y, width, height), 0, 0, drawImage.Width, drawImage.Height, GraphicsUnit.Pixel, attributes);
			}
			if (drawImage != image)
				drawImage.Dispose();
		}

		/// <summary>
		/// Draws text in the bounds.
		/// </summary>
		public static void DrawString(Graphics g, string text, Font font, Color color, Rectangle bounds, StringFormat format) {
			using (SolidBrush brush = new SolidBrush(color))
				g.DrawString(text, font, brush, bounds, format);
		}

		/// <summary>
		/// Creates a <see cref="StringFormat"/>, which the caller disposes.
		/// </summary>
		public static StringFormat GetStringFormat(StringAlignment alignment, StringAlignment lineAlignment, StringTrimming trimming, bool wordWrap, bool showHotkeyPrefix) {
			StringFormat format = new StringFormat();
			format.Alignment = alignment;
			format.LineAlignment = lineAlignment;
			format.Trimming = trimming;
			if (!wordWrap)
				format.FormatFlags |= StringFormatFlags.NoWrap;
			format.HotkeyPrefix = (showHotkeyPrefix ? HotkeyPrefix.Show : HotkeyPrefix.None);
			return format;
		}

		/// <summary>
		/// Measures text, rounding up to whole pixels.
		/// </summary>
		public static Size MeasureString(Graphics g, string text, Font font, StringFormat format) {
			return Size.Ceiling(g.MeasureString(text, font, PointF.Empty, format));
		}
	}
}
