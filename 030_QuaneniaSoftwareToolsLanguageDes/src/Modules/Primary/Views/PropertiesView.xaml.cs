/*
 * Hosts a property grid for lexical states, scopes, pattern groups and transitions, and adds
 * behavior the grid lacks on its own. The constructor builds the XAML tree, attaches button
 * commands to string editors whose property name matches one of six cases, and then swaps in a
 * custom value template selector. Button handlers either open modal dialogs owned by the Shell
 * resolved through the view-model's container, or replace a nested object with a newly built one,
 * asking first in most cases. The Patterns handler reads TargetDataContext, so callers must set it
 * to the owning lexical state before that button is used.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using QuaneniaSoftware.Text.LanguageSerialization;
using QuaneniaSoftware.Windows.Controls;
using QuaneniaSoftware.Windows.Controls.Grids;
using QuaneniaSoftware.Windows.Controls.Grids.PropertyData;
using QuaneniaSoftware.Windows.Input;
using QuaneniaSoftware.Tools.LanguageDesigner.Dialogs;
using Microsoft.Practices.Unity;
using QuaneniaSoftware.Windows.Controls.Grids.PropertyEditors;
using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels;
using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Dialogs;

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views {
	/// <summary>
	/// Interaction logic for PropertiesView.xaml
	/// </summary>
	public partial class PropertiesView : UserControl {

		/// <summary>
		/// Registered with a null default and no change callback, so no code in this class runs
		/// when it is set.
		/// </summary>
		public static readonly DependencyProperty SelectedObjectsProperty =
			DependencyProperty.Register(nameof(SelectedObjects), typeof(object), typeof(PropertiesView), new FrameworkPropertyMetadata(null));

		/// <summary>
		/// Looks up a DataTemplate by a resource key built from the target's type name and the
		/// property name, and falls back to the base selector when none exists. For example, target
		/// type DynamicLexicalScope with property Transition gives the key
		/// "DynamicLexicalScopeTransitionTemplateKey".
		/// </summary>
		private class CustomValueTemplateSelector : PropertyGridValueTemplateSelector {
			private FrameworkElement parent;
			public CustomValueTemplateSelector(PropertyGrid propertyGrid) {
				parent = propertyGrid;
			}

			public override DataTemplate SelectTemplate(object item, DependencyObject container) {
				if (parent != null) {
					IPropertyModel propertyModel = item as IPropertyModel;
					if (propertyModel.Target != null && !String.IsNullOrEmpty(propertyModel.Name)) {
						var type = propertyModel.Target.GetType();
						// When several objects are edited at once the target is an array, so the
						// first non-null element's type names the template; an array of only nulls
						// keeps the array type.
						if (type.IsArray) {
							foreach (var value in propertyModel.Target as Array) {
								if (value != null) {
									type = value.GetType();
									break;
								}
							};
						}
						var dataTemplateKey = $"{type.Name}{propertyModel.Name}TemplateKey";
						// TryFindResource searches up from the grid through the element tree and
						// application resources and returns null rather than throwing when the key
						// is absent.
						var template = parent.TryFindResource(dataTemplateKey) as DataTemplate;
						if (template != null) {
							return template;
						}
					}
				}
				return base.SelectTemplate(item, container);
			}
		}

		public PropertiesView() {
			InitializeComponent();
			InitializeButtonCommands();

			// This must come after InitializeComponent, because propGrid is only created there.
			propGrid.ValueTemplateSelector = new CustomValueTemplateSelector(propGrid);
		}

		/// <summary>
		/// Commands go only to ExtendedStringPropertyEditor instances. Editors are matched by
		/// property name alone, so each handler checks the target's type itself. Each handler
		/// receives the IPropertyModel of the row whose button was pressed.
		/// </summary>
		private void InitializeButtonCommands() {
			foreach (var item in propGrid.PropertyEditors) {
				var editor = item as ExtendedStringPropertyEditor;
				if (editor != null) {
					switch (item.PropertyName) {


					case "ChildLanguage":
						editor.ButtonCommand = new DelegateCommand<IPropertyModel>(p => {
							var transition = p.Target as LexicalStateTransition;
							if (transition != null) {
								// The dialog starts from the current child language, and the
								// property changes only when ShowDialog returns true, so
								// cancelling or closing leaves it as it was.
								var fileRefWindow = new FileRefWindow(transition.ChildLanguage) {
									Owner = ViewModel.Container.Resolve<Shell>()
								};
								bool? showDialog = fileRefWindow.ShowDialog();
								if (!(showDialog == true)) {
									return;
								}
								transition.ChildLanguage = fileRefWindow.FileRef;
							}
						});
						break;


					case "ChildLexicalScope":
						editor.ButtonCommand = new DelegateCommand<IPropertyModel>(p => {
							var transition = p.Target as LexicalStateTransition;
							if (transition != null) {
								// This asks even when no child scope exists yet; any answer other
								// than No replaces the current scope.
								var messageBoxResult = ThemedMessageBox.Show("Would you like to create a new child lexical scope?  Child lexical scopes are only used in transitions that occur within a lexical scope, not transitions directly in a lexical state.", "Lexical State Transition", MessageBoxButton.YesNo, MessageBoxImage.Question);
								if (messageBoxResult == MessageBoxResult.No) {
									return;
								}

								// The new scope comes with an empty end pattern group already in
								// place.
								transition.ChildLexicalScope = new DynamicLexicalScope {
									EndLexicalPatternGroup = new DynamicLexicalPatternGroup()
								};
							}
						});
						break;


					case "EndLexicalPatternGroup":
						editor.ButtonCommand = new DelegateCommand<IPropertyModel>(p => {
							var scope = p.Target as DynamicLexicalScope;
							if (scope != null) {
								// The user is asked only when a group already exists, so an empty
								// slot is filled without a prompt.
								if ((scope.EndLexicalPatternGroup != null) && (ThemedMessageBox.Show("Would you like to create a new end lexical pattern group?", "Lexical Scope", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)) {
									return;
								}
								scope.EndLexicalPatternGroup = new DynamicLexicalPatternGroup();
							}
						});
						break;


					case "Patterns":
						editor.ButtonCommand = new DelegateCommand<IPropertyModel>(p => {
							// This reads TargetDataContext rather than the row's target, so if
							// TargetDataContext is not a DynamicLexicalState the button does
							// nothing.
							var lexicalState = TargetDataContext as DynamicLexicalState;
							if (lexicalState != null) {
								var dynamicLexicalPatternGroup = p.Target as DynamicLexicalPatternGroup;
								if (dynamicLexicalPatternGroup != null) {
									new DynamicLexicalPatternWindow(lexicalState, dynamicLexicalPatternGroup) {
										Owner = ViewModel.Container.Resolve<Shell>()
									}.ShowDialog();
								}

							}
						});
						break;


					case "StartLexicalPatternGroup":
						editor.ButtonCommand = new DelegateCommand<IPropertyModel>(p => {
							var scope = p.Target as DynamicLexicalScope;
							if (scope != null) {
								if ((scope.StartLexicalPatternGroup != null) && (ThemedMessageBox.Show("Would you like to create a new start lexical pattern group?", "Lexical Scope", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)) {
									return;
								}
								scope.StartLexicalPatternGroup = new DynamicLexicalPatternGroup();
							}
						});
						break;


					case "Transition":
						editor.ButtonCommand = new DelegateCommand<IPropertyModel>(p => {
							var lexicalState = p.Target as DynamicLexicalState;
							if (lexicalState != null) {
								if ((lexicalState.Transition != null) && (ThemedMessageBox.Show("Would you like to create a new lexical state transition?", "Lexical State Transition", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)) {
									return;
								}
								// A transition on a lexical state gets no child scope, while the
								// scope branch below adds one, matching the ChildLexicalScope
								// prompt that child scopes serve only transitions inside a scope.
								lexicalState.Transition = new LexicalStateTransition();
							}
							else {
								var lexicalScope = p.Target as DynamicLexicalScope;
								if (lexicalScope != null) {
									if ((lexicalScope.Transition != null) && (ThemedMessageBox.Show("Would you like to create a new lexical state transition?", "Lexical State Transition", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)) {
										return;
									}
									lexicalScope.Transition = new LexicalStateTransition {
										ChildLexicalScope = new DynamicLexicalScope {
											EndLexicalPatternGroup = new DynamicLexicalPatternGroup()
										}
									};
								}
							}
						});
						break;


					}
				}
			}
		}

		public object SelectedObjects {
			get { return (object)this.GetValue(SelectedObjectsProperty); }
			set { this.SetValue(SelectedObjectsProperty, value); }
		}

		/// <summary>
		/// This is a plain CLR property, so it cannot be a binding target and setting it raises no
		/// change notification.
		/// </summary>
		public object TargetDataContext {
			get; set;
		}

		/// <summary>
		/// Returns null when DataContext is not a PropertiesViewModel; the handlers that resolve
		/// the Shell through it rely on the cast succeeding.
		/// </summary>
		public PropertiesViewModel ViewModel {
			get { return DataContext as PropertiesViewModel; }
		}
	}
}
