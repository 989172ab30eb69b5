// Stand-in for the older ribbon library, which this repository lacks: only the members its callers use.
using System;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace QuaneniaSoftware.Windows.Controls.Ribbon.Input {

	/// <summary>A routed command that carries the label, images and description ribbon controls show for it.</summary>
	public class RibbonCommand : RoutedUICommand {
		private readonly string imageSourceLargePath;
		private readonly string imageSourceSmallPath;
		private ImageSource imageSourceLarge;
		private ImageSource imageSourceSmall;

		/// <summary>Initializes a new instance with images given by path (loaded when first read).</summary>
		public RibbonCommand(string name, Type ownerType, string label, string imageSourceLargePath, string imageSourceSmallPath, string description)
			: base(label ?? name, name, ownerType) {
			this.Label = label;
			this.Description = description;
			this.imageSourceLargePath = imageSourceLargePath;
			this.imageSourceSmallPath = imageSourceSmallPath;
		}

		/// <summary>Initializes a new instance with images.</summary>
		public RibbonCommand(string name, Type ownerType, string label, ImageSource imageSourceLarge, ImageSource imageSourceSmall, string description)
			: base(label ?? name, name, ownerType) {
			this.Label = label;
			this.Description = description;
			this.imageSourceLarge = imageSourceLarge;
			this.imageSourceSmall = imageSourceSmall;
		}

		/// <summary>Gets or sets the label.</summary>
		public string Label { get; set; }

		/// <summary>Gets or sets the description shown in screen tips.</summary>
		public string Description { get; set; }

		/// <summary>Gets the large (32x32) image.</summary>
		public ImageSource ImageSourceLarge {
			get { return imageSourceLarge ?? (imageSourceLarge = Load(imageSourceLargePath)); }
		}

		/// <summary>Gets the small (16x16) image.</summary>
		public ImageSource ImageSourceSmall {
			get { return imageSourceSmall ?? (imageSourceSmall = Load(imageSourceSmallPath)); }
		}

		private static ImageSource Load(string path) {
			return (string.IsNullOrEmpty(path) ? null : new BitmapImage(new Uri("pack://application:,,," + path, UriKind.Absolute)));
		}
	}
}
