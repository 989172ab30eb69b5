// Stand-in for the older Visual Studio designer API (Microsoft.Windows.Design.Model), which no registry serves: only the members its callers use.
using System;
using Microsoft.Windows.Design.Features;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Services;

namespace Microsoft.Windows.Design.Model {

	[Flags]
	public enum CreateOptions {
		None = 0,
		InitializeDefaults = 1,
	}

	/// <summary>Creates model items through the ModelService the host publishes in the editing context.</summary>
	public static class ModelFactory {
		public static ModelItem CreateItem(EditingContext context, Type itemType, params object[] arguments) {
			return CreateItem(context, itemType, CreateOptions.None, arguments);
		}

		public static ModelItem CreateItem(EditingContext context, Type itemType, CreateOptions options, params object[] arguments) {
			if (itemType == null) throw new ArgumentNullException("itemType");
			return GetModelService(context).CreateItem(itemType, options, arguments);
		}

		public static ModelItem CreateItem(EditingContext context, TypeIdentifier typeIdentifier, params object[] arguments) {
			return CreateItem(context, typeIdentifier, CreateOptions.None, arguments);
		}

		public static ModelItem CreateItem(EditingContext context, TypeIdentifier typeIdentifier, CreateOptions options, params object[] arguments) {
			return GetModelService(context).CreateItem(typeIdentifier, options, arguments);
		}

		public static Type ResolveType(EditingContext context, TypeIdentifier typeIdentifier) {
			return GetModelService(context).ResolveType(typeIdentifier);
		}

		private static ModelService GetModelService(EditingContext context) {
			if (context == null) throw new ArgumentNullException("context");
			ModelService service = context.Services.GetService<ModelService>();
			if (service == null) throw new InvalidOperationException("The editing context has no ModelService.");
			return service;
		}
	}

	/// <summary>Sets the defaults of a newly created item.</summary>
	public abstract class DefaultInitializer : FeatureProvider {
		public virtual void InitializeDefaults(ModelItem item) {
		}

		public virtual void InitializeDefaults(ModelItem item, EditingContext context) {
			this.InitializeDefaults(item);
		}
	}

	/// <summary>Changes the values the design surface shows for the listed properties.</summary>
	public class DesignModeValueProvider : FeatureProvider {
		private readonly PropertyIdentifierCollection properties = new PropertyIdentifierCollection();

		public PropertyIdentifierCollection Properties {
			get { return properties; }
		}

		public virtual object TranslatePropertyValue(ModelItem item, PropertyIdentifier identifier, object value) {
			if (item == null) throw new ArgumentNullException("item");
			return value;
		}

		protected void InvalidateProperty(ModelItem item, PropertyIdentifier property) {
			if (item == null) throw new ArgumentNullException("item");
			ValueTranslationService service = item.Context.Services.GetService<ValueTranslationService>();
			if (service != null) service.InvalidateProperty(item, property);
		}
	}
}
