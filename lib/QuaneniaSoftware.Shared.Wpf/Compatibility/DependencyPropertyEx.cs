// Stand-in for the shared base library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Compatibility {
	using System;
	using System.Windows;

	/// <summary>
	/// Provides dependency-property registration that is the same on every platform.
	/// </summary>
	public static class DependencyPropertyEx {

		/// <summary>
		/// Registers a dependency property.
		/// </summary>
		public static DependencyProperty Register(string name, Type propertyType, Type ownerType, PropertyMetadata typeMetadata) {
			return DependencyProperty.Register(name, propertyType, ownerType, typeMetadata);
		}

		/// <summary>
		/// Registers a read-only dependency property.
		/// </summary>
		public static DependencyPropertyKey RegisterReadOnly(string name, Type propertyType, Type ownerType, PropertyMetadata typeMetadata) {
			return DependencyProperty.RegisterReadOnly(name, propertyType, ownerType, typeMetadata);
		}
	}
}
