// The part's string table is missing: each key below is its own placeholder text.
namespace QuaneniaSoftware.Windows.Controls.Editors.Interop.PropertyGrid {
	using System;
	using System.ComponentModel;

	/// <summary>
	/// Specifies the category of a property editor setting by string-table key.
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	internal sealed class LocalizedCategoryAttribute : CategoryAttribute {
		public LocalizedCategoryAttribute(string key) : base(key) {
		}
	}

	/// <summary>
	/// Specifies the description of a property editor setting by string-table key.
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	internal sealed class LocalizedDescriptionAttribute : DescriptionAttribute {
		public LocalizedDescriptionAttribute(string key) : base(key) {
		}
	}

	/// <summary>
	/// Specifies the display name of a property editor setting by string-table key.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Event)]
	internal sealed class LocalizedDisplayNameAttribute : DisplayNameAttribute {
		public LocalizedDisplayNameAttribute(string key) : base(key) {
		}
	}
}
