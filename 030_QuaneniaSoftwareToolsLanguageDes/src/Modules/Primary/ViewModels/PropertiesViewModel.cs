using Microsoft.Practices.Unity;
using Prism.Events;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media.Imaging;
using QuaneniaSoftware.Text.LanguageSerialization;
using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views;

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels {
	/// <summary>
	/// Represents the view model for the Properties tool.
	/// </summary>
	public class PropertiesViewModel : ToolItemViewModel<PropertiesView> {

        // Internal variables
        private ISelectionContextProvider selectionContextProvider;

        // Event handlers

        /// <summary>
        /// Called whenever the selected objects collection changes in the selection context provider.
        /// </summary>
        private void OnSelectionContextProviderSelectedObjectsChanged(object sender, EventArgs e) {
            // Keep in sync with the view
			SelectedObjects = SelectionContextProvider.SelectedObjects;
        }

        // Properties

        /// <summary>
        /// Gets or sets the current selection context provider.
        /// </summary>
        private ISelectionContextProvider SelectionContextProvider {
            get {
                return this.selectionContextProvider;
            }
            set {
                // Reassigning the same provider does nothing, so the handler is never attached
                // twice and the current selection is not reread.
                if (value != this.selectionContextProvider) {
                    // Detach from previous
                    if (this.selectionContextProvider != null)
                        this.selectionContextProvider.SelectedObjectsChanged -= this.OnSelectionContextProviderSelectedObjectsChanged;

                    // Set value
                    this.selectionContextProvider = value;

                    // Attach to new
                    if (this.selectionContextProvider != null)
                        this.selectionContextProvider.SelectedObjectsChanged += this.OnSelectionContextProviderSelectedObjectsChanged;

                    // Set the initial selection
                    if (this.selectionContextProvider != null) {
                        SelectedObjects = this.selectionContextProvider.SelectedObjects;
                    }
                    else {
                        SelectedObjects = null;
                        // SelectedObjects may already be null, so OnSelectedObjectsChanged might
                        // not run; this call makes sure the old binding is still cleared.
                        Bind(null, null);   // Clears out any previous binding so if the SelectedObjects don't change, nothing is displayed
                    }
                }
            }
        }

		/// <summary>
		/// Gets an enumerable collection of AstNode class types.
		/// </summary>
		public IEnumerable<string> AstNodeClassTypes {
			get {
				var result = new List<string>();

				// With no project this returns an empty list, never null. A new list is built on
				// each read, so it follows the current project.
				if (LanguageProject != null) {
					foreach (var node in LanguageProject.AstNodes.Where(n => n.Kind == AstNodeKind.Class)) {
						// Nodes with an empty or null key cannot be picked, so they are left out.
						if ((node != null) && (!string.IsNullOrEmpty(node.Key)))
							result.Add(node.Key);
					}
					// This sort ignores case and follows the current culture. For example, "Expr",
					// "binary", "Call" becomes "binary", "Call", "Expr".
					result.Sort(StringComparer.CurrentCultureIgnoreCase);
				}

				return result;
			}
		}

		/// <summary>
		/// Gets an enumerable collection of AstNode interface types.
		/// </summary>
		public IEnumerable<string> AstNodeInterfaceTypes {
			get {
				var result = new List<string>();

				if (LanguageProject != null) {
					foreach (var node in LanguageProject.AstNodes.Where(n => n.Kind == AstNodeKind.Interface)) {
						if ((node != null) && (!string.IsNullOrEmpty(node.Key)))
							result.Add(node.Key);
					}
					result.Sort(StringComparer.CurrentCultureIgnoreCase);
				}

				return result;
			}
		}

		/// <summary>
		/// Gets an enumerable collection of AstNode types.
		/// </summary>
		public IEnumerable<string> AstNodeTypes {
			get {
				// "IAstNode" is always offered, even with no project loaded. The merged list is
				// sorted again because the interface list and the class list were each sorted on
				// their own. A key found in both lists appears twice.
				var result = new List<string> { "IAstNode" };
				
				// Add interfaces, then classes, then sort everything
				result.AddRange(this.AstNodeInterfaceTypes);
				result.AddRange(this.AstNodeClassTypes);
				result.Sort(StringComparer.CurrentCultureIgnoreCase);

				return result;
			}
		}

		/// <summary>
		/// Binds the view to the specified dataContext and binding.
		/// </summary>
        /// <param name="dataContext">The data context for the binding.</param>
		/// <param name="binding">The binding.</param>
        public void Bind(object dataContext, System.Windows.Data.Binding binding) {
			// A null binding means "clear". The dataContext argument is then ignored, and the
			// target data context is reset along with the binding.
			if (binding != null) {
                View.TargetDataContext = dataContext;
				View.SetBinding(PropertiesView.SelectedObjectsProperty, binding);
			}
			else {
                View.TargetDataContext = null;
                BindingOperations.ClearBinding(this.View, PropertiesView.SelectedObjectsProperty);
            }
		}

		/// <summary>
		/// Gets an enumerable collection of classification types keys.
		/// </summary>
		public IEnumerable<string> ClassificationTypeKeys {
			get {
				var result = new List<string>();

				if (LanguageProject != null) {
					foreach (var classificationType in LanguageProject.ClassificationTypes) {
						// Entries with an empty or null key are left out, the same as for the node
						// lists.
						if ((classificationType != null) && (!string.IsNullOrEmpty(classificationType.Key)))
							result.Add(classificationType.Key);
					}
					result.Sort(StringComparer.CurrentCultureIgnoreCase);
				}

				return result;
			}
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="PropertiesViewModel"/> class.
        /// </summary>
        /// <param name="container">The dependency injection container.</param>
        /// <param name="eventAggregator">The event aggregator.</param>
        public PropertiesViewModel(IUnityContainer container, IEventAggregator eventAggregator) :
               base(container, new PropertiesView()) {

            this.Title = "Properties";
            this.ImageSource = new BitmapImage(new Uri("/Resources/Images/Properties16.png", UriKind.Relative));
            // The pane cannot be closed.
            this.CanClose = false;

            // Subscribe to the SelectionContextProviderChanged event
            eventAggregator.GetEvent<SelectionContextProviderChangedEvent>().Subscribe(
                p => this.SelectionContextProvider = p,
                ThreadOption.UIThread
            );

            // Subscribe to the ActivateSelectionContextPresenter event
            eventAggregator.GetEvent<ActivateSelectionContextPresenter>().Subscribe(
                p => {
                    // TakeFocus moves focus into the pane. Otherwise the pane is only opened if
                    // needed and its tab selected, so focus stays where it is.
                    if (p.TakeFocus) {
                        this.IsActive = true;
                    }
                    else {
                        if (!this.IsOpen)
                            this.IsOpen = true;
                        this.IsSelected = true;
                    }
                },
                ThreadOption.UIThread
            );
        }

        /// <summary>
        /// Called when the current language project has changed.
        /// </summary>
        protected override void OnLanguageProjectChanged() {
            // Reset things since user can't select anything with a different language project loaded anyway
			SelectionContextProvider = null;
        }

        /// <summary>
        /// Called when the current selected objects have changed.
        /// </summary>
        protected override void OnSelectedObjectsChanged() {
            // Clears out any previous binding so if the SelectedObjects don't change, nothing is displayed
			Bind(null, null);

            // This runs only after the binding is cleared, so the view shows these objects rather
            // than a value from an earlier binding.
            View.SelectedObjects = this.SelectedObjects;

			base.OnSelectedObjectsChanged();
		}

		/// <summary>
		/// Gets an enumerable collection of simple type names.
		/// </summary>
		public IEnumerable<string> SimpleTypes {
			get {
				// This is a fixed list of type names and does not depend on the loaded project.
				yield return "Boolean";
				yield return "Int32";
				yield return "String";
			}
		}

        /// <summary>
        /// Gets the view name.
        /// </summary>
        protected override string ViewName => "Properties";
    }
}
