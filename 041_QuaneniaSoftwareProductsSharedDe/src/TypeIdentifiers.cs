/*
 * Gives each library type a namespace-qualified name as a shared TypeIdentifier field. Every field
 * is static readonly, so its value is built once by the type initializer before first access and
 * cannot be reassigned. Each field name repeats the last segment of its string. Entries are sorted
 * by namespace (Products, then Windows.Controls and its sub-namespaces, Data, DocumentManagement,
 * Input, Media.Animation, Shapes, Themes) and alphabetically, ignoring case, within each
 * namespace; QuaneniaLogo is the one exception and heads the Controls group. Because each type is
 * named by a string rather than by typeof, the compiler never checks that a string names a real
 * type, so renaming or moving a type needs a matching edit here.
 */
using QuaneniaSoftware.VisualStudio.DesignTools.Extensibility;
using Microsoft.VisualStudio.DesignTools.Extensibility;
using Microsoft.VisualStudio.DesignTools.Extensibility.Metadata;

namespace QuaneniaSoftware.Products.Shared.Design {
	/// <summary>
	/// The class is static and holds no instance state, only these fields; adding an entry means
	/// adding one more field built the same way, with the string copied exactly from the type's
	/// declared namespace and name.
	/// </summary>
	public static class TypeIdentifiers {
		/// <summary>
		/// This entry lives under QuaneniaSoftware.Products, not under QuaneniaSoftware.Windows
		/// like every other entry. Copying the controls prefix onto it would produce a name that
		/// matches nothing.
		/// </summary>
		public static readonly TypeIdentifier LicenseWindow = new TypeIdentifier("QuaneniaSoftware.Products.LicenseWindow");
		/// <summary>
		/// These types sit directly in QuaneniaSoftware.Windows.Controls. Each string has to match
		/// the namespace the type is declared in, not the folder it sits in or a XAML prefix it is
		/// used under.
		/// </summary>
		public static readonly TypeIdentifier QuaneniaLogo = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.QuaneniaLogo");
		/// <summary>
		/// From here to ZeroSizeContentControl the entries keep the flat Controls namespace and
		/// follow case-insensitive alphabetical order, so a new flat control belongs at its sorted
		/// position in this run.
		/// </summary>
		public static readonly TypeIdentifier AdvancedTextBlock = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.AdvancedTextBlock");
		public static readonly TypeIdentifier AnimatedExpander = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.AnimatedExpander");
		public static readonly TypeIdentifier AnimatedExpanderDecorator = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.AnimatedExpanderDecorator");
		public static readonly TypeIdentifier AnimatedProgressBar = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.AnimatedProgressBar");
		public static readonly TypeIdentifier Avatar = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Avatar");
		public static readonly TypeIdentifier AvatarGroup = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.AvatarGroup");
		public static readonly TypeIdentifier Badge = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Badge");
		public static readonly TypeIdentifier Card = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Card");
		public static readonly TypeIdentifier CircularProgressBar = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.CircularProgressBar");
		public static readonly TypeIdentifier CustomDrawElement = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.CustomDrawElement");
		/// <summary>
		/// DropShadowChrome sits in the flat Controls namespace, while ShadowChrome further down
		/// sits in Controls.Primitives, so the strings differ by more than the type name.
		/// </summary>
		public static readonly TypeIdentifier DropShadowChrome = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.DropShadowChrome");
		public static readonly TypeIdentifier DynamicImage = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.DynamicImage");
		public static readonly TypeIdentifier EditableContentControl = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.EditableContentControl");
		public static readonly TypeIdentifier HorizontalListBox = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.HorizontalListBox");
		/// <summary>
		/// ImageConverter lives in Controls, while UriConverter is listed under Windows.Data, so a
		/// converter's namespace cannot be inferred from the fact that it is a converter.
		/// </summary>
		public static readonly TypeIdentifier ImageConverter = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.ImageConverter");
		public static readonly TypeIdentifier ImageTextInfo = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.ImageTextInfo");
		public static readonly TypeIdentifier InfoBar = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.InfoBar");
		public static readonly TypeIdentifier NumericBadge = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.NumericBadge");
		public static readonly TypeIdentifier PixelSnapper = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.PixelSnapper");
		public static readonly TypeIdentifier PopupButton = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.PopupButton");
		public static readonly TypeIdentifier RadialSlider = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.RadialSlider");
		public static readonly TypeIdentifier RadioButtonList = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.RadioButtonList");
		public static readonly TypeIdentifier ReflectionContentControl = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.ReflectionContentControl");
		public static readonly TypeIdentifier ResizableContentControl = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.ResizableContentControl");
		public static readonly TypeIdentifier RingSlice = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.RingSlice");
		public static readonly TypeIdentifier RingSpinner = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.RingSpinner");
		public static readonly TypeIdentifier TitleBarMenu = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.TitleBarMenu");
		public static readonly TypeIdentifier ToggleSwitch = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.ToggleSwitch");
		public static readonly TypeIdentifier UserPromptControl = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.UserPromptControl");
		/// <summary>
		/// UserPromptWindow keeps the Windows.Controls prefix, unlike LicenseWindow at the top, so
		/// a class whose name ends in Window does not by that alone belong under Products.
		/// </summary>
		public static readonly TypeIdentifier UserPromptWindow = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.UserPromptWindow");
		public static readonly TypeIdentifier ZeroSizeContentControl = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.ZeroSizeContentControl");
		/// <summary>
		/// The ColorSelection types carry one extra namespace level, which the field name drops;
		/// the string must keep ColorSelection or it will name a type in the flat Controls
		/// namespace instead.
		/// </summary>
		public static readonly TypeIdentifier ColorComponentSlider = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.ColorSelection.ColorComponentSlider");
		public static readonly TypeIdentifier GradientBrushSlider = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.ColorSelection.GradientBrushSlider");
		public static readonly TypeIdentifier SpectrumColorPicker = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.ColorSelection.SpectrumColorPicker");
		public static readonly TypeIdentifier SpectrumSlice = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.ColorSelection.SpectrumSlice");
		public static readonly TypeIdentifier SpectrumSlider = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.ColorSelection.SpectrumSlider");
		/// <summary>
		/// These two thumb types go one level deeper still, into ColorSelection.Primitives, which
		/// is a different namespace from the Controls.Primitives group that follows.
		/// </summary>
		public static readonly TypeIdentifier GradientBrushThumb = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.ColorSelection.Primitives.GradientBrushThumb");
		public static readonly TypeIdentifier GradientBrushThumbPanel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.ColorSelection.Primitives.GradientBrushThumbPanel");
		/// <summary>
		/// This run covers Controls.Primitives and stays alphabetical up to
		/// WindowChromeTitleBarPanel; a field placed here with only the flat Controls prefix would
		/// compile yet name a different, likely absent, type.
		/// </summary>
		public static readonly TypeIdentifier AbstractedInputContentControl = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Primitives.AbstractedInputContentControl");
		public static readonly TypeIdentifier AnimatedPanelBase = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Primitives.AnimatedPanelBase");
		public static readonly TypeIdentifier AutoCollapseStackPanel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Primitives.AutoCollapseStackPanel");
		public static readonly TypeIdentifier AutomationContentControl = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Primitives.AutomationContentControl");
		public static readonly TypeIdentifier AutomationDecorator = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Primitives.AutomationDecorator");
		public static readonly TypeIdentifier AvatarGroupInlinePanel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Primitives.AvatarGroupInlinePanel");
		public static readonly TypeIdentifier AvatarGroupOverflowPanel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Primitives.AvatarGroupOverflowPanel");
		public static readonly TypeIdentifier AvatarGroupPanel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Primitives.AvatarGroupPanel");
		public static readonly TypeIdentifier AvatarTextPresenter = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Primitives.AvatarTextPresenter");
		public static readonly TypeIdentifier BadgeAdorner = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Primitives.BadgeAdorner");
		public static readonly TypeIdentifier BulletChrome = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Primitives.BulletChrome");
		public static readonly TypeIdentifier CheckChrome = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Primitives.CheckChrome");
		/// <summary>
		/// ChromeBase shares the Primitives namespace with the Chrome types around it
		/// (BulletChrome, CheckChrome, RadioChrome, ScrollChrome, ShadowChrome), and its position
		/// comes from alphabetical order, not from any base-to-derived ordering.
		/// </summary>
		public static readonly TypeIdentifier ChromeBase = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Primitives.ChromeBase");
		public static readonly TypeIdentifier CircularThumb = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Primitives.CircularThumb");
		public static readonly TypeIdentifier ElementChrome = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Primitives.ElementChrome");
		public static readonly TypeIdentifier EmbeddedTextBox = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Primitives.EmbeddedTextBox");
		public static readonly TypeIdentifier InfoBarPanel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Primitives.InfoBarPanel");
		public static readonly TypeIdentifier OverflowingItemsControlPanelBase = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Primitives.OverflowingItemsControlPanelBase");
		public static readonly TypeIdentifier PopupButtonContentAreaAutomationDecorator = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Primitives.PopupButtonContentAreaAutomationDecorator");
		public static readonly TypeIdentifier PopupButtonIndicatorAreaAutomationDecorator = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Primitives.PopupButtonIndicatorAreaAutomationDecorator");
		public static readonly TypeIdentifier PopupResizeGrip = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Primitives.PopupResizeGrip");
		public static readonly TypeIdentifier RadioChrome = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Primitives.RadioChrome");
		public static readonly TypeIdentifier ResizablePopupContentHost = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Primitives.ResizablePopupContentHost");
		public static readonly TypeIdentifier ScrollChrome = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Primitives.ScrollChrome");
		public static readonly TypeIdentifier ShadowChrome = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Primitives.ShadowChrome");
		public static readonly TypeIdentifier TintableBorder = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Primitives.TintableBorder");
		public static readonly TypeIdentifier UserPromptButtonItemsControl = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Primitives.UserPromptButtonItemsControl");
		/// <summary>
		/// WindowChromeTitleBarPanel belongs to Controls.Primitives, while WindowChrome itself is
		/// listed under Windows.Themes at the end, so the two similarly named entries need
		/// different prefixes.
		/// </summary>
		public static readonly TypeIdentifier WindowChromeTitleBarPanel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Primitives.WindowChromeTitleBarPanel");
		/// <summary>
		/// CanvasControl is the only entry in Controls.Rendering, so its string cannot be copied
		/// from a neighbour without changing the last namespace segment.
		/// </summary>
		public static readonly TypeIdentifier CanvasControl = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Rendering.CanvasControl");
		/// <summary>
		/// Data entries leave the Controls branch entirely and start directly under
		/// QuaneniaSoftware.Windows; UriConverter is the only one at the Data level itself.
		/// </summary>
		public static readonly TypeIdentifier UriConverter = new TypeIdentifier("QuaneniaSoftware.Windows.Data.UriConverter");
		/// <summary>
		/// The filter types add the Filtering segment under Data; the Base-suffixed names here are
		/// listed like any other entry, sorted among their siblings.
		/// </summary>
		public static readonly TypeIdentifier BooleanFilterBase = new TypeIdentifier("QuaneniaSoftware.Windows.Data.Filtering.BooleanFilterBase");
		public static readonly TypeIdentifier DataFilterBase = new TypeIdentifier("QuaneniaSoftware.Windows.Data.Filtering.DataFilterBase");
		public static readonly TypeIdentifier DataFilterGroup = new TypeIdentifier("QuaneniaSoftware.Windows.Data.Filtering.DataFilterGroup");
		public static readonly TypeIdentifier PredicateFilter = new TypeIdentifier("QuaneniaSoftware.Windows.Data.Filtering.PredicateFilter");
		public static readonly TypeIdentifier StringFilterBase = new TypeIdentifier("QuaneniaSoftware.Windows.Data.Filtering.StringFilterBase");
		/// <summary>
		/// DocumentManagement is a sibling of Controls and Data under QuaneniaSoftware.Windows, not
		/// nested in either, and holds two entries.
		/// </summary>
		public static readonly TypeIdentifier DocumentReference = new TypeIdentifier("QuaneniaSoftware.Windows.DocumentManagement.DocumentReference");
		public static readonly TypeIdentifier RecentDocumentManager = new TypeIdentifier("QuaneniaSoftware.Windows.DocumentManagement.RecentDocumentManager");
		/// <summary>
		/// MouseWheelBinding is the only entry from the Input namespace.
		/// </summary>
		public static readonly TypeIdentifier MouseWheelBinding = new TypeIdentifier("QuaneniaSoftware.Windows.Input.MouseWheelBinding");
		/// <summary>
		/// The animation entries use the two-level Media.Animation path; transitions, selectors and
		/// presenters all share it, so only the final segment changes within this run.
		/// </summary>
		public static readonly TypeIdentifier BarnDoorWipeTransition = new TypeIdentifier("QuaneniaSoftware.Windows.Media.Animation.BarnDoorWipeTransition");
		public static readonly TypeIdentifier BarWipeTransition = new TypeIdentifier("QuaneniaSoftware.Windows.Media.Animation.BarWipeTransition");
		public static readonly TypeIdentifier BoxWipeTransition = new TypeIdentifier("QuaneniaSoftware.Windows.Media.Animation.BoxWipeTransition");
		public static readonly TypeIdentifier DelegateTransitionSelector = new TypeIdentifier("QuaneniaSoftware.Windows.Media.Animation.DelegateTransitionSelector");
		public static readonly TypeIdentifier FadedZoomTransition = new TypeIdentifier("QuaneniaSoftware.Windows.Media.Animation.FadedZoomTransition");
		public static readonly TypeIdentifier FadeTransition = new TypeIdentifier("QuaneniaSoftware.Windows.Media.Animation.FadeTransition");
		public static readonly TypeIdentifier FourBoxWipeTransition = new TypeIdentifier("QuaneniaSoftware.Windows.Media.Animation.FourBoxWipeTransition");
		public static readonly TypeIdentifier MultiTransitionSelector = new TypeIdentifier("QuaneniaSoftware.Windows.Media.Animation.MultiTransitionSelector");
		public static readonly TypeIdentifier SlideTransition = new TypeIdentifier("QuaneniaSoftware.Windows.Media.Animation.SlideTransition");
		public static readonly TypeIdentifier StoryboardTransition = new TypeIdentifier("QuaneniaSoftware.Windows.Media.Animation.StoryboardTransition");
		/// <summary>
		/// StoryboardTransitionBase follows StoryboardTransition because a shorter name that is a
		/// prefix of a longer one sorts first; the order has no effect on the values.
		/// </summary>
		public static readonly TypeIdentifier StoryboardTransitionBase = new TypeIdentifier("QuaneniaSoftware.Windows.Media.Animation.StoryboardTransitionBase");
		public static readonly TypeIdentifier ToggleTransitionPresenter = new TypeIdentifier("QuaneniaSoftware.Windows.Media.Animation.ToggleTransitionPresenter");
		/// <summary>
		/// The field is named Transition like the type it identifies, and its string still carries
		/// the full Media.Animation namespace, as every entry's string does.
		/// </summary>
		public static readonly TypeIdentifier Transition = new TypeIdentifier("QuaneniaSoftware.Windows.Media.Animation.Transition");
		public static readonly TypeIdentifier TransitionPresenter = new TypeIdentifier("QuaneniaSoftware.Windows.Media.Animation.TransitionPresenter");
		public static readonly TypeIdentifier TransitionPreview = new TypeIdentifier("QuaneniaSoftware.Windows.Media.Animation.TransitionPreview");
		public static readonly TypeIdentifier TransitionSelector = new TypeIdentifier("QuaneniaSoftware.Windows.Media.Animation.TransitionSelector");
		public static readonly TypeIdentifier WedgeWipeTransition = new TypeIdentifier("QuaneniaSoftware.Windows.Media.Animation.WedgeWipeTransition");
		/// <summary>
		/// The shape types sit in Windows.Shapes, a sibling of Media rather than part of it.
		/// </summary>
		public static readonly TypeIdentifier SemiEllipse = new TypeIdentifier("QuaneniaSoftware.Windows.Shapes.SemiEllipse");
		public static readonly TypeIdentifier Triangle = new TypeIdentifier("QuaneniaSoftware.Windows.Shapes.Triangle");
		public static readonly TypeIdentifier Wave = new TypeIdentifier("QuaneniaSoftware.Windows.Shapes.Wave");
		public static readonly TypeIdentifier ZigZag = new TypeIdentifier("QuaneniaSoftware.Windows.Shapes.ZigZag");
		/// <summary>
		/// WindowChrome is the only Themes entry and closes the list, since Themes sorts last among
		/// the namespaces used here.
		/// </summary>
		public static readonly TypeIdentifier WindowChrome = new TypeIdentifier("QuaneniaSoftware.Windows.Themes.WindowChrome");
	}
}
