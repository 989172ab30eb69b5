using QuaneniaSoftware.Text.LanguageSerialization;
using Microsoft.Practices.Unity;
using Prism.Events;
using Prism.Regions;
using System;
using System.ComponentModel;
using System.Windows;

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels
{
  /// <summary>
  /// Represents a base class for view models.
  /// </summary>
  public abstract class ViewModelBase<T> : IViewModel, INotifyPropertyChanged
    where T : class
  {
    // Instance fields
    private LanguageProject languageProject;

    /// <summary>
    /// Occurs when a property value changes.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Initializes a new <see cref="ViewModelBase{T}"/> instance.
    /// </summary>
    protected ViewModelBase(IUnityContainer container, T view)
    {
      // Update container
      this.Container = container ?? throw new ArgumentNullException(nameof(container));

      // Update view and dependent fields
      this.View = view ?? throw new ArgumentNullException(nameof(view));
      // A view that is not a FrameworkElement gets no DataContext, so its bindings will not reach
      // this view model.
      if (view is FrameworkElement viewElement)
        viewElement.DataContext = this;

      // Watch for language project settings changes
      this.Container.Resolve<IEventAggregator>()
        .GetEvent<LanguageProjectChangedEvent>()
        .Subscribe(p => this.RefreshLanguageProject(), ThreadOption.UIThread);

      // Ensure initial state
      this.RefreshLanguageProject();
    }

    /// <summary>
    /// Refreshes the language project.
    /// </summary>
    private void RefreshLanguageProject()
    {
      // The project is re-read from AppSettings on every LanguageProjectChangedEvent; if the same
      // instance comes back, the setter does nothing.
      this.LanguageProject = this.Container.Resolve<AppSettings>().LanguageProject;
    }

    /// <summary>
    /// Gets the container.
    /// </summary>
    public IUnityContainer Container { get; }

    /// <summary>
    /// Raises the <see cref="PropertyChanged"/> event.
    /// </summary>
    protected virtual void OnPropertyChanged(string propertyName)
    {
      this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Gets the language project.
    /// </summary>
    public LanguageProject LanguageProject
    {
      get { return this.languageProject; }
      // The first assignment happens inside the base constructor, so an OnLanguageProjectChanged
      // override runs before the subclass constructor body.
      private set
      {
        // Check for changes
        if (value == this.languageProject)
          return;

        // Update field
        this.languageProject = value;

        // Notify subclasses
        this.OnLanguageProjectChanged();

        // Notify external parties
        this.OnPropertyChanged(nameof(this.LanguageProject));
      }
    }

    /// <summary>
    /// Called when the language project changes.
    /// </summary>
    protected virtual void OnLanguageProjectChanged()
    {
    }

    /// <summary>
    /// Gets the region manager.
    /// </summary>
    public IRegionManager RegionManager
    {
      // This is resolved from the container on every access, not cached.
      get { return this.Container.Resolve<IRegionManager>(); }
    }

    /// <summary>
    /// Gets the view.
    /// </summary>
    public T View { get; private set; }
  }
}
