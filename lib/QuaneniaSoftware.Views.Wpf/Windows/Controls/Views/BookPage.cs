// Stand-in for the views library, which this repository lacks: the type and dependency properties its callers name; no layout or animation.
namespace QuaneniaSoftware.Windows.Controls.Views {
	using System.Windows;
	using System.Windows.Controls;

	/// <summary>
	/// A ContentControl for one page. Its header and footer each come as a content, template and
	/// template selector triple, in the same pattern as ContentControl's own Content,
	/// ContentTemplate and ContentTemplateSelector. All properties register on first use of the
	/// type.
	/// </summary>
	public class BookPage : ContentControl {
		/// <summary>
		/// The default new CornerRadius() has all four radii at 0.
		/// </summary>
		public static readonly DependencyProperty CornerRadiusProperty = DependencyProperty.Register("CornerRadius", typeof(CornerRadius), typeof(BookPage), new FrameworkPropertyMetadata(new CornerRadius()));
		/// <summary>
		/// Face is typed object and has no metadata, so it defaults to null and accepts any value.
		/// </summary>
		public static readonly DependencyProperty FaceProperty = DependencyProperty.Register("Face", typeof(object), typeof(BookPage));
		public static readonly DependencyProperty FooterProperty = DependencyProperty.Register("Footer", typeof(object), typeof(BookPage));
		public static readonly DependencyProperty FooterTemplateProperty = DependencyProperty.Register("FooterTemplate", typeof(DataTemplate), typeof(BookPage));
		public static readonly DependencyProperty FooterTemplateSelectorProperty = DependencyProperty.Register("FooterTemplateSelector", typeof(DataTemplateSelector), typeof(BookPage));
		public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register("Header", typeof(object), typeof(BookPage));
		public static readonly DependencyProperty HeaderTemplateProperty = DependencyProperty.Register("HeaderTemplate", typeof(DataTemplate), typeof(BookPage));
		public static readonly DependencyProperty HeaderTemplateSelectorProperty = DependencyProperty.Register("HeaderTemplateSelector", typeof(DataTemplateSelector), typeof(BookPage));
		/// <summary>
		/// Index and the IsFirstPage, IsLastPage, IsReversePage and IsSelected flags have no
		/// metadata, so they default to 0 and false.
		/// </summary>
		public static readonly DependencyProperty IndexProperty = DependencyProperty.Register("Index", typeof(int), typeof(BookPage));
		/// <summary>
		/// IsBindingShadowVisible is the only page flag that defaults to true; every other flag
		/// starts false.
		/// </summary>
		public static readonly DependencyProperty IsBindingShadowVisibleProperty = DependencyProperty.Register("IsBindingShadowVisible", typeof(bool), typeof(BookPage), new FrameworkPropertyMetadata(true));
		public static readonly DependencyProperty IsFirstPageProperty = DependencyProperty.Register("IsFirstPage", typeof(bool), typeof(BookPage));
		public static readonly DependencyProperty IsLastPageProperty = DependencyProperty.Register("IsLastPage", typeof(bool), typeof(BookPage));
		public static readonly DependencyProperty IsReversePageProperty = DependencyProperty.Register("IsReversePage", typeof(bool), typeof(BookPage));
		public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register("IsSelected", typeof(bool), typeof(BookPage));
	}
}
