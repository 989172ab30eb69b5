using QuaneniaSoftware.Windows.Controls;
using QuaneniaSoftware.Windows.Controls.Docking;
using Microsoft.Practices.Unity;
using System.Windows.Controls;

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels {

  /// <summary>
  /// Represents a view model for tool windows.
  /// </summary>
  public abstract class ToolItemViewModel<T> : DockingItemViewModelBase<T> where T : UserControl {

    private DockingWindowState state;
    /// <summary>
    /// Tools that do not set a side open docked on the right.
    /// </summary>
    private Side defaultDockSide = Side.Right;

    /// <summary>
    /// Initializes a new instance of the <see cref="ToolItemViewModel{T}"/> class.
    /// </summary>
    protected ToolItemViewModel(IUnityContainer container, T view) : base(container, view) {
    }

    /// <summary>
    /// Gets or sets the position of the tool window when it is first opened.
    /// </summary>
    /// <value>The position of the tool window when it is first opened.</value>
    public Side DefaultDockSide {
      get { return this.defaultDockSide; }
      set {
        if (this.defaultDockSide != value) {
          this.defaultDockSide = value;
          this.OnPropertyChanged("DefaultDockSide");
        }
      }
    }

    /// <summary>
    /// Gets whether the window is a tool that should be docked using the <see cref="ToolItemViewModel{T}.DefaultDockSide"/> property by default.
    /// </summary>
    /// <returns>
    /// <c>True</c> if the window is a tool; otherwise, <c>False</c>.
    /// </returns>
    public override bool IsTool {
      get { return true; }
    }

    /// <summary>
    /// Gets or sets the state of the tool window.
    /// </summary>
    /// <value>
    /// The state of the tool window, such as docked, flyout or floating.
    /// </value>
    public DockingWindowState State {
      get { return this.state; }
      set {
        if (this.state != value) {
          this.state = value;
          this.OnPropertyChanged("State");
        }
      }
    }
  }
}
