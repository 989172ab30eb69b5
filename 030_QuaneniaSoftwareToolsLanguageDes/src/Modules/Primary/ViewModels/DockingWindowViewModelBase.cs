namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Linq;
  using QuaneniaSoftware.Windows.Controls.Docking;
  using Microsoft.Practices.Prism;
  using Microsoft.Practices.Prism.Events;
  using Microsoft.Practices.Prism.Regions;
  using Microsoft.Practices.Unity;

  /// <summary>
  /// Represents a view model for a docking window.
  /// </summary>
  public abstract class DockingWindowViewModelBase<T> : ViewModelBase<T>, IDockingWindowViewModel, ISelectionContextProvider
    where T : DockingWindow
  {
    /// <summary>
    /// Gets the name of the view.
    /// </summary>
    /// <value>The name of the view.</value>
    protected abstract string ViewName { get; }

    private IEnumerable selectedObjects;

    /// <summary>
    /// Occurs when the <see cref="SelectedObjects"/> property changes.
    /// </summary>
    public event EventHandler<EventArgs> SelectedObjectsChanged;

    /// <summary>
    /// Initializes a new instance of the <see cref="DockingWindowViewModelBase&lt;T&gt;"/> class.
    /// </summary>
    /// <param name="container">The <see cref="IUnityContainer"/> to use.</param>
    /// <param name="view">The <typeparamref name="T"/> managed by this view model.</param>
    protected DockingWindowViewModelBase(IUnityContainer container, T view)
      : base(container, view)
    {
      // The view only reports activation when it implements IActiveAware; otherwise this view
      // model never publishes itself as the selection context provider.
      var activeAwareView = view as IActiveAware;
      if (activeAwareView != null)
        activeAwareView.IsActiveChanged += (s, e) => this.OnViewIsActiveChanged();
    }

    /// <summary>
    /// Activates this docking window (if opened) and optionally takes focus.
    /// </summary>
    /// <param name="focus">Whether to focus the selected view.</param>
    public void Activate(bool focus)
    {
      // Opening first guarantees the view is in the region before it is activated; Open is a no-op
      // when already open.
      this.Open();

      if (focus)
      {
        // Activating through the region lets the region adapter bring the window forward with
        // focus, while the else branch activates the view directly without taking focus.
        var region = this.RegionManager.Regions["DockSiteRegion"];
        region.Activate(this.View);
      }
      else
        this.View.Activate(false);
    }

    /// <summary>
    /// Activates the current selection context presenter.
    /// </summary>
    /// <param name="takeFocus">If <see langword="true"/>, the presenter receives focus; otherwise <see langword="false"/>.</param>
    public void ActivateCurrentSelectionContextPresenter(bool takeFocus)
    {
      // A new event aggregator is resolved from the container on each call; the presenter
      // listening for this event decides how to honor TakeFocus.
      this.Container.Resolve<IEventAggregator>().GetEvent<ActivateSelectionContextPresenter>().Publish(new ActivateSelectionContextPresenterPayload() { TakeFocus = takeFocus });
    }

    /// <summary>
    /// Auto-hides this docking window (if it's hostable there).
    /// </summary>
    public void AutoHide()
    {
      // Only tool windows can auto-hide or dock, so document windows silently ignore these calls.
      var view = this.View as ToolWindow;
      if (view != null)
        view.AutoHide();
    }

    /// <summary>
    /// Closes this docking window (if opened).
    /// </summary>
    public void Close()
    {
      var region = this.RegionManager.Regions["DockSiteRegion"];
      if (this.IsOpen)
        region.Remove(this.View);
    }

    /// <summary>
    /// Docks this docking window (if it's hostable there).
    /// </summary>
    /// <param name="target">The target to dock to.</param>
    /// <param name="direction">The direction to dock to.</param>
    public void Dock(IDockTarget target, Direction direction)
    {
      var view = this.View as ToolWindow;
      if (view != null)
      {
        var region = this.RegionManager.Regions["DockSiteRegion"];
        // Docking requires the view to be hosted in the dock site, so it is added under ViewName
        // before Dock is called.
        if (!this.IsOpen)
          region.Add(this.View, this.ViewName);
        view.Dock(target, direction);
      }
    }

    /// <summary>
    /// Gets the selection context this provider provides.
    /// </summary>
    /// <value>The context.</value>
    public IEnumerable SelectedObjects
    {
      get { return this.selectedObjects; }
      protected set
      {
        // This is a reference comparison: assigning a different collection with the same items
        // still raises the change, while mutating the current collection in place raises nothing.
        if (this.selectedObjects != value)
        {
          this.selectedObjects = value;
          this.OnSelectedObjectsChanged();
        }
      }
    }

    /// <summary>
    /// Gets whether the managed view is open (active or not).
    /// </summary>
    /// <value><see langword="true"/> if the managed view is open; otherwise, <see langword="false"/>.</value>
    public bool IsOpen
    {
      get
      {
        var region = this.RegionManager.Regions["DockSiteRegion"];
        // Open means present in the region's views, whether or not the window is currently active.
        return region.Views.Contains(this.View);
      }
    }

    /// <summary>
    /// Called when the <see cref="SelectedObjects"/> property changes.
    /// </summary>
    protected virtual void OnSelectedObjectsChanged()
    {
      var handler = this.SelectedObjectsChanged;
      if (handler != null)
        handler(this, EventArgs.Empty);
    }

    /// <summary>
    /// Called when the <c>IsActive</c> property value of the managed view changes.
    /// </summary>
    protected virtual void OnViewIsActiveChanged()
    {
      // This cast only runs from the handler wired in the constructor, so the view is known to
      // implement IActiveAware here.
      var isActive = ((IActiveAware)View).IsActive;
      // Only gaining activation is announced; losing it publishes nothing, so the last active
      // provider stays current.
      if (isActive)
        this.Container.Resolve<IEventAggregator>().GetEvent<SelectionContextProviderChangedEvent>().Publish(this);
    }

    /// <summary>
    /// Opens this docking window if it is not already open.
    /// </summary>
    public void Open()
    {
      var region = this.RegionManager.Regions["DockSiteRegion"];
      if (!this.IsOpen)
        region.Add(this.View, this.ViewName);
    }
  }
}
