// Stand-in for the older Visual Studio designer API (Microsoft.Windows.Design.Metadata), which no registry serves: only the members its callers use.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Windows.Design.Metadata {

	/// <summary>Implemented by the class a design assembly names in ProvideMetadataAttribute; the designer reads its table.</summary>
	public interface IProvideAttributeTable {
		AttributeTable AttributeTable { get; }
	}

	/// <summary>Names the class of a design assembly that provides its attribute table.</summary>
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class ProvideMetadataAttribute : Attribute {
		public ProvideMetadataAttribute(Type metadataProviderType) {
			if (metadataProviderType == null) throw new ArgumentNullException("metadataProviderType");
			this.MetadataProviderType = metadataProviderType;
		}

		public Type MetadataProviderType { get; private set; }
	}

	public delegate void AttributeCallback(AttributeCallbackBuilder builder);

	/// <summary>The attributes registered for types and their members; callbacks run when a type is first asked for.</summary>
	public sealed class AttributeTable {
		private readonly Dictionary<Type, List<AttributeCallback>> callbacks;
		private readonly Dictionary<Type, AttributeCallbackBuilder> built = new Dictionary<Type, AttributeCallbackBuilder>();

		internal AttributeTable(Dictionary<Type, List<AttributeCallback>> callbacks) {
			this.callbacks = callbacks;
		}



		public IEnumerable<object> GetCustomAttributes(Type type) {
			return this.Build(type).GetAttributes(null);
		}

		public IEnumerable<object> GetCustomAttributes(Type ownerType, string memberName) {
			if (memberName == null) throw new ArgumentNullException("memberName");
			return this.Build(ownerType).GetAttributes(memberName);
		}

		private AttributeCallbackBuilder Build(Type type) {
			if (type == null) throw new ArgumentNullException("type");
			AttributeCallbackBuilder builder;
			if (!built.TryGetValue(type, out builder)) {
				builder = new AttributeCallbackBuilder(type);
				built[type] = builder;
				List<AttributeCallback> list;
				if (callbacks.TryGetValue(type, out list))
					foreach (AttributeCallback callback in list.ToArray())
						callback(builder);
			}
			return builder;
		}
	}

	/// <summary>Collects callbacks and attributes, then makes an AttributeTable.</summary>
	public class AttributeTableBuilder {
		private readonly Dictionary<Type, List<AttributeCallback>> callbacks = new Dictionary<Type, List<AttributeCallback>>();

		public void AddCallback(Type type, AttributeCallback callback) {
			if (type == null) throw new ArgumentNullException("type");
			if (callback == null) throw new ArgumentNullException("callback");
			List<AttributeCallback> list;
			if (!callbacks.TryGetValue(type, out list))
				callbacks[type] = list = new List<AttributeCallback>();
			list.Add(callback);
		}

		public void AddCustomAttributes(Type type, params Attribute[] attributes) {
			if (attributes == null) throw new ArgumentNullException("attributes");
			this.AddCallback(type, builder => builder.AddCustomAttributes(attributes));
		}

		public void AddCustomAttributes(Type ownerType, string memberName, params Attribute[] attributes) {
			if (memberName == null) throw new ArgumentNullException("memberName");
			if (attributes == null) throw new ArgumentNullException("attributes");
			this.AddCallback(ownerType, builder => builder.AddCustomAttributes(memberName, attributes));
		}


		public AttributeTable CreateTable() {
			var copy = callbacks.ToDictionary(p => p.Key, p => new List<AttributeCallback>(p.Value));
			return new AttributeTable(copy);
		}
	}

	/// <summary>Adds attributes to one type (CallbackType) and its members, inside an AttributeCallback.</summary>
	public sealed class AttributeCallbackBuilder {
		private readonly Dictionary<string, List<object>> memberAttributes = new Dictionary<string, List<object>>();
		private readonly List<object> typeAttributes = new List<object>();

		internal AttributeCallbackBuilder(Type callbackType) {
			this.CallbackType = callbackType;
		}

		public Type CallbackType { get; private set; }

		public void AddCustomAttributes(params Attribute[] attributes) {
			if (attributes == null) throw new ArgumentNullException("attributes");
			typeAttributes.AddRange(attributes);
		}

		public void AddCustomAttributes(string memberName, params Attribute[] attributes) {
			if (memberName == null) throw new ArgumentNullException("memberName");
			if (attributes == null) throw new ArgumentNullException("attributes");
			List<object> list;
			if (!memberAttributes.TryGetValue(memberName, out list))
				memberAttributes[memberName] = list = new List<object>();
			list.AddRange(attributes);
		}

		public void AddCustomAttributes(System.Windows.DependencyProperty dp, params Attribute[] attributes) {
			if (dp == null) throw new ArgumentNullException("dp");
			this.AddCustomAttributes(dp.Name, attributes);
		}

		internal IEnumerable<object> GetAttributes(string memberName) {
			if (memberName == null) return typeAttributes.AsReadOnly();
			List<object> list;
			return memberAttributes.TryGetValue(memberName, out list) ? list.AsReadOnly() : Enumerable.Empty<object>();
		}

	}
}
