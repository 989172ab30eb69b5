using QuaneniaSoftware.Windows.Controls;
using Microsoft.Practices.Unity;
using Prism.Events;
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels {

  /// <summary>
  /// Provides a base class for view models that represent docking controls like documents and tools.
  /// </summary>
  /// <typeparam name="T">The type of view associated with the view model.</typeparam>
  public abstract class DockingItemViewModelBase<T> : ViewModelBase<T>, IDockingWindowViewModel, IViewModel, INotifyPropertyChanged, ISelectionContextProvider
    where T : UserControl {

    private string description;
    private ImageSource imageSource;
    private bool isActive;
    private bool isOpen;
    private bool isSelected;
    private string serializationId;
    private string title;
    private string windowGroupName;
    private IEnumerable selectedObjects;
    /// <summary>
    /// Windows can be closed by default. A subclass sets this to false to pin a window.
    /// </summary>
    private bool canClose = true;

    /// <summary>
    /// Occurs when the <see cref="IsActive"/> property has changed.
    /// </summary>
    public event EventHandler IsActiveChanged;

    /// <summary>
    /// Occurs when the <strong>SelectedObjects</strong> property has changed.
    /// </summary>
    public event EventHandler<EventArgs> SelectedObjectsChanged;

    /// <summary>
    /// Initializes a new instance of the <see cref="DockingItemViewModelBase{T}"/> class.
    /// </summary>
    /// <param name="container">The Unity container.</param>
    /// <param name="view">The view.</param>
    protected DockingItemViewModelBase(IUnityContainer container, T view) : base(container, view) {
    }

    /// <summary>
    /// Name that a subclass uses to identify its view, such as "AstNodeConfiguration".
    /// </summary>
    protected abstract string ViewName { get; }

    /// <summary>
    /// Gets whether the window is a tool that should be docked using the <see cref="ToolItemViewModel{T}.DefaultDockSide"/> property by default.
    /// </summary>
    /// <returns>
    /// <c>True</c> if the window is a tool; otherwise, <c>False</c>.
    /// </returns>
    public abstract bool IsTool { get; }

    /// <summary>
    /// Gets the docking window.
    /// </summary>
    UserControl IDockingWindowViewModel.View {
      get { return (UserControl)this.View; }
    }

    /// <summary>
    /// Requests activation of the current selection context presenter.
    /// </summary>
    /// <param name="takeFocus">Whether the presenter should take the focus.</param>
    public void ActivateCurrentSelectionContextPresenter(bool takeFocus) {
      // Sends a request through the event aggregator instead of a direct call, so the presenter
      // does not depend on this view model.
      IEventAggregator eventAggregator = this.Container.Resolve<IEventAggregator>();
      var payload = new ActivateSelectionContextPresenterPayload();
      payload.TakeFocus = takeFocus;
      eventAggregator.GetEvent<ActivateSelectionContextPresenter>().Publish(payload);
    }

    /// <summary>
    /// Gets or sets whether the window can be closed by the application user.
    /// </summary>
    /// <value>
    /// <c>True</c> if the window can be closed by the application user; otherwise, <c>False</c>.
    /// </value>
    public bool CanClose {
      get { return this.canClose; }
      set {
        if (this.canClose != value) {
          this.canClose = value;
          this.OnPropertyChanged("CanClose");
        }
      }
    }

    /// <summary>
    /// Gets or sets the description of the view.
    /// </summary>
    /// <value>The description of the view.</value>
    public string Description {
      get { return this.description; }
      set {
        if (this.description != value) {
          this.description = value;
          this.OnPropertyChanged("Description");
        }
      }
    }

    /// <summary>
    /// Gets or sets the icon that represents the window.
    /// </summary>
    /// <value>
    /// The image that represents the window.
    /// </value>
    public ImageSource ImageSource {
      get { return this.imageSource; }
      set {
        if (this.imageSource != value) {
          this.imageSource = value;
          this.OnPropertyChanged("ImageSource");
        }
      }
    }

    /// <summary>
    /// Gets or sets whether the window is active.
    /// </summary>
    /// <value>
    /// <c>True</c> if the window is active; otherwise, <c>False</c>.
    /// </value>
    public bool IsActive {
      get { return this.isActive; }
      set {
        if (this.isActive != value) {
          this.isActive = value;
          this.OnPropertyChanged("IsActive");
          // The override hook runs before the provider-change event is published, so subclasses
          // can enable their commands before consumers react.
          this.OnIsActiveChanged();
          // Only panes that implement Prism.IActiveAware announce themselves as the
          // selection-context provider, and only when they become active. Deactivation publishes
          // nothing.
          if ((this.isActive) && (this is Prism.IActiveAware)) {
            IEventAggregator eventAggregator = this.Container.Resolve<IEventAggregator>();
            eventAggregator.GetEvent<SelectionContextProviderChangedEvent>().Publish(this);
          }
        }
      }
    }

    /// <summary>
    /// Gets or sets whether the window is open.
    /// </summary>
    /// <value>
    /// <c>True</c> if the window is open; otherwise, <c>False</c>.
    /// </value>
    public bool IsOpen {
      get { return this.isOpen; }
      set {
        if (this.isOpen != value) {
          this.isOpen = value;
          this.OnPropertyChanged("IsOpen");
        }
      }
    }

    /// <summary>
    /// Gets or sets whether the window is selected.
    /// </summary>
    /// <value>
    /// <c>True</c> if the window is selected; otherwise, <c>False</c>.
    /// </value>
    public bool IsSelected {
      get { return this.isSelected; }
      set {
        if (this.isSelected != value) {
          this.isSelected = value;
          this.OnPropertyChanged("IsSelected");
        }
      }
    }

    /// <summary>
    /// Performs additional logic when the <see cref="IsActive"/> property has changed.
    /// </summary>
    protected virtual void OnIsActiveChanged() {
      EventHandler handler = this.IsActiveChanged;
      if (handler != null)
        handler(this, EventArgs.Empty);
    }

    /// <summary>
    /// Performs additional logic when the <strong>SelectedObjects</strong> property has changed.
    /// </summary>
    protected virtual void OnSelectedObjectsChanged() {
      EventHandler<EventArgs> handler = this.SelectedObjectsChanged;
      if (handler != null)
        handler(this, EventArgs.Empty);
    }

    /// <summary>
    /// Gets the selected objects that are provided by this context provider.
    /// </summary>
    public IEnumerable SelectedObjects {
      get { return this.selectedObjects; }
      protected set {
        // Uses reference comparison, so a new enumerable with the same items still raises the
        // change notification.
        if (this.selectedObjects == value)
          return;
        this.selectedObjects = value;
        this.OnSelectedObjectsChanged();
      }
    }

    /// <summary>
    /// Gets or sets the unique serialization id for the view.
    /// </summary>
    /// <value>The unique serialization id for the view.</value>
    public string SerializationId {
      get { return this.serializationId; }
      set {
        if (this.serializationId != value) {
          this.serializationId = value;
          this.OnPropertyChanged("SerializationId");
        }
      }
    }

    /// <summary>
    /// Gets or sets the title of the view.
    /// </summary>
    /// <value>The title of the view.</value>
    public string Title {
      get { return this.title; }
      set {
        if (this.title != value) {
          this.title = value;
          this.OnPropertyChanged("Title");
        }
      }
    }

    /// <summary>
    /// Gets or sets the name of the window group this view belongs to.
    /// </summary>
    /// <value>The name of the window group this view belongs to.</value>
    public string WindowGroupName {
      get { return this.windowGroupName; }
      set {
        if (this.windowGroupName != value) {
          this.windowGroupName = value;
          this.OnPropertyChanged("WindowGroupName");
        }
      }
    }
  }
}
