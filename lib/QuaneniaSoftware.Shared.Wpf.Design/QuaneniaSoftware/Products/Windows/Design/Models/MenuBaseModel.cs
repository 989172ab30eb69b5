using System;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Windows.Design.Models {

	/// <summary>
	/// Represents the model for a target <c>System.Windows.Controls.Primitives.MenuBase</c> type.
	/// </summary>
	public class MenuBaseModel : ItemsControlModel {

		/// <summary>
		/// A type identifier for a type declared in the metadata assembly.
		/// </summary>
		public static readonly new TypeIdentifier Type = new TypeIdentifier(@"http://schemas.microsoft.com/winfx/2006/xaml/presentation", @"MenuBase");

		/// <summary>
		/// Initializes a new instance of the <see cref="MenuBaseModel"/> class.
		/// </summary>
		protected MenuBaseModel() {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MenuBaseModel"/> class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		protected MenuBaseModel(ModelItem item)
			: base(item) {
		}

		/// <summary>
		/// Returns an <see cref="MenuBaseModel"/> instance for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		/// <returns>An instance of the <see cref="MenuBaseModel"/> class.</returns>
		public static new MenuBaseModel For(ModelItem item) {
			return ModelBase.For<MenuBaseModel>(item, i => new MenuBaseModel(i));
		}

		/// <summary>
		/// Gets or sets the imported <c>MenuBase</c> target type.
		/// </summary>
		public static new Type PlatformType { get; set; }

	}

}
