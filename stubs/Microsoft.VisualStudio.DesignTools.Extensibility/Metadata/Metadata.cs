// Stand-in for the Visual Studio designer host API (Microsoft.VisualStudio.DesignTools.Extensibility.Metadata), which no registry serves: only the members its callers use.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.VisualStudio.DesignTools.Extensibility.Metadata {

	/// <summary>Names a control type by its full name; two identifiers with the same name are equal.</summary>
	public sealed class TypeIdentifier : IEquatable<TypeIdentifier> {
		public TypeIdentifier(string name) {
			this.Name = name ?? throw new ArgumentNullException(nameof(name));
		}

		public string Name { get; }

		public bool Equals(TypeIdentifier other) => (other is not null) && string.Equals(this.Name, other.Name, StringComparison.Ordinal);

		public override bool Equals(object obj) => this.Equals(obj as TypeIdentifier);

		public override int GetHashCode() => StringComparer.Ordinal.GetHashCode(this.Name);

		public static bool operator ==(TypeIdentifier left, TypeIdentifier right) => (left is null) ? (right is null) : left.Equals(right);

		public static bool operator !=(TypeIdentifier left, TypeIdentifier right) => !(left == right);
	}

	/// <summary>Implemented by the class the host loads from a design assembly to read its attribute table.</summary>
	public interface IProvideAttributeTable {
		AttributeTable AttributeTable { get; }
	}

	/// <summary>The attributes a design assembly attaches to types and their members, by type name.</summary>
	public sealed class AttributeTable {
		private readonly Dictionary<string, List<Attribute>> typeAttributes;
		private readonly Dictionary<string, Dictionary<string, List<Attribute>>> memberAttributes;

		internal AttributeTable(Dictionary<string, List<Attribute>> typeAttributes, Dictionary<string, Dictionary<string, List<Attribute>>> memberAttributes) {
			this.typeAttributes = typeAttributes;
			this.memberAttributes = memberAttributes;
		}

		public IEnumerable<string> AttributedTypeNames => typeAttributes.Keys.Union(memberAttributes.Keys);

		public IEnumerable<Attribute> GetCustomAttributes(string typeName) {
			return typeAttributes.TryGetValue(typeName, out var list) ? list.ToArray() : Array.Empty<Attribute>();
		}

		public IEnumerable<string> GetAttributedMemberNames(string typeName) {
			return memberAttributes.TryGetValue(typeName, out var members) ? members.Keys.ToArray() : Array.Empty<string>();
		}

		public IEnumerable<Attribute> GetCustomAttributes(string typeName, string memberName) {
			return memberAttributes.TryGetValue(typeName, out var members) && members.TryGetValue(memberName, out var list) ? list.ToArray() : Array.Empty<Attribute>();
		}
	}

	/// <summary>Collects attributes for types and members and creates an <see cref="AttributeTable" /> from them.</summary>
	public class AttributeTableBuilder {
		private readonly Dictionary<string, List<Attribute>> typeAttributes = new Dictionary<string, List<Attribute>>();
		private readonly Dictionary<string, Dictionary<string, List<Attribute>>> memberAttributes = new Dictionary<string, Dictionary<string, List<Attribute>>>();

		public void AddCustomAttributes(string typeName, params Attribute[] attributes) {
			if (!typeAttributes.TryGetValue(typeName, out var list))
				typeAttributes[typeName] = list = new List<Attribute>();
			list.AddRange(attributes);
		}

		public void AddCustomAttributes(string typeName, string memberName, params Attribute[] attributes) {
			if (!memberAttributes.TryGetValue(typeName, out var members))
				memberAttributes[typeName] = members = new Dictionary<string, List<Attribute>>();
			if (!members.TryGetValue(memberName, out var list))
				members[memberName] = list = new List<Attribute>();
			list.AddRange(attributes);
		}

		public AttributeTable CreateTable() {
			return new AttributeTable(
				typeAttributes.ToDictionary(p => p.Key, p => p.Value.ToList()),
				memberAttributes.ToDictionary(p => p.Key, p => p.Value.ToDictionary(m => m.Key, m => m.Value.ToList())));
		}
	}
}
