// Stand-in for the Visual Studio designer host API (Microsoft.VisualStudio.DesignTools.Extensibility), which no registry serves: only the members its callers use.
using System;
using System.Collections.Generic;

namespace Microsoft.VisualStudio.DesignTools.Extensibility {

	/// <summary>The designer's editing context: the services the host publishes and the context items (such as the selection).</summary>
	public class EditingContext {
		public ServiceManager Services { get; } = new ServiceManager();
		public ContextItemManager Items { get; } = new ContextItemManager();
	}

	/// <summary>Holds the services published by the host, one per type.</summary>
	public class ServiceManager {
		private readonly Dictionary<Type, object> services = new Dictionary<Type, object>();

		public T GetService<T>() where T : class {
			return services.TryGetValue(typeof(T), out var service) ? (T)service : null;
		}

		public void Publish<T>(T instance) where T : class {
			services[typeof(T)] = instance ?? throw new ArgumentNullException(nameof(instance));
		}
	}

	/// <summary>A value kept in the editing context, one per type.</summary>
	public abstract class ContextItem {
	}

	/// <summary>Holds the context items; an item never set reads as a new default instance.</summary>
	public class ContextItemManager {
		private readonly Dictionary<Type, ContextItem> items = new Dictionary<Type, ContextItem>();

		public T GetValue<T>() where T : ContextItem, new() {
			return items.TryGetValue(typeof(T), out var item) ? (T)item : new T();
		}

		public void SetValue(ContextItem value) {
			if (value == null)
				throw new ArgumentNullException(nameof(value));
			items[value.GetType()] = value;
		}
	}

	/// <summary>Sets whether a type shows in the toolbox.</summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
	public sealed class ToolboxBrowsableAttribute : Attribute {
		public ToolboxBrowsableAttribute(bool browsable) {
			this.Browsable = browsable;
		}

		public bool Browsable { get; }
	}
}
