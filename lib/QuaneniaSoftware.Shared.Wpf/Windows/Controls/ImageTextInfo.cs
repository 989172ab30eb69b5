// Stand-in for the shared controls library, which this repository lacks: only the members its callers use; no rendering or layout.
namespace QuaneniaSoftware.Windows.Controls {
	using System.Windows;
	using System.Windows.Media;

	/// <summary>
	/// Stand-in for the <c>ImageTextInfo</c> control, with the dependency properties its designer metadata names.
	/// </summary>
	public class ImageTextInfo : DependencyObject {

		/// <summary>Identifies the <see cref="ImageSourceLarge"/> dependency property.</summary>
		public static readonly DependencyProperty ImageSourceLargeProperty = DependencyProperty.Register("ImageSourceLarge", typeof(ImageSource), typeof(ImageTextInfo));

		/// <summary>A large ImageSource.</summary>
		public ImageSource ImageSourceLarge {
			get { return (ImageSource)this.GetValue(ImageSourceLargeProperty); }
			set { this.SetValue(ImageSourceLargeProperty, value); }
		}

		/// <summary>Identifies the <see cref="ImageSourceSmall"/> dependency property.</summary>
		public static readonly DependencyProperty ImageSourceSmallProperty = DependencyProperty.Register("ImageSourceSmall", typeof(ImageSource), typeof(ImageTextInfo));

		/// <summary>A small ImageSource.</summary>
		public ImageSource ImageSourceSmall {
			get { return (ImageSource)this.GetValue(ImageSourceSmallProperty); }
			set { this.SetValue(ImageSourceSmallProperty, value); }
		}

		/// <summary>Identifies the <see cref="Tag"/> dependency property.</summary>
		public static readonly DependencyProperty TagProperty = DependencyProperty.Register("Tag", typeof(object), typeof(ImageTextInfo));

		/// <summary>An arbitrary object value that can be used to store custom information about this object.</summary>
		public object Tag {
			get { return (object)this.GetValue(TagProperty); }
			set { this.SetValue(TagProperty, value); }
		}

		/// <summary>Identifies the <see cref="Text"/> dependency property.</summary>
		public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(ImageTextInfo));

		/// <summary>A text label.</summary>
		public string Text {
			get { return (string)this.GetValue(TextProperty); }
			set { this.SetValue(TextProperty, value); }
		}
	}
}
