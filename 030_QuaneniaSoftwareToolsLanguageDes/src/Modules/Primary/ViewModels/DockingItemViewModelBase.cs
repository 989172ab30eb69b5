using Microsoft.Practices.Unity;
using Prism;
using Prism.Events;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using QuaneniaSoftware.Tools.LanguageDesigner.Properties;
using System;
using System.Collections;
using System.ComponentModel;

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels
{
	/// <summary>
	/// Provides an abstract base class for docking related view models.
	/// </summary>
	public abstract class DockingItemViewModelBase<T> : ViewModelBase<T>, IDockingWindowViewModel, ISelectionContextProvider, QuaneniaSoftware.Windows.Controls.Docking.IDockingWindowItemTypeProvider where T : UserControl
	{

		private string description;
		private ImageSource imageSource;
		private bool isActive;
		private bool isOpen;
		private bool isSelected;
		private string serializationId;
		private string title;
		private string windowGroupName;

		/// <summary>
		/// Initializes a new instance of the <see cref="DockingItemViewModelBase{T}"/> class.
		/// </summary>
		/// <param name="container">The <see cref="IUnityContainer"/> for the instance.</param>
		/// <param name="view">The view bound to the view model.</param>
		protected DockingItemViewModelBase(IUnityContainer container, T view)
			: base(container, view) {
		}

		#region IDockingWindowViewModel
		/// <summary>
		/// Gets the user control view bound to the view model.
		/// </summary>
		UserControl IDockingWindowViewModel.View {
			get { return View; }
		}
		#endregion

		/// <summary>
		/// Activates the current selection context presenter.
		/// </summary>
		public void ActivateCurrentSelectionContextPresenter(bool takeFocus) {
			// Publish an event to notify the properties view model to activate
			IEventAggregator eventAggregator = Container.Resolve<IEventAggregator>();
			ActivateSelectionContextPresenterPayload payload = new ActivateSelectionContextPresenterPayload();
			payload.TakeFocus = takeFocus;
			// Consumers of this event decide how to activate. TakeFocus only says whether to take
			// keyboard focus.
			eventAggregator.GetEvent<ActivateSelectionContextPresenter>().Publish(payload);
		}

		// Whether the window can be closed
		private bool canClose = true;
		public bool CanClose {
			get { return canClose; }
			set {
				if (canClose != value) {
					canClose = value;
					this.OnPropertyChanged("CanClose");
				}
			}
		}

		/// <summary>
		/// Gets or sets a description for the view.
		/// </summary>
		public string Description {
			get {
				return description;
			}
			set {
				if (description != value) {
					description = value;
					OnPropertyChanged("Description");
				}
			}
		}


		/// <summary>
		/// Gets or sets an <see cref="ImageSource"/> for the view.
		/// </summary>
		public ImageSource ImageSource {
			get {
				return imageSource;
			}
			set {
				if (imageSource != value) {
					imageSource = value;
					OnPropertyChanged("ImageSource");
				}
			}
		}

		/// <summary>
		/// Gets a value indicating if the view is active (i.e. it is selected and has keyboard focus).
		/// </summary>
		public bool IsActive {
			get {
				return isActive;
			}
			set {
				if (isActive != value) {
					isActive = value;
					OnPropertyChanged("IsActive");
					// Order matters. Notification comes first, then OnIsActiveChanged (where
					// subclasses toggle command activity), then the selection context is
					// published, and only on activation.
					this.OnIsActiveChanged();

					if (isActive) {
						if (this is IActiveAware) {
							// An IActiveAware view model becomes the current selection context
							// provider when it is activated.
							Container.Resolve<IEventAggregator>().GetEvent<SelectionContextProviderChangedEvent>().Publish(this);
						}
						else {
							// This is used to work around an issue where the properties grid loses its context when switching between the code/error list windows,
							// which is probably caused by active aware stuff
							// e.g. if property view already has the context for a code window, when that window toggles to inactive, the properties view stops
							// listening for context changes until the currently known context changes (e.g. when then the active window changes to a new code window).
							if (!(this is PropertiesViewModel))
								Container.Resolve<IEventAggregator>().GetEvent<SelectionContextProviderChangedEvent>().Publish((ISelectionContextProvider)null);
						}
					}
				}
			}
		}

		/// <summary>
		/// An event fired when IsActive state changes. Useful for whether or not a view model is actively visible on screen.
		/// </summary>
		public event EventHandler IsActiveChanged;

		/// <summary>
		/// Gets a value indicating whether the view is a tool window.
		/// </summary>
		public abstract bool IsTool { get; }

		/// <summary>
		/// Returns the kind of docking window the DockSite region shows this view model in: a tool window when <see cref="IsTool"/>.
		/// </summary>
		QuaneniaSoftware.Windows.Controls.Docking.DockingWindowItemType QuaneniaSoftware.Windows.Controls.Docking.IDockingWindowItemTypeProvider.GetDockingWindowItemType(object item) {
			return this.IsTool ? QuaneniaSoftware.Windows.Controls.Docking.DockingWindowItemType.Tool : QuaneniaSoftware.Windows.Controls.Docking.DockingWindowItemType.Document;
		}

		/// <summary>
		/// Gets a value indicating whether the dock pane is open.
		/// </summary>
		public bool IsOpen {
			get {
				return isOpen;
			}
			set {
				if (isOpen != value) {
					isOpen = value;
					OnPropertyChanged("IsOpen");
				}
			}
		}

		/// <summary>
		/// Gets a value indicating whether the dock pane is selected.
		/// </summary>
		public bool IsSelected {
			get {
				return isSelected;
			}
			set {
				if (isSelected != value) {
					isSelected = value;
					OnPropertyChanged("IsSelected");
				}
			}
		}

		/// <summary>
		/// Called when the value of the <see cref="IsActive"/> property has changed.
		/// </summary>
		protected virtual void OnIsActiveChanged() {
			// Raised after the new IsActive value is stored, so handlers read the new state.
			this.IsActiveChanged?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>
		/// Occurs when the selected objects have changed.
		/// </summary>
		public event EventHandler<EventArgs> SelectedObjectsChanged;

		/// <summary>
		/// Called when the value of the <see cref="SelectedObjects"/> property has changed.
		/// </summary>
		protected virtual void OnSelectedObjectsChanged() {
			this.SelectedObjectsChanged?.Invoke(this, EventArgs.Empty);
		}

		// Property storage
		private IEnumerable selectedObjects;

		/// <summary>
		/// Gets the selected objects.
		/// </summary>
		public IEnumerable SelectedObjects {
			get { return selectedObjects; }
			protected set {
				// Reference comparison only. Any new enumerable raises the event, even with the
				// same contents.
				if (value == this.selectedObjects) return;
				this.selectedObjects = value;
				// Here this raises SelectedObjectsChanged rather than PropertyChanged.
				this.OnSelectedObjectsChanged();
			}
		}

		/// <summary>
		/// Gets or sets an ID used to serialize the view.
		/// </summary>
		public string SerializationId {
			get {
				return serializationId;
			}
			set {
				if (serializationId != value) {
					serializationId = value;
					OnPropertyChanged("SerializationId");
				}
			}
		}

		/// <summary>
		/// Gets a title for the view.
		/// </summary>
		public string Title {
			get {
				return title;
			}
			set {
				if (title != value) {
					title = value;
					OnPropertyChanged("Title");
				}
			}
		}

		/// <summary>
		/// Gets a <see cref="string"/> used to link the view model to the correct view template.
		/// </summary>
		protected abstract string ViewName { get; }

		/// <summary>
		/// Gets or sets the window group name for the view.
		/// </summary>
		public string WindowGroupName {
			get {
				return windowGroupName;
			}
			set {
				if (windowGroupName != value) {
					windowGroupName = value;
					OnPropertyChanged("WindowGroupName");
				}
			}
		}

	}
}
