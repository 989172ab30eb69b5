using Microsoft.Practices.Unity;
using System.Windows.Controls;

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels {

  /// <summary>
  /// Base class for document-area panes, which may be tied to a file and marked read-only.
  /// </summary>
  public abstract class DocumentItemViewModel<T> : DockingItemViewModelBase<T> where T : UserControl {
    private string fileName;
    private bool isReadOnly;

    /// <summary>
    /// Initializes a new instance of the <see cref="DocumentItemViewModel{T}"/> class.
    /// </summary>
    /// <param name="container">The Unity container.</param>
    /// <param name="view">The view.</param>
    protected DocumentItemViewModel(IUnityContainer container, T view) : base(container, view) {
    }

    /// <summary>
    /// Gets or sets the file name associated with the view.
    /// </summary>
    /// <value>The file name associated with the view.</value>
    public string FileName {
      get { return this.fileName; }
      set {
        if (this.fileName != value) {
          this.fileName = value;
          this.OnPropertyChanged("FileName");
        }
      }
    }

    /// <summary>
    /// Gets or sets whether the document is a read-only document.
    /// </summary>
    /// <value>
    /// <c>True</c> if the document is a read-only document; otherwise <c>False</c>.
    /// </value>
    public bool IsReadOnly {
      get { return this.isReadOnly; }
      set {
        if (this.isReadOnly != value) {
          this.isReadOnly = value;
          this.OnPropertyChanged("IsReadOnly");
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
      // Documents are never docked by DefaultDockSide.
      get { return false; }
    }
  }
}
