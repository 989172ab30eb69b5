using QuaneniaSoftware.Windows.Controls;
using QuaneniaSoftware.Windows.Controls.Docking;
using Microsoft.Practices.Unity;
using System.Windows.Controls;

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels
{
  /// <summary>
  /// Represents a view model for a docking tool.
  /// </summary>
  public abstract class ToolItemViewModel<T> : DockingItemViewModelBase<T>
    where T : UserControl
  {
    // Instance fields
    private Side defaultDockSide = Side.Right;
    /// <summary>
    /// The state stays at the enum's default value until State is set.
    /// </summary>
    private DockingWindowState state;

    /// <summary>
    /// Initializes a new <see cref="ToolItemViewModel{T}"/> instance.
    /// </summary>
    protected ToolItemViewModel(IUnityContainer container, T view)
      : base(container, view)
    {
    }

    /// <summary>
    /// Gets the default dock.
    /// </summary>
    public Side DefaultDockSide
    {
      // Tools dock to the right unless this is changed.
      get { return this.defaultDockSide; }
      set
      {
        // PropertyChanged is raised only on an actual change.
        if (this.defaultDockSide != value)
        {
          this.defaultDockSide = value;
          this.OnPropertyChanged(nameof(this.DefaultDockSide));
        }
      }
    }

    /// <summary>
    /// Returns whether the item is a tool.
    /// </summary>
    public override bool IsTool
    {
      // This is always true, so every subclass is treated as a tool.
      get { return true; }
    }

    /// <summary>
    /// Gets or sets the state.
    /// </summary>
    public DockingWindowState State
    {
      get { return this.state; }
      set
      {
        if (this.state != value)
        {
          this.state = value;
          this.OnPropertyChanged(nameof(this.State));
        }
      }
    }
  }
}
