// Stand-in for the shared controls library, which this repository lacks: only the members its callers use; no rendering or layout.
namespace QuaneniaSoftware.Windows.Controls {
	using System.Windows;
	using System.Windows.Controls;

	/// <summary>
	/// Stand-in for the <c>ZeroSizeContentControl</c> control, with the dependency properties its designer metadata names.
	/// </summary>
	public class ZeroSizeContentControl : ContentControl {

		/// <summary>Identifies the <see cref="HasHeight"/> dependency property.</summary>
		public static readonly DependencyProperty HasHeightProperty = DependencyProperty.Register("HasHeight", typeof(bool), typeof(ZeroSizeContentControl), new PropertyMetadata(true));

		/// <summary>Whether the content's height should be used in the measuring pass.</summary>
		public bool HasHeight {
			get { return (bool)this.GetValue(HasHeightProperty); }
			set { this.SetValue(HasHeightProperty, value); }
		}

		/// <summary>Identifies the <see cref="HasWidth"/> dependency property.</summary>
		public static readonly DependencyProperty HasWidthProperty = DependencyProperty.Register("HasWidth", typeof(bool), typeof(ZeroSizeContentControl), new PropertyMetadata(true));

		/// <summary>Whether the content's width should be used in the measuring pass.</summary>
		public bool HasWidth {
			get { return (bool)this.GetValue(HasWidthProperty); }
			set { this.SetValue(HasWidthProperty, value); }
		}

		/// <summary>Identifies the <see cref="IdealSize"/> dependency property.</summary>
		public static readonly DependencyProperty IdealSizeProperty = DependencyProperty.Register("IdealSize", typeof(Size), typeof(ZeroSizeContentControl));

		/// <summary>The IdealSize value.</summary>
		public Size IdealSize {
			get { return (Size)this.GetValue(IdealSizeProperty); }
			set { this.SetValue(IdealSizeProperty, value); }
		}
	}
}
