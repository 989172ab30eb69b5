// Stand-in for the Visual Studio designer host API (Microsoft.VisualStudio.DesignTools.Extensibility.Features), which no registry serves: only the members its callers use.
using System;

namespace Microsoft.VisualStudio.DesignTools.Extensibility.Features {

	/// <summary>Base class of the designer features (context menus, default initializers, adapters) a type names.</summary>
	public abstract class FeatureProvider {
	}

	/// <summary>Attaches a feature provider type to a control type.</summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class FeatureAttribute : Attribute {
		public FeatureAttribute(Type featureProviderType) {
			this.FeatureProviderType = featureProviderType ?? throw new ArgumentNullException(nameof(featureProviderType));
		}

		public Type FeatureProviderType { get; }
	}
}
