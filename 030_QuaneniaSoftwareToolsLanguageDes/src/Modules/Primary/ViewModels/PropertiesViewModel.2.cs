/*
 * Drives the Properties tool window. It tracks whichever selection context provider is current and
 * pushes that provider's selected objects into the view. The provider arrives through
 * SelectionContextProviderChangedEvent and is dropped whenever the language project changes, while
 * a separate event brings the tool window forward. The sorted string lists it exposes are built
 * from the loaded project's AST node keys and classification type keys.
 */
namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels;

using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views;
using QuaneniaSoftware.Text.LanguageSerialization;
using Microsoft.Practices.Unity;
using Prism.Events;
using System;
using System.Collections.Generic;
using System.Windows.Data;

public class PropertiesViewModel : ToolItemViewModel<PropertiesView> {

	private ISelectionContextProvider selectionContextProvider;



	public PropertiesViewModel(IUnityContainer container, IEventAggregator eventAggregator) : base(container, new PropertiesView()) {
		Title = "Properties";
		ImageSource = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Resources/Images/Properties16.png", UriKind.Relative));
		CanClose = false;

		eventAggregator.GetEvent<SelectionContextProviderChangedEvent>().Subscribe(p => {
			this.SelectionContextProvider = p;
		}, ThreadOption.UIThread);

		// Subscribe to events
		eventAggregator.GetEvent<ActivateSelectionContextPresenter>().Subscribe(p => {
			// TakeFocus makes the window active. Otherwise the window is opened if needed and
			// selected, without being activated.
			if (p.TakeFocus) {
				this.IsActive = true;
			}
			else {
				if (!this.IsOpen)
					this.IsOpen = true;
				this.IsSelected = true;
			}
		}, ThreadOption.UIThread);
	}


	private void OnSelectionContextProviderSelectedObjectsChanged(object sender, EventArgs e) {
		SelectedObjects = SelectionContextProvider.SelectedObjects;
	}


	private ISelectionContextProvider SelectionContextProvider {
		get { return selectionContextProvider; }
		set {
			// Returning early for the same provider keeps the handler from being attached twice.
			if (value == selectionContextProvider)
				return;

			// The handler moves from the old provider to the new one, so only the current provider
			// can update SelectedObjects.
			if (selectionContextProvider != null)
				selectionContextProvider.SelectedObjectsChanged -= OnSelectionContextProviderSelectedObjectsChanged;
			selectionContextProvider = value;
			if (selectionContextProvider != null)
				selectionContextProvider.SelectedObjectsChanged += OnSelectionContextProviderSelectedObjectsChanged;

			// The selection is refreshed at once from the new provider, and a null provider clears
			// it.
			if (selectionContextProvider != null)
				SelectedObjects = selectionContextProvider.SelectedObjects;
			else
				SelectedObjects = null;
		}
	}



	public IEnumerable<string> AstNodeClassTypes {
		get {
			var result = new List<string>();
			var languageProject = this.LanguageProject;
			if (languageProject != null) {
				foreach (var node in languageProject.AstNodes) {
					if ((node != null) && (!string.IsNullOrEmpty(node.Key)))
						result.Add(node.Key);
				}
				// Sorted case-insensitively in the current culture. Null nodes and empty keys are
				// skipped, so with no project the list is empty.
				result.Sort(StringComparer.CurrentCultureIgnoreCase);
			}

			return result;
		}
	}


	public IEnumerable<string> AstNodeTypes {
		get {
			var result = new List<string>();
			var languageProject = LanguageProject;
			if (languageProject != null) {
				foreach (var node in languageProject.AstNodes) {
					if ((node != null) && (!string.IsNullOrEmpty(node.Key)))
						result.Add(node.Key);
				}
				result.Sort(StringComparer.CurrentCultureIgnoreCase);
			}
			// IAstNode always comes first, even with no project; keys Zeta and alpha give
			// IAstNode, alpha, Zeta.
			result.Insert(0, "IAstNode");

			return result;
		}
	}


	public void Bind(object dataContext, Binding binding) {
		// A non-null binding feeds SelectedObjects from the binding against the given data
		// context, and a null binding clears both.
		if (binding != null) {
			View.TargetDataContext = dataContext;
			View.SetBinding(PropertiesView.SelectedObjectsProperty, binding);
		}
		else {
			View.TargetDataContext = null;
			BindingOperations.ClearBinding(View, PropertiesView.SelectedObjectsProperty);
		}
	}


	public IEnumerable<string> ClassificationTypeKeys {
		get {
			var result = new List<string>();
			var languageProject = this.LanguageProject;
			if (languageProject != null) {
				foreach (var classificationType in languageProject.ClassificationTypes) {
					if ((classificationType != null) && (!string.IsNullOrEmpty(classificationType.Key)))
						result.Add(classificationType.Key);
				}
				result.Sort(StringComparer.CurrentCultureIgnoreCase);
			}

			return result;
		}
	}


	protected override void OnLanguageProjectChanged() {
		// A new project makes the old provider stale, so it is detached and the selection stays
		// empty until the next provider event.
		SelectionContextProvider = null;
	}


	protected override void OnSelectedObjectsChanged() {
		// Any earlier binding is cleared first, so it cannot overwrite the objects assigned
		// directly next.
		this.Bind(null, null);
		View.SelectedObjects = this.SelectedObjects;

		base.OnSelectedObjectsChanged();
	}


	public IEnumerable<string> SimpleTypes {
		get {
			yield return "Boolean";
			yield return "Int32";
			yield return "String";
		}
	}


	protected override string ViewName {
		get { return "Properties"; }
	}

}
