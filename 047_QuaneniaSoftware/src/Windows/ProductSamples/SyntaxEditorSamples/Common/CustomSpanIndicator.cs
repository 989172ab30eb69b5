using System.Drawing;
using QuaneniaSoftware.SyntaxEditor;

namespace QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.Common {

	/// <summary>
	/// A span indicator that draws a coloured box around its text.
	/// </summary>
	public class CustomSpanIndicator : SpanIndicator {

		/// <summary>
		/// The name of the indicator.
		/// </summary>
		public const string DefaultName = "Custom";

		/// <summary>
		/// Initializes a new instance with a red box; find/replace's MarkAll creates it this way.
		/// </summary>
		public CustomSpanIndicator() : this(Color.Red) {}

		public CustomSpanIndicator(Color color) : base(DefaultName) {
			this.Color = color;
		}

		/// <summary>
		/// The colour of the box.
		/// </summary>
		public Color Color { get; set; }

		protected override void DrawMarks(Graphics g, Rectangle bounds) {
			using (Pen pen = new Pen(this.Color))
				g.DrawRectangle(pen, bounds.Left, bounds.Top, bounds.Width - 1, bounds.Height - 1);
		}
	}
}
