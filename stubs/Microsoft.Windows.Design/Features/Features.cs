// Stand-in for the older Visual Studio designer API (Microsoft.Windows.Design.Features), which no registry serves: only the members its callers use.
using System;

namespace Microsoft.Windows.Design.Features {

	/// <summary>Base of every designer extension that FeatureAttribute names.</summary>
	public abstract class FeatureProvider {
	}

	/// <summary>Names a feature provider the designer creates for the attributed type.</summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = true)]
	public sealed class FeatureAttribute : Attribute {
		public FeatureAttribute(Type featureProviderType) {
			if (featureProviderType == null) throw new ArgumentNullException("featureProviderType");
			if (!typeof(FeatureProvider).IsAssignableFrom(featureProviderType))
				throw new ArgumentException("The type is not a FeatureProvider.", "featureProviderType");
			this.FeatureProviderType = featureProviderType;
		}

		public Type FeatureProviderType { get; private set; }

		public override object TypeId {
			get { return this.FeatureProviderType; }
		}
	}

	/// <summary>Names the FeatureConnector that manages the attributed feature provider.</summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
	public sealed class FeatureConnectorAttribute : Attribute {
		public FeatureConnectorAttribute(Type featureConnectorType) {
			if (featureConnectorType == null) throw new ArgumentNullException("featureConnectorType");
			this.FeatureConnectorType = featureConnectorType;
		}

		public Type FeatureConnectorType { get; private set; }
	}

	/// <summary>Gives feature connectors their editing context.</summary>
	public class FeatureManager {
		public FeatureManager(EditingContext context) {
			if (context == null) throw new ArgumentNullException("context");
			this.Context = context;
		}

		public EditingContext Context { get; private set; }
	}

	/// <summary>Manages feature providers of type T for the life of an editing context.</summary>
	public abstract class FeatureConnector<TFeatureProviderType> : IDisposable where TFeatureProviderType : FeatureProvider {
		protected FeatureConnector(FeatureManager manager) {
			if (manager == null) throw new ArgumentNullException("manager");
			this.Manager = manager;
		}

		protected EditingContext Context {
			get { return this.Manager.Context; }
		}

		protected FeatureManager Manager { get; private set; }

		public void Dispose() {
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing) {
		}
	}
}
