// Stand-in for the older Visual Studio designer API (Microsoft.Windows.Design.Metadata), which no registry serves: only the members its callers use.
using System;
using System.Collections.ObjectModel;

namespace Microsoft.Windows.Design.Metadata {

	/// <summary>Names a type by XML namespace and name, without loading it.</summary>
	public struct TypeIdentifier : IEquatable<TypeIdentifier> {
		public TypeIdentifier(string xmlNamespace, string name) : this() {
			if (name == null) throw new ArgumentNullException("name");
			this.XmlNamespace = xmlNamespace;
			this.Name = name;
		}

		public string Name { get; private set; }

		public string XmlNamespace { get; private set; }

		public bool Equals(TypeIdentifier other) {
			return string.Equals(this.Name, other.Name, StringComparison.Ordinal) && string.Equals(this.XmlNamespace, other.XmlNamespace, StringComparison.Ordinal);
		}

		public override bool Equals(object obj) {
			return obj is TypeIdentifier && this.Equals((TypeIdentifier)obj);
		}

		public override int GetHashCode() {
			return (this.Name ?? string.Empty).GetHashCode() ^ (this.XmlNamespace ?? string.Empty).GetHashCode();
		}

		public static bool operator ==(TypeIdentifier first, TypeIdentifier second) {
			return first.Equals(second);
		}

		public static bool operator !=(TypeIdentifier first, TypeIdentifier second) {
			return !first.Equals(second);
		}

		public override string ToString() {
			return this.XmlNamespace == null ? this.Name : "{" + this.XmlNamespace + "}" + this.Name;
		}
	}

	/// <summary>Names a property by its declaring type (a Type or a TypeIdentifier) and its name.</summary>
	public struct PropertyIdentifier : IEquatable<PropertyIdentifier> {
		public PropertyIdentifier(Type declaringType, string name) : this() {
			if (declaringType == null) throw new ArgumentNullException("declaringType");
			if (name == null) throw new ArgumentNullException("name");
			this.DeclaringType = declaringType;
			this.Name = name;
		}

		public PropertyIdentifier(TypeIdentifier declaringTypeIdentifier, string name) : this() {
			if (name == null) throw new ArgumentNullException("name");
			this.DeclaringTypeIdentifier = declaringTypeIdentifier;
			this.Name = name;
		}

		public Type DeclaringType { get; private set; }

		public TypeIdentifier DeclaringTypeIdentifier { get; private set; }

		public string Name { get; private set; }

		public bool Equals(PropertyIdentifier other) {
			return this.DeclaringType == other.DeclaringType && this.DeclaringTypeIdentifier == other.DeclaringTypeIdentifier
				&& string.Equals(this.Name, other.Name, StringComparison.Ordinal);
		}

		public override bool Equals(object obj) {
			return obj is PropertyIdentifier && this.Equals((PropertyIdentifier)obj);
		}

		public override int GetHashCode() {
			return (this.Name ?? string.Empty).GetHashCode();
		}

		public static bool operator ==(PropertyIdentifier first, PropertyIdentifier second) {
			return first.Equals(second);
		}

		public static bool operator !=(PropertyIdentifier first, PropertyIdentifier second) {
			return !first.Equals(second);
		}

		public override string ToString() {
			return (this.DeclaringType != null ? this.DeclaringType.Name : this.DeclaringTypeIdentifier.Name) + "." + this.Name;
		}
	}

	/// <summary>The properties a DesignModeValueProvider translates.</summary>
	public class PropertyIdentifierCollection : Collection<PropertyIdentifier> {
		public void Add(Type declaringType, string propertyName) {
			this.Add(new PropertyIdentifier(declaringType, propertyName));
		}
	}
}
