using Microsoft.VisualStudio.DesignTools.Extensibility.Metadata;

namespace QuaneniaSoftware.Products.Views.Design
{
  /// <summary>
  /// Provides identifiers for controls that are used by certain design time features.
  /// </summary>
  public static class TypeIdentifiers
  {
    /// <summary>Identifies AnimatedCanvas.</summary>
    public static readonly TypeIdentifier AnimatedCanvas = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Views.AnimatedCanvas");

    /// <summary>Identifies AnimatedDockPanel.</summary>
    public static readonly TypeIdentifier AnimatedDockPanel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Views.AnimatedDockPanel");

    /// <summary>Identifies AnimatedStackPanel.</summary>
    public static readonly TypeIdentifier AnimatedStackPanel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Views.AnimatedStackPanel");

    /// <summary>Identifies AnimatedWrapPanel.</summary>
    public static readonly TypeIdentifier AnimatedWrapPanel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Views.AnimatedWrapPanel");

    /// <summary>Identifies ArrangeAnimation.</summary>
    public static readonly TypeIdentifier ArrangeAnimation = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Views.ArrangeAnimation");

    /// <summary>Identifies Book.</summary>
    public static readonly TypeIdentifier Book = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Views.Book");

    /// <summary>Identifies BookPage.</summary>
    public static readonly TypeIdentifier BookPage = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Views.BookPage");

    /// <summary>Identifies BookPanel.</summary>
    public static readonly TypeIdentifier BookPanel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Views.BookPanel");

    /// <summary>Identifies FanPanel.</summary>
    public static readonly TypeIdentifier FanPanel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Views.FanPanel");

    /// <summary>Identifies InertiaScrollViewer.</summary>
    public static readonly TypeIdentifier InertiaScrollViewer = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Views.InertiaScrollViewer");

    /// <summary>Identifies MultiColumnPanel.</summary>
    public static readonly TypeIdentifier MultiColumnPanel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Views.MultiColumnPanel");

    /// <summary>Identifies SettingsCard.</summary>
    public static readonly TypeIdentifier SettingsCard = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Views.SettingsCard");

    /// <summary>Identifies SettingsExpander.</summary>
    public static readonly TypeIdentifier SettingsExpander = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Views.SettingsExpander");

    /// <summary>Identifies SettingsGroup.</summary>
    public static readonly TypeIdentifier SettingsGroup = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Views.SettingsGroup");

    /// <summary>Identifies SwitchPanel.</summary>
    public static readonly TypeIdentifier SwitchPanel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Views.SwitchPanel");

    /// <summary>Identifies TaskBoard.</summary>
    public static readonly TypeIdentifier TaskBoard = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Views.TaskBoard");

    /// <summary>Identifies TaskCard.</summary>
    public static readonly TypeIdentifier TaskCard = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Views.TaskCard");

    /// <summary>Identifies TaskColumn.</summary>
    public static readonly TypeIdentifier TaskColumn = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Views.TaskColumn");

    /// <summary>Identifies ZapPanel.</summary>
    public static readonly TypeIdentifier ZapPanel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Views.ZapPanel");

    /// <summary>Identifies OpacityAnimationProxy.</summary>
    public static readonly TypeIdentifier OpacityAnimationProxy = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Views.Primitives.OpacityAnimationProxy");

    /// <summary>Identifies PanelBase.</summary>
    public static readonly TypeIdentifier PanelBase = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Views.Primitives.PanelBase");

    /// <summary>Identifies RenderTransformAnimationProxy.</summary>
    public static readonly TypeIdentifier RenderTransformAnimationProxy = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Views.Primitives.RenderTransformAnimationProxy");

    /// <summary>Identifies SettingsExpanderToggleButton.</summary>
    public static readonly TypeIdentifier SettingsExpanderToggleButton = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Views.Primitives.SettingsExpanderToggleButton");

    /// <summary>Identifies TaskCardPanel.</summary>
    public static readonly TypeIdentifier TaskCardPanel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Views.Primitives.TaskCardPanel");

    /// <summary>Identifies TaskColumnPanel.</summary>
    public static readonly TypeIdentifier TaskColumnPanel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Views.Primitives.TaskColumnPanel");
  }
}
