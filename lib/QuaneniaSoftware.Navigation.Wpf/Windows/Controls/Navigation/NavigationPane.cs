// Stand-in for the navigation library, which this repository lacks: only the members its callers use; no rendering or layout.
namespace QuaneniaSoftware.Windows.Controls.Navigation {
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Media;
	using QuaneniaSoftware.Windows.Controls;

	/// <summary>A pane of a navigation bar, with a header button and content.</summary>
	public class NavigationPane : AnimatedExpander {
		/// <summary>Identifies the <see cref="DefaultSortOrder"/> dependency property.</summary>
		public static readonly DependencyProperty DefaultSortOrderProperty = DependencyProperty.Register(nameof(DefaultSortOrder), typeof(int), typeof(NavigationPane), new PropertyMetadata(-1));

		/// <summary>Gets or sets the default sort order of the pane, that is used when the pane is reset in the options window.</summary>
		public int DefaultSortOrder {
			get { return (int)this.GetValue(DefaultSortOrderProperty); }
			set { this.SetValue(DefaultSortOrderProperty, value); }
		}

		/// <summary>Identifies the <see cref="DefaultVisibility"/> dependency property.</summary>
		public static readonly DependencyProperty DefaultVisibilityProperty = DependencyProperty.Register(nameof(DefaultVisibility), typeof(Visibility), typeof(NavigationPane), new PropertyMetadata(Visibility.Visible));

		/// <summary>Gets or sets the default Visibility of the pane, that is used when the pane is reset in the options window.</summary>
		public Visibility DefaultVisibility {
			get { return (Visibility)this.GetValue(DefaultVisibilityProperty); }
			set { this.SetValue(DefaultVisibilityProperty, value); }
		}

		/// <summary>Identifies the <see cref="HeaderBackgroundHighlightHover"/> dependency property.</summary>
		public static readonly DependencyProperty HeaderBackgroundHighlightHoverProperty = DependencyProperty.Register(nameof(HeaderBackgroundHighlightHover), typeof(Brush), typeof(NavigationPane), new PropertyMetadata(default(Brush)));

		/// <summary>Gets or sets the header background Brush to use for the pane when the mouse is over it.</summary>
		public Brush HeaderBackgroundHighlightHover {
			get { return (Brush)this.GetValue(HeaderBackgroundHighlightHoverProperty); }
			set { this.SetValue(HeaderBackgroundHighlightHoverProperty, value); }
		}

		/// <summary>Identifies the <see cref="HeaderBackgroundHighlightHoverSelected"/> dependency property.</summary>
		public static readonly DependencyProperty HeaderBackgroundHighlightHoverSelectedProperty = DependencyProperty.Register(nameof(HeaderBackgroundHighlightHoverSelected), typeof(Brush), typeof(NavigationPane), new PropertyMetadata(default(Brush)));

		/// <summary>Gets or sets the header background Brush to use for the pane when it is selected and the mouse is over it.</summary>
		public Brush HeaderBackgroundHighlightHoverSelected {
			get { return (Brush)this.GetValue(HeaderBackgroundHighlightHoverSelectedProperty); }
			set { this.SetValue(HeaderBackgroundHighlightHoverSelectedProperty, value); }
		}

		/// <summary>Identifies the <see cref="HeaderBackgroundHighlightSelected"/> dependency property.</summary>
		public static readonly DependencyProperty HeaderBackgroundHighlightSelectedProperty = DependencyProperty.Register(nameof(HeaderBackgroundHighlightSelected), typeof(Brush), typeof(NavigationPane), new PropertyMetadata(default(Brush)));

		/// <summary>Gets or sets the header background Brush to use for the pane when it is selected.</summary>
		public Brush HeaderBackgroundHighlightSelected {
			get { return (Brush)this.GetValue(HeaderBackgroundHighlightSelectedProperty); }
			set { this.SetValue(HeaderBackgroundHighlightSelectedProperty, value); }
		}

		/// <summary>Identifies the <see cref="HeaderBackgroundHover"/> dependency property.</summary>
		public static readonly DependencyProperty HeaderBackgroundHoverProperty = DependencyProperty.Register(nameof(HeaderBackgroundHover), typeof(Brush), typeof(NavigationPane), new PropertyMetadata(default(Brush)));

		/// <summary>Gets or sets the header background Brush to use for the pane when the mouse is over it.</summary>
		public Brush HeaderBackgroundHover {
			get { return (Brush)this.GetValue(HeaderBackgroundHoverProperty); }
			set { this.SetValue(HeaderBackgroundHoverProperty, value); }
		}

		/// <summary>Identifies the <see cref="HeaderBackgroundHoverSelected"/> dependency property.</summary>
		public static readonly DependencyProperty HeaderBackgroundHoverSelectedProperty = DependencyProperty.Register(nameof(HeaderBackgroundHoverSelected), typeof(Brush), typeof(NavigationPane), new PropertyMetadata(default(Brush)));

		/// <summary>Gets or sets the header background Brush to use for the pane when it is selected and the mouse is over it.</summary>
		public Brush HeaderBackgroundHoverSelected {
			get { return (Brush)this.GetValue(HeaderBackgroundHoverSelectedProperty); }
			set { this.SetValue(HeaderBackgroundHoverSelectedProperty, value); }
		}

		/// <summary>Identifies the <see cref="HeaderBackgroundNormal"/> dependency property.</summary>
		public static readonly DependencyProperty HeaderBackgroundNormalProperty = DependencyProperty.Register(nameof(HeaderBackgroundNormal), typeof(Brush), typeof(NavigationPane), new PropertyMetadata(default(Brush)));

		/// <summary>Gets or sets the header background Brush to use for the pane when it is in a normal state.</summary>
		public Brush HeaderBackgroundNormal {
			get { return (Brush)this.GetValue(HeaderBackgroundNormalProperty); }
			set { this.SetValue(HeaderBackgroundNormalProperty, value); }
		}

		/// <summary>Identifies the <see cref="HeaderBackgroundSelected"/> dependency property.</summary>
		public static readonly DependencyProperty HeaderBackgroundSelectedProperty = DependencyProperty.Register(nameof(HeaderBackgroundSelected), typeof(Brush), typeof(NavigationPane), new PropertyMetadata(default(Brush)));

		/// <summary>Gets or sets the header background Brush to use for the pane when it is selected.</summary>
		public Brush HeaderBackgroundSelected {
			get { return (Brush)this.GetValue(HeaderBackgroundSelectedProperty); }
			set { this.SetValue(HeaderBackgroundSelectedProperty, value); }
		}

		/// <summary>Identifies the <see cref="HeaderForegroundDisabled"/> dependency property.</summary>
		public static readonly DependencyProperty HeaderForegroundDisabledProperty = DependencyProperty.Register(nameof(HeaderForegroundDisabled), typeof(Brush), typeof(NavigationPane), new PropertyMetadata(default(Brush)));

		/// <summary>Gets or sets the header foreground Brush to use for the pane when it is disabled.</summary>
		public Brush HeaderForegroundDisabled {
			get { return (Brush)this.GetValue(HeaderForegroundDisabledProperty); }
			set { this.SetValue(HeaderForegroundDisabledProperty, value); }
		}

		/// <summary>Identifies the <see cref="HeaderForegroundNormal"/> dependency property.</summary>
		public static readonly DependencyProperty HeaderForegroundNormalProperty = DependencyProperty.Register(nameof(HeaderForegroundNormal), typeof(Brush), typeof(NavigationPane), new PropertyMetadata(default(Brush)));

		/// <summary>Gets or sets the header foreground Brush to use for the pane when it is in a normal state.</summary>
		public Brush HeaderForegroundNormal {
			get { return (Brush)this.GetValue(HeaderForegroundNormalProperty); }
			set { this.SetValue(HeaderForegroundNormalProperty, value); }
		}

		/// <summary>Identifies the <see cref="HeaderForegroundSelected"/> dependency property.</summary>
		public static readonly DependencyProperty HeaderForegroundSelectedProperty = DependencyProperty.Register(nameof(HeaderForegroundSelected), typeof(Brush), typeof(NavigationPane), new PropertyMetadata(default(Brush)));

		/// <summary>Gets or sets the header foreground Brush to use for the pane when it is selected.</summary>
		public Brush HeaderForegroundSelected {
			get { return (Brush)this.GetValue(HeaderForegroundSelectedProperty); }
			set { this.SetValue(HeaderForegroundSelectedProperty, value); }
		}

		/// <summary>Identifies the <see cref="HeaderInnerBorderHover"/> dependency property.</summary>
		public static readonly DependencyProperty HeaderInnerBorderHoverProperty = DependencyProperty.Register(nameof(HeaderInnerBorderHover), typeof(Brush), typeof(NavigationPane), new PropertyMetadata(default(Brush)));

		/// <summary>Gets or sets the header inner border Brush to use for the pane when the mouse is over it.</summary>
		public Brush HeaderInnerBorderHover {
			get { return (Brush)this.GetValue(HeaderInnerBorderHoverProperty); }
			set { this.SetValue(HeaderInnerBorderHoverProperty, value); }
		}

		/// <summary>Identifies the <see cref="HeaderInnerBorderHoverSelected"/> dependency property.</summary>
		public static readonly DependencyProperty HeaderInnerBorderHoverSelectedProperty = DependencyProperty.Register(nameof(HeaderInnerBorderHoverSelected), typeof(Brush), typeof(NavigationPane), new PropertyMetadata(default(Brush)));

		/// <summary>Gets or sets the header inner border Brush to use for the pane when it is selected and the mouse is over it.</summary>
		public Brush HeaderInnerBorderHoverSelected {
			get { return (Brush)this.GetValue(HeaderInnerBorderHoverSelectedProperty); }
			set { this.SetValue(HeaderInnerBorderHoverSelectedProperty, value); }
		}

		/// <summary>Identifies the <see cref="HeaderInnerBorderNormal"/> dependency property.</summary>
		public static readonly DependencyProperty HeaderInnerBorderNormalProperty = DependencyProperty.Register(nameof(HeaderInnerBorderNormal), typeof(Brush), typeof(NavigationPane), new PropertyMetadata(default(Brush)));

		/// <summary>Gets or sets the header inner border Brush to use for the pane when it is in a normal state.</summary>
		public Brush HeaderInnerBorderNormal {
			get { return (Brush)this.GetValue(HeaderInnerBorderNormalProperty); }
			set { this.SetValue(HeaderInnerBorderNormalProperty, value); }
		}

		/// <summary>Identifies the <see cref="HeaderInnerBorderSelected"/> dependency property.</summary>
		public static readonly DependencyProperty HeaderInnerBorderSelectedProperty = DependencyProperty.Register(nameof(HeaderInnerBorderSelected), typeof(Brush), typeof(NavigationPane), new PropertyMetadata(default(Brush)));

		/// <summary>Gets or sets the header inner border Brush to use for the pane when it is selected.</summary>
		public Brush HeaderInnerBorderSelected {
			get { return (Brush)this.GetValue(HeaderInnerBorderSelectedProperty); }
			set { this.SetValue(HeaderInnerBorderSelectedProperty, value); }
		}

		/// <summary>Identifies the <see cref="HeaderOuterBorderHover"/> dependency property.</summary>
		public static readonly DependencyProperty HeaderOuterBorderHoverProperty = DependencyProperty.Register(nameof(HeaderOuterBorderHover), typeof(Brush), typeof(NavigationPane), new PropertyMetadata(default(Brush)));

		/// <summary>Gets or sets the header outer border Brush to use for the pane when the mouse is over it.</summary>
		public Brush HeaderOuterBorderHover {
			get { return (Brush)this.GetValue(HeaderOuterBorderHoverProperty); }
			set { this.SetValue(HeaderOuterBorderHoverProperty, value); }
		}

		/// <summary>Identifies the <see cref="HeaderOuterBorderHoverSelected"/> dependency property.</summary>
		public static readonly DependencyProperty HeaderOuterBorderHoverSelectedProperty = DependencyProperty.Register(nameof(HeaderOuterBorderHoverSelected), typeof(Brush), typeof(NavigationPane), new PropertyMetadata(default(Brush)));

		/// <summary>Gets or sets the header outer border Brush to use for the pane when it is selected and the mouse is over it.</summary>
		public Brush HeaderOuterBorderHoverSelected {
			get { return (Brush)this.GetValue(HeaderOuterBorderHoverSelectedProperty); }
			set { this.SetValue(HeaderOuterBorderHoverSelectedProperty, value); }
		}

		/// <summary>Identifies the <see cref="HeaderOuterBorderNormal"/> dependency property.</summary>
		public static readonly DependencyProperty HeaderOuterBorderNormalProperty = DependencyProperty.Register(nameof(HeaderOuterBorderNormal), typeof(Brush), typeof(NavigationPane), new PropertyMetadata(default(Brush)));

		/// <summary>Gets or sets the header outer border Brush to use for the pane when it is in a normal state.</summary>
		public Brush HeaderOuterBorderNormal {
			get { return (Brush)this.GetValue(HeaderOuterBorderNormalProperty); }
			set { this.SetValue(HeaderOuterBorderNormalProperty, value); }
		}

		/// <summary>Identifies the <see cref="HeaderOuterBorderSelected"/> dependency property.</summary>
		public static readonly DependencyProperty HeaderOuterBorderSelectedProperty = DependencyProperty.Register(nameof(HeaderOuterBorderSelected), typeof(Brush), typeof(NavigationPane), new PropertyMetadata(default(Brush)));

		/// <summary>Gets or sets the header outer border Brush to use for the pane when it is selected.</summary>
		public Brush HeaderOuterBorderSelected {
			get { return (Brush)this.GetValue(HeaderOuterBorderSelectedProperty); }
			set { this.SetValue(HeaderOuterBorderSelectedProperty, value); }
		}

		/// <summary>Identifies the <see cref="ImageSourceLarge"/> dependency property.</summary>
		public static readonly DependencyProperty ImageSourceLargeProperty = DependencyProperty.Register(nameof(ImageSourceLarge), typeof(ImageSource), typeof(NavigationPane), new PropertyMetadata(default(ImageSource)));

		/// <summary>Gets or sets the ImageSource for the 32x32 image to display for the control.</summary>
		public ImageSource ImageSourceLarge {
			get { return (ImageSource)this.GetValue(ImageSourceLargeProperty); }
			set { this.SetValue(ImageSourceLargeProperty, value); }
		}

		/// <summary>Identifies the <see cref="ImageSourceSmall"/> dependency property.</summary>
		public static readonly DependencyProperty ImageSourceSmallProperty = DependencyProperty.Register(nameof(ImageSourceSmall), typeof(ImageSource), typeof(NavigationPane), new PropertyMetadata(default(ImageSource)));

		/// <summary>Gets or sets the ImageSource for the 16x16 image to display for the control.</summary>
		public ImageSource ImageSourceSmall {
			get { return (ImageSource)this.GetValue(ImageSourceSmallProperty); }
			set { this.SetValue(ImageSourceSmallProperty, value); }
		}

		/// <summary>Identifies the <see cref="PopupPadding"/> dependency property.</summary>
		public static readonly DependencyProperty PopupPaddingProperty = DependencyProperty.Register(nameof(PopupPadding), typeof(Thickness), typeof(NavigationPane), new PropertyMetadata(new Thickness()));

		/// <summary>Gets or sets the amount of padding added around the pane's content, when displayed in a popup..</summary>
		public Thickness PopupPadding {
			get { return (Thickness)this.GetValue(PopupPaddingProperty); }
			set { this.SetValue(PopupPaddingProperty, value); }
		}

		/// <summary>Identifies the <see cref="Title"/> dependency property.</summary>
		public static readonly DependencyProperty TitleProperty = DependencyProperty.Register(nameof(Title), typeof(string), typeof(NavigationPane), new PropertyMetadata(default(string)));

		/// <summary>Gets or sets the title of the pane, which appears on pane access buttons, in the navigation bar header, and on menus.</summary>
		public string Title {
			get { return (string)this.GetValue(TitleProperty); }
			set { this.SetValue(TitleProperty, value); }
		}

		/// <summary>Identifies the <see cref="VariantSize"/> dependency property.</summary>
		public static readonly DependencyProperty VariantSizeProperty = DependencyProperty.Register(nameof(VariantSize), typeof(VariantSize), typeof(NavigationPane), new PropertyMetadata(VariantSize.Large));

		/// <summary>Gets or sets the variant size.</summary>
		public VariantSize VariantSize {
			get { return (VariantSize)this.GetValue(VariantSizeProperty); }
			set { this.SetValue(VariantSizeProperty, value); }
		}

		private static readonly DependencyPropertyKey IsMouseOverPanePropertyKey = DependencyProperty.RegisterReadOnly(nameof(IsMouseOverPane), typeof(bool), typeof(NavigationPane), new PropertyMetadata(false));

		/// <summary>Identifies the <see cref="IsMouseOverPane"/> dependency property.</summary>
		public static readonly DependencyProperty IsMouseOverPaneProperty = IsMouseOverPanePropertyKey.DependencyProperty;

		/// <summary>Gets a value indicating whether the mouse is over the pane.</summary>
		public bool IsMouseOverPane {
			get { return (bool)this.GetValue(IsMouseOverPaneProperty); }
		}

		/// <summary>Gets the navigation bar that holds the pane.</summary>
		public NavigationBar NavigationBar {
			get { return ItemsControl.ItemsControlFromItemContainer(this) as NavigationBar; }
		}

		/// <inheritdoc/>
		protected override void OnMouseEnter(System.Windows.Input.MouseEventArgs e) {
			base.OnMouseEnter(e);
			this.SetValue(IsMouseOverPanePropertyKey, true);
		}

		/// <inheritdoc/>
		protected override void OnMouseLeave(System.Windows.Input.MouseEventArgs e) {
			base.OnMouseLeave(e);
			this.SetValue(IsMouseOverPanePropertyKey, false);
		}
	}
}
