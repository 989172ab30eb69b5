using System;
using QuaneniaSoftware.Products.Windows.Design;
using QuaneniaSoftware.Windows.Controls.Wizard;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Features;
using Microsoft.Windows.Design.Interaction;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design.Services;

namespace QuaneniaSoftware.Products.Wizard.Design {
	/// <summary>
	/// Tracks the wizard page that the designer shows: the page holding the selection, or the page a menu went to.
	/// </summary>
	[FeatureConnector(typeof(WizardService.WizardServiceFeatureConnector))]
	internal class WizardService : FeatureProvider {
		private readonly EditingContext context;
		private ModelItem selectedPage;

		/// <summary>Publishes the service in the editing context.</summary>
		public class WizardServiceFeatureConnector : FeatureConnector<WizardService> {
			public WizardServiceFeatureConnector(FeatureManager manager) : base(manager) {
				manager.Context.Services.Publish<WizardService>(new WizardService(manager.Context));
			}
		}

		public WizardService(EditingContext context) {
			if (context == null) throw new ArgumentNullException("context");
			this.context = context;
			this.context.Items.Subscribe<Selection>(this.OnSelectionChanged);
		}

		/// <summary>Gets the wizard that holds <see cref="SelectedPage"/>.</summary>
		public ModelItem ActiveWizard { get; private set; }

		/// <summary>Gets or sets the page the active wizard shows; null is ignored.</summary>
		public ModelItem SelectedPage {
			get { return selectedPage; }
			set {
				if (value == null) return;
				selectedPage = value;
				this.ActiveWizard = ModelHelper.FindParent<QuaneniaSoftware.Windows.Controls.Wizard.Wizard>(value);
				var translation = context.Services.GetService<ValueTranslationService>();
				if ((this.ActiveWizard != null) && (translation != null))
					translation.InvalidateProperty(this.ActiveWizard, WizardValueProvider.SelectedPageIdentifier);
			}
		}

		/// <summary>Returns the service published in the context, or null.</summary>
		public static WizardService FromContext(EditingContext context) {
			return (context != null ? context.Services.GetService<WizardService>() : null);
		}

		private void OnSelectionChanged(Selection newSelection) {
			if (newSelection.SelectionCount != 1) return;
			ModelItem primarySelection = newSelection.PrimarySelection;
			if (primarySelection == null) return;
			this.SelectedPage = (typeof(WizardPage).IsAssignableFrom(primarySelection.ItemType) ? primarySelection : ModelHelper.FindParent<WizardPage>(primarySelection));
		}
	}

	/// <summary>
	/// On the design surface, a wizard shows the page that <see cref="WizardService"/> tracks instead of its own selected page.
	/// </summary>
	internal class WizardValueProvider : DesignModeValueProvider {
		internal static readonly PropertyIdentifier SelectedPageIdentifier = new PropertyIdentifier(typeof(QuaneniaSoftware.Windows.Controls.Wizard.Wizard), QuaneniaSoftware.Windows.Controls.Wizard.Wizard.SelectedPageProperty.Name);

		public WizardValueProvider() {
			this.Properties.Add(SelectedPageIdentifier);
		}

		public override object TranslatePropertyValue(ModelItem item, PropertyIdentifier identifier, object value) {
			if (item == null) throw new ArgumentNullException("item");
			WizardService service = WizardService.FromContext(item.Context);
			if ((identifier == SelectedPageIdentifier) && (service != null) && (service.ActiveWizard == item) && (service.SelectedPage != null)) {
				var page = ModelHelper.GetView(service.SelectedPage) as WizardPage;
				if (page != null) return page;
			}
			return base.TranslatePropertyValue(item, identifier, value);
		}
	}
}
