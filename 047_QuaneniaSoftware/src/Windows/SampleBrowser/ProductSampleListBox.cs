/*
 * Owner-draws a list of ProductSampleInfo items as fixed-height rows, each with an optional bold
 * separator header above it. OnMeasureItem gives each item its height from whether it has a
 * SeparatorHeader, and OnDrawItem paints into that height: header band on top, then the selectable
 * row at the bottom. The row holds an icon chosen by the sample's Kind, an optional red blurb, and
 * the name. Text returns the selected sample's name instead of the list box's own text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuaneniaSoftware.Drawing;

namespace QuaneniaSoftware.Windows.SampleBrowser
{
	/// <summary>
	/// Renders a unique style for the list box.
	/// </summary>
	public class ProductSampleListBox : ListBox
	{
		/// <summary>
		/// OnMeasureItem adds these two heights, so an item is 22 pixels high, or 44 with a header.
		/// </summary>
		private const int SeparatorHeaderHeight = 22;
		private const int SelectableHeight = 22;

		private ImageList imageList;

		/// <summary>
		/// Initializes a new instance of the ProductSampleListBox class.
		/// </summary>
		public ProductSampleListBox()
		{
			// Variable owner drawing makes the list box raise MeasureItem for each item, so rows
			// with headers can be taller than rows without.
			this.DrawMode = DrawMode.OwnerDrawVariable;
		}

		/// <summary>
		/// Raises the <see cref="ListBox.DrawItem"/> event.
		/// </summary>
		/// <param name="e">A <see cref="DrawItemEventArgs"/> object that contains the event data.</param>
		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			// Drawing can be requested with an index outside the items, such as -1, and there is
			// nothing to paint then.
			if (e.Index < 0 || e.Index >= this.Items.Count)
				return;

			// Get item
			bool selected = ((e.State & DrawItemState.Selected) == DrawItemState.Selected);
			// Every item must be a ProductSampleInfo; any other item type makes this cast throw.
			ProductSampleInfo sampleInfo = (ProductSampleInfo)this.Items[e.Index];

			// Draw separator header (if any)
			Rectangle separatorBounds = (String.IsNullOrEmpty(sampleInfo.SeparatorHeader) ? Rectangle.Empty : new Rectangle(e.Bounds.Left, e.Bounds.Top, e.Bounds.Width, SeparatorHeaderHeight));
			// The row always takes the bottom 22 pixels, so in a 44-pixel item the header fills
			// the top half and the row the bottom half.
			Rectangle itemBounds = new Rectangle(e.Bounds.Left, e.Bounds.Bottom - SelectableHeight, e.Bounds.Width, SelectableHeight);
			Rectangle textBounds;
			Size size;
			StringFormat format = DrawingHelper.GetStringFormat(StringAlignment.Near, StringAlignment.Near, StringTrimming.None, true, false);

			if (!separatorBounds.IsEmpty)
			{
				// Draw separator panel
				SolidColorBackgroundFill.Draw(e.Graphics, separatorBounds, UIColor.FromMix(SystemColors.Window, SystemColors.Control, 0.7f).ToColor());
				SimpleBorder.Draw(e.Graphics, separatorBounds, SimpleBorderStyle.SolidFlat, SystemColors.ControlLight, Sides.Bottom | Sides.Top);

				// Draw separator text
				textBounds = new Rectangle(separatorBounds.Left + 8, separatorBounds.Top + (int)Math.Round((separatorBounds.Height - this.Font.Height) / 2.0), separatorBounds.Width - 16, separatorBounds.Height);
				// The bold font is built for each header and disposed right after drawing.
				using (Font font = new Font(this.Font, FontStyle.Bold))
				{
					DrawingHelper.DrawString(e.Graphics, sampleInfo.SeparatorHeader, font, SystemColors.WindowText, textBounds, format);
				}
			}

			// Draw panel
			if (selected)
			{
				MultiColorLinearGradient.Draw(e.Graphics, itemBounds, itemBounds, WindowsColorScheme.WindowsDefault.BarButtonHotBackGradientBegin, WindowsColorScheme.WindowsDefault.BarButtonHotBackGradientMiddle, WindowsColorScheme.WindowsDefault.BarButtonHotBackGradientEnd, 90f);
				SimpleBorder.Draw(e.Graphics, itemBounds, SimpleBorderStyle.SolidFlat, WindowsColorScheme.WindowsDefault.BarButtonHotBorder);
			}
			else
				SolidColorBackgroundFill.Draw(e.Graphics, itemBounds, SystemColors.Window);

			// Draw image
			Rectangle imageBounds = new Rectangle(itemBounds.Left + 8, itemBounds.Top + (int)Math.Round((itemBounds.Height - 16) / 2.0), 16, 16);
			// Kinds without a case, such as None, get no icon, but the text still starts at the
			// same offset.
			switch (sampleInfo.Kind)
			{
				case ProductSampleKind.Demo:
					DrawingHelper.DrawImage(e.Graphics, Properties.Resources.ItemDemo16, imageBounds.Left, imageBounds.Top, imageBounds.Width, imageBounds.Height, 1f, System.Drawing.RotateFlipType.RotateNoneFlipNone);
					break;
				case ProductSampleKind.HtmlFile:
					DrawingHelper.DrawImage(e.Graphics, Properties.Resources.ItemDocument16, imageBounds.Left, imageBounds.Top, imageBounds.Width, imageBounds.Height, 1f, System.Drawing.RotateFlipType.RotateNoneFlipNone);
					break;
				case ProductSampleKind.QuickStart:
					DrawingHelper.DrawImage(e.Graphics, Properties.Resources.ItemQuickStart16, imageBounds.Left, imageBounds.Top, imageBounds.Width, imageBounds.Height, 1f, System.Drawing.RotateFlipType.RotateNoneFlipNone);
					break;
				case ProductSampleKind.Tool:
					DrawingHelper.DrawImage(e.Graphics, Properties.Resources.IconTool16, imageBounds.Left, imageBounds.Top, imageBounds.Width, imageBounds.Height, 1f, System.Drawing.RotateFlipType.RotateNoneFlipNone);
					break;
			}

			// Draw text
			textBounds = new Rectangle(itemBounds.Left + 28, itemBounds.Top + (int)Math.Round((itemBounds.Height - this.Font.Height) / 2.0), itemBounds.Width - 36, itemBounds.Height);
			// The blurb is drawn first in red and the name is shifted right past it; with a
			// 30-pixel blurb the name starts at 28 + 30 + 7 = 65 pixels from the row's left edge.
			// Vertically, a 13-pixel font gives (22 - 13) / 2.0 = 4.5, which Math.Round takes to
			// 4.
			if (!String.IsNullOrEmpty(sampleInfo.Blurb))
			{
				size = DrawingHelper.MeasureString(e.Graphics, sampleInfo.Blurb, this.Font, format);
				DrawingHelper.DrawString(e.Graphics, sampleInfo.Blurb, this.Font, Color.Red, textBounds, format);
				textBounds.X += size.Width + 7;
			}

			size = DrawingHelper.MeasureString(e.Graphics, sampleInfo.Name, this.Font, format);
			DrawingHelper.DrawString(e.Graphics, sampleInfo.Name, this.Font, SystemColors.WindowText, textBounds, format);

			// The string format is created on every draw call and released here once all text is
			// drawn.
			format.Dispose();
		}
		
		/// <summary>
		/// Raises the <see cref="ListBox.MeasureItem"/> event.
		/// </summary>
		/// <param name="e">A <see cref="MeasureItemEventArgs"/> object that contains the event data.</param>
		protected override void OnMeasureItem(MeasureItemEventArgs e)
		{
			if (e.Index < 0 || e.Index >= this.Items.Count)
				return;

			ProductSampleInfo info = (ProductSampleInfo)this.Items[e.Index];
			// For example, an item with a SeparatorHeader gets 22 + 22 = 44, and one without gets
			// 0 + 22 = 22.
			e.ItemHeight = (String.IsNullOrEmpty(info.SeparatorHeader) ? 0 : SeparatorHeaderHeight) + SelectableHeight;
		}
		
		/// <summary>
		/// Gets or sets the image list.
		/// </summary>
		/// <value>The image list.</value>
		public ImageList ImageList
		{
			get { return imageList; }
			set { imageList = value; }
		}

		/// <summary>
		/// Gets the text associated with this control.
		/// </summary>
		/// <returns>The text associated with this control.</returns>
		public override string Text
		{
			get
			{
				// With no selection SelectedItem is null and an empty string is returned;
				// otherwise the cast needs the selected item to be a ProductSampleInfo.
				ProductSampleInfo info = (ProductSampleInfo)this.SelectedItem;
				if (info == null)
					return String.Empty;
				return info.Name;
			}
		}
	}
}
