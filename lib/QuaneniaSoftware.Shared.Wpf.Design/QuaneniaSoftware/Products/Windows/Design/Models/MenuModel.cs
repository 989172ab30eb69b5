using System;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Windows.Design.Models {

	/// <summary>
	/// Represents the model for a target <c>System.Windows.Controls.Menu</c> type.
	/// </summary>
	public class MenuModel : MenuBaseModel {

		/// <summary>
		/// A type identifier for a type declared in the metadata assembly.
		/// </summary>
		public static readonly new TypeIdentifier Type = new TypeIdentifier(@"http://schemas.microsoft.com/winfx/2006/xaml/presentation", @"Menu");

		/// <summary>
		/// Initializes a new instance of the <see cref="MenuModel"/> class.
		/// </summary>
		protected MenuModel() {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MenuModel"/> class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		protected MenuModel(ModelItem item)
			: base(item) {
		}

		/// <summary>
		/// Returns an <see cref="MenuModel"/> instance for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		/// <returns>An instance of the <see cref="MenuModel"/> class.</returns>
		public static new MenuModel For(ModelItem item) {
			return ModelBase.For<MenuModel>(item, i => new MenuModel(i));
		}

		/// <summary>
		/// Gets or sets the imported <c>Menu</c> target type.
		/// </summary>
		public static new Type PlatformType { get; set; }

	}

}
