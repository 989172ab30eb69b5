// Stand-in for the shared Windows Forms user-interface library, which this repository lacks: only the members its callers use.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuaneniaSoftware.WinUICore {

	/// <summary>
	/// A menu item that draws its own text, shortcut and image (from its menu's image list).
	/// </summary>
	public class OwnerDrawMenuItem : MenuItem {
		private const int ImageWidth = 22;

		public OwnerDrawMenuItem() {
			OwnerDraw = true;
			ImageIndex = -1;
		}

		public OwnerDrawMenuItem(string text) : this() {
			Text = text;
		}

		public OwnerDrawMenuItem(string text, EventHandler onClick) : this(text) {
			if (onClick != null)
				Click += onClick;
		}

		public OwnerDrawMenuItem(string text, int imageIndex, EventHandler onClick, Shortcut shortcut, object tag) : this(text, onClick) {
			ImageIndex = imageIndex;
			Shortcut = shortcut;
			Tag = tag;
		}

		/// <summary>
		/// The index of the item's image in its menu's image list, or -1.
		/// </summary>
		public int ImageIndex { get; set; }

		public object Tag { get; set; }

		private ImageList ImageList {
			get {
				for (Menu menu = Parent; menu != null; menu = (menu is MenuItem) ? ((MenuItem)menu).Parent : null) {
					if (menu is OwnerDrawMainMenu) return ((OwnerDrawMainMenu)menu).ImageList;
					if (menu is OwnerDrawContextMenu) return ((OwnerDrawContextMenu)menu).ImageList;
				}
				return null;
			}
		}

		private bool IsTopLevel {
			get { return Parent is MainMenu; }
		}

		private string ShortcutText {
			get { return ((Shortcut != Shortcut.None) && ShowShortcut) ? System.ComponentModel.TypeDescriptor.GetConverter(typeof(Keys)).ConvertToString((Keys)Shortcut) : string.Empty; }
		}

		protected override void OnMeasureItem(MeasureItemEventArgs e) {
			if (Text == "-") {
				e.ItemHeight = 5;
				return;
			}
			Size textSize = TextRenderer.MeasureText(e.Graphics, Text.Replace("&", "") + "    " + ShortcutText, SystemInformation.MenuFont);
			e.ItemWidth = textSize.Width + (IsTopLevel ? 0 : ImageWidth + 8);
			e.ItemHeight = Math.Max(textSize.Height + 4, IsTopLevel ? 0 : ImageWidth);
		}

		protected override void OnDrawItem(DrawItemEventArgs e) {
			bool selected = (e.State & DrawItemState.Selected) != 0;
			e.Graphics.FillRectangle(selected ? SystemBrushes.Highlight : SystemBrushes.Menu, e.Bounds);
			if (Text == "-") {
				int y = e.Bounds.Top + e.Bounds.Height / 2;
				e.Graphics.DrawLine(SystemPens.ControlDark, e.Bounds.Left + ImageWidth + 2, y, e.Bounds.Right, y);
				return;
			}
			Color textColor = !Enabled ? SystemColors.GrayText : (selected ? SystemColors.HighlightText : SystemColors.MenuText);
			Rectangle textBounds = e.Bounds;
			if (!IsTopLevel) {
				ImageList imageList = ImageList;
				if ((imageList != null) && (ImageIndex >= 0) && (ImageIndex < imageList.Images.Count))
					imageList.Draw(e.Graphics, e.Bounds.Left + 3, e.Bounds.Top + (e.Bounds.Height - imageList.ImageSize.Height) / 2, ImageIndex);
				else if (Checked)
					TextRenderer.DrawText(e.Graphics, RadioCheck ? "\u25CF" : "\u2713", SystemInformation.MenuFont, new Rectangle(e.Bounds.Left, e.Bounds.Top, ImageWidth, e.Bounds.Height), textColor);
				textBounds = new Rectangle(e.Bounds.Left + ImageWidth + 6, e.Bounds.Top, e.Bounds.Width - ImageWidth - 10, e.Bounds.Height);
				TextRenderer.DrawText(e.Graphics, ShortcutText, SystemInformation.MenuFont, textBounds, textColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
			}
			TextRenderer.DrawText(e.Graphics, Text, SystemInformation.MenuFont, textBounds, textColor, TextFormatFlags.VerticalCenter | (IsTopLevel ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left));
		}
	}

	/// <summary>
	/// A main menu whose owner-drawn items take their images from <see cref="ImageList"/>.
	/// </summary>
	public class OwnerDrawMainMenu : MainMenu {
		public ImageList ImageList { get; set; }
	}

	/// <summary>
	/// A context menu whose owner-drawn items take their images from <see cref="ImageList"/>.
	/// </summary>
	public class OwnerDrawContextMenu : ContextMenu {
		public ImageList ImageList { get; set; }
	}
}
