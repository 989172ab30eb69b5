using System;
using System.Drawing;
using System.Windows.Forms;
using QuaneniaSoftware.Drawing;
namespace QuaneniaSoftware.Windows.SampleBrowser {

	/// <summary>
	/// Represents a list box of product family information.
	/// </summary>
	public class ProductFamilyListBox : ListBox {

		private ImageList imageList = null;

		/// <summary>
		/// Initializes a new instance of the <see cref="ProductFamilyListBox"/> class.
		/// </summary>
		public ProductFamilyListBox() : 
			base() {
			DrawMode = DrawMode.OwnerDrawVariable;
		}
		
		/// <summary>
		/// Raises the DrawItem event.
		/// </summary>
		/// <param name="e"><see cref="DrawItemEventArgs"/> that contains the event data.</param>
		protected override void OnDrawItem(DrawItemEventArgs e) {
			// Owner drawing can be requested with index -1 when the list is empty, so out-of-range
			// indexes are skipped.
			if ((e.Index < 0) || (e.Index >= Items.Count))
				return;

			// Determine if it is selected
			bool isSelected = ((e.State & DrawItemState.Selected) == DrawItemState.Selected);

			// Calculate the ideal width of the area for the text			
			int iconWidth = 48;

			// Get the product info
			ProductFamilyInfo item = (ProductFamilyInfo)Items[e.Index];

			// Prepare the draw string
			StringFormat stringFormat = DrawingHelper.GetStringFormat(StringAlignment.Near, StringAlignment.Near, StringTrimming.None, true, false);

			// Draw the background
			SolidColorBackgroundFill.Draw(e.Graphics, e.Bounds, ((e.Index % 2) == 0) ? SystemColors.Window : UIColor.FromMix(SystemColors.Window, SystemColors.Control, 0.4f).ToColor());

			// Draw the selected item background
			if (isSelected) {
				// The highlight starts 46 pixels in, so the icon column keeps the plain row
				// background.
				Rectangle rect = new Rectangle(e.Bounds.Left + 46, e.Bounds.Top, e.Bounds.Width - 46, e.Bounds.Height);
				MultiColorLinearGradient.Draw(e.Graphics, rect, rect, 
					WindowsColorScheme.WindowsDefault.BarButtonHotBackGradientBegin,
					WindowsColorScheme.WindowsDefault.BarButtonHotBackGradientMiddle,
					WindowsColorScheme.WindowsDefault.BarButtonHotBackGradientEnd,
					90);
				SimpleBorder.Draw(e.Graphics, rect, SimpleBorderStyle.Solid, WindowsColorScheme.WindowsDefault.BarButtonHotBorder);
			}
			
			// Draw the image
			if ((imageList != null) && (item.ImageIndex < imageList.Images.Count))
				e.Graphics.DrawImageUnscaled(imageList.Images[item.ImageIndex], e.Bounds.Left + 7, e.Bounds.Top + ((ItemHeight - 32) / 2));

			// Draw the title

			// Prepare the draw font
			Font font = new Font(this.Font.FontFamily, 14, FontStyle.Regular);
			// The description starts below the title, using the 14-point font's height plus a gap
			// of 7.
			int titleHeight = font.Height;

			DrawingHelper.DrawString(
				e.Graphics, 
				item.Title, 
				font,
				SystemColors.WindowText,
				new Rectangle(e.Bounds.Left + iconWidth + 4, e.Bounds.Top + 4, e.Bounds.Width - iconWidth - 8, e.Bounds.Height),
				stringFormat
			);

			font.Dispose();

			// Draw the description
			DrawingHelper.DrawString(
				e.Graphics, 
				item.Description, 
				this.Font,
				SystemColors.WindowText,
				new Rectangle(e.Bounds.Left + iconWidth + 4, e.Bounds.Top + titleHeight + 7, e.Bounds.Width - iconWidth - 8, e.Bounds.Height),
				stringFormat
			);

			stringFormat.Dispose();
		}

		/// <summary>
		/// Raises the MeasureItem event.
		/// </summary>
		/// <param name="e"><see cref="MeasureItemEventArgs"/> that contains the event data.</param>
		protected override void OnMeasureItem(MeasureItemEventArgs e) {
			// The height must match OnDrawItem: a 14-point title, two lines of the list font, and
			// 13 pixels of padding. For example, 25 + 2 * 13 + 13 = 64.
			Font font = new Font(this.Font.FontFamily, 14, FontStyle.Regular);
			int titleHeight = font.Height;
			font.Dispose();

			int descriptionHeight = (this.Font.Height * 2);

			// The result is never less than 8 pixels.
			e.ItemHeight = Math.Max(8, titleHeight + descriptionHeight + 13);
		}

		/// <summary>
		/// Gets or sets the image list to use for drawing items.
		/// </summary>
		public ImageList ImageList {
			get { return imageList; }
			set { imageList = value; }
		}

		/// <summary>
		/// Gets or sets the text associated with this control.
		/// </summary>
		/// <returns>The text associated with this control.</returns>
		public override string Text {
			get { 
				// Text returns the selected family's Title, or an empty string when none is
				// selected. It has no setter, so assigning Text is rejected.
				ProductFamilyInfo item = (ProductFamilyInfo)SelectedItem;
				if (item == null)
					return String.Empty;
				return item.Title;
			}
		}

	}

}
