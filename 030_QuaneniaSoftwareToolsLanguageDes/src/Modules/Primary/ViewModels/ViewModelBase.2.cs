/*
 * Common base for the designer's view models. It keeps the container and the view, makes itself
 * the view's DataContext, and mirrors the LanguageProject from AppSettings, reading it again
 * whenever LanguageProjectChangedEvent fires on the UI thread. Subclasses react by overriding
 * OnLanguageProjectChanged.
 */
namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels;

using QuaneniaSoftware.Text.LanguageSerialization;
using Microsoft.Practices.Unity;
using Prism.Events;
using Prism.Regions;
using System;
using System.ComponentModel;
using System.Windows;

public abstract class ViewModelBase<T> : IViewModel, INotifyPropertyChanged where T : class {

	private LanguageProject languageProject;



	protected ViewModelBase(IUnityContainer container, T view) {
		if (container == null)
			throw new ArgumentNullException("container");
		if (view == null)
			throw new ArgumentNullException("view");

		this.Container = container;
		this.View = view;
		if (view is FrameworkElement element)
			element.DataContext = this;

		// The false argument has the aggregator hold this subscriber weakly, so the subscription
		// does not keep the view model alive.
		container.Resolve<IEventAggregator>().GetEvent<LanguageProjectChangedEvent>().Subscribe(p => {
			RefreshLanguageProject();
		}, ThreadOption.UIThread, false);

		// Runs inside the base constructor, so a derived OnLanguageProjectChanged override runs
		// before the derived constructor body.
		RefreshLanguageProject();
	}



	private void RefreshLanguageProject() {
		this.LanguageProject = this.Container.Resolve<AppSettings>().LanguageProject;
	}



	public IUnityContainer Container {
		get;
		private set;
	}


	public event PropertyChangedEventHandler PropertyChanged;

	protected virtual void OnPropertyChanged(string propertyName) {
		PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
	}


	public LanguageProject LanguageProject {
		get { return languageProject; }
		private set {
			if (value == languageProject)
				return;
			languageProject=value;
			// The override runs before PropertyChanged is raised, so bindings see state that
			// subclasses have already updated.
			OnLanguageProjectChanged();
			OnPropertyChanged("LanguageProject");
		}
	}
	protected virtual void OnLanguageProjectChanged() {
	}


	public IRegionManager RegionManager {
		get { return Container.Resolve<IRegionManager>(); }
	}


	public T View {
		get;
		private set;
	}

}
