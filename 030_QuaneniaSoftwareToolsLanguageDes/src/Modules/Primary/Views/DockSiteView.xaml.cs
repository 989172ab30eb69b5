namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views {
  
  using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels;
  using QuaneniaSoftware.Windows.Controls.Docking;
  using Microsoft.Practices.ObjectBuilder2;
  using Microsoft.Practices.Unity;
  using System.Windows.Controls;

  /// <summary>
  /// Interaction logic for DockSiteView.xaml.
  /// </summary>
  public partial class DockSiteView: DockSite {
    public DockSiteView() {
      this.InitializeComponent();

      // These handlers are attached for the lifetime of the dock site and are never detached.
      this.WindowsClosed += this.OnDockSiteWindowsClosed;
      this.WindowsOpened += this.OnDockSiteWindowsOpened;
    }
    
    /// <summary>
    /// Occurs when one or more windows are closed.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">A <see cref="DockingWindowsEventArgs"/> that contains the event data.</param>
    private void OnDockSiteWindowsClosed(object sender, DockingWindowsEventArgs e) {
      // One event is published each time the docking event is raised, however many windows were
      // closed. The windows in e are not passed on.
      this.ViewModel.PublishDocumentClosedEvent();
    }

    /// <summary>
    /// Occurs when one or more windows are opened.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">A <see cref="DockingWindowsEventArgs"/> that contains the event data.</param>
    private void OnDockSiteWindowsOpened(object sender, DockingWindowsEventArgs e) {
      // As with closing, one event is published per raise, regardless of how many windows were
      // opened.
      this.ViewModel.PublishDocumentOpenedEvent();
    }

    /// <summary>
    /// Prepares the specified element to display the specified item.
    /// </summary>
    /// <param name="container">The element that is used to display the specified item.</param>
    /// <param name="item">The item to display.</param>
    /// <param name="kind">The <see cref="DockingWindowItemKind"/>.</param>
    protected override void PrepareContainerForItemOverride(DockingWindow container, object item, DockingWindowItemKind kind) {
      // Call the base implementation
      base.PrepareContainerForItemOverride(container, item, kind);
      
      // Get the view model
      var windowViewModel = item as IDockingWindowViewModel;
      // Items that do not implement IDockingWindowViewModel keep whatever the base implementation
      // put in the container.
      if (windowViewModel != null) {
        // Create a view
        UserControl view = windowViewModel.View;
        // A null View leaves the container content as set by the base implementation.
        if (view != null) {
          // Allow the view to have the view model as the data context
          view.DataContext = windowViewModel;

          // Set container content
          container.Content = view;
        }
      }
    }

    /// <summary>
    /// Gets the current <see cref="DockSiteViewModel"/>.
    /// </summary>
    /// <value>The current <see cref="DockSiteViewModel"/>.</value>
    public DockSiteViewModel ViewModel {
      get {
        return this.DataContext as DockSiteViewModel;
      }
    }

  }

}
