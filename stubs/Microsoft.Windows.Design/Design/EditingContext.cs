// Stand-in for the older Visual Studio designer API (Microsoft.Windows.Design), which no registry serves: only the members its callers use.
using System;
using System.Collections.Generic;

namespace Microsoft.Windows.Design {

	/// <summary>The designer's shared state: its context items and services.</summary>
	public class EditingContext {
		/// <summary>
		/// Both managers are created on first use as these fixed classes, and this class has no
		/// Dispose. The designer's EditingContext implements IDisposable and lets subclasses supply
		/// their own managers; this stub offers neither.
		/// </summary>
		private ContextItemManager items;
		private ServiceManager services;

		public ContextItemManager Items {
			get { return items ?? (items = new ContextItemManager(this)); }
		}

		public ServiceManager Services {
			get { return services ?? (services = new ServiceManager()); }
		}

	}

	/// <summary>A value kept in the editing context; one instance per ItemType.</summary>
	public abstract class ContextItem {
		public abstract Type ItemType { get; }

		protected virtual void OnItemChanged(EditingContext context, ContextItem previousItem) {
		}

		internal void RaiseItemChanged(EditingContext context, ContextItem previousItem) {
			this.OnItemChanged(context, previousItem);
		}
	}

	public delegate void SubscribeContextCallback<T>(T item) where T : ContextItem;

	/// <summary>Holds the context items and tells subscribers when one is replaced.</summary>
	public class ContextItemManager {
		private readonly EditingContext context;
		private readonly Dictionary<Type, ContextItem> values = new Dictionary<Type, ContextItem>();
		private readonly Dictionary<Type, Delegate> callbacks = new Dictionary<Type, Delegate>();

		internal ContextItemManager(EditingContext context) {
			this.context = context;
		}


		public T GetValue<T>() where T : ContextItem, new() {
			ContextItem value;
			if (!values.TryGetValue(typeof(T), out value)) {
				value = new T();
				values[typeof(T)] = value;
			}
			return (T)value;
		}

		public void SetValue(ContextItem value) {
			if (value == null) throw new ArgumentNullException("value");
			ContextItem previous;
			values.TryGetValue(value.ItemType, out previous);
			values[value.ItemType] = value;
			value.RaiseItemChanged(context, previous);
			Delegate callback;
			if (callbacks.TryGetValue(value.ItemType, out callback))
				callback.DynamicInvoke(value);
		}

		public void Subscribe<T>(SubscribeContextCallback<T> callback) where T : ContextItem {
			if (callback == null) throw new ArgumentNullException("callback");
			Delegate existing;
			callbacks.TryGetValue(typeof(T), out existing);
			callbacks[typeof(T)] = Delegate.Combine(existing, callback);
		}

		public void Unsubscribe<T>(SubscribeContextCallback<T> callback) where T : ContextItem {
			if (callback == null) throw new ArgumentNullException("callback");
			Delegate existing;
			if (callbacks.TryGetValue(typeof(T), out existing)) {
				Delegate rest = Delegate.Remove(existing, callback);
				if (rest == null) callbacks.Remove(typeof(T));
				else callbacks[typeof(T)] = rest;
			}
		}
	}

	/// <summary>Holds the services published in the editing context.</summary>
	public class ServiceManager {
		private readonly Dictionary<Type, object> services = new Dictionary<Type, object>();



		public TServiceType GetService<TServiceType>() {
			object service;
			return services.TryGetValue(typeof(TServiceType), out service) ? (TServiceType)service : default(TServiceType);
		}


		/// <summary>
		/// Only a ready instance can be published here. The designer's ServiceManager also takes
		/// creation callbacks and lets code subscribe to a service's arrival; this stub offers
		/// neither, so a service must exist before it is published.
		/// </summary>
		public void Publish<TServiceType>(TServiceType serviceInstance) {
			if (serviceInstance == null) throw new ArgumentNullException("serviceInstance");
			if (services.ContainsKey(typeof(TServiceType)))
				throw new ArgumentException("A service of this type is already published.", "serviceInstance");
			services[typeof(TServiceType)] = serviceInstance;
		}
	}

	/// <summary>Says the feature needs a context item of the given type.</summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequiresContextItemAttribute : Attribute {
		public RequiresContextItemAttribute(Type contextItemType) {
			if (contextItemType == null) throw new ArgumentNullException("contextItemType");
			this.ContextItemType = contextItemType;
		}

		public Type ContextItemType { get; private set; }

		public override object TypeId {
			get { return this.ContextItemType; }
		}
	}

	/// <summary>Tells whether a type shows in the toolbox.</summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
	public sealed class ToolboxBrowsableAttribute : Attribute {
		public ToolboxBrowsableAttribute(bool browsable) {
			this.Browsable = browsable;
		}

		public bool Browsable { get; private set; }
	}
}
