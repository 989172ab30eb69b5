using System;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Windows.Design.Models {

	/// <summary>
	/// Represents the model for a target <c>System.Windows.Controls.MenuItem</c> type.
	/// </summary>
	public class MenuItemModel : HeaderedItemsControlModel {

		/// <summary>
		/// A type identifier for a type declared in the metadata assembly.
		/// </summary>
		public static readonly new TypeIdentifier Type = new TypeIdentifier(@"http://schemas.microsoft.com/winfx/2006/xaml/presentation", @"MenuItem");

		/// <summary>
		/// Initializes a new instance of the <see cref="MenuItemModel"/> class.
		/// </summary>
		protected MenuItemModel() {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MenuItemModel"/> class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		protected MenuItemModel(ModelItem item)
			: base(item) {
		}

		/// <summary>
		/// Returns an <see cref="MenuItemModel"/> instance for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		/// <returns>An instance of the <see cref="MenuItemModel"/> class.</returns>
		public static new MenuItemModel For(ModelItem item) {
			return ModelBase.For<MenuItemModel>(item, i => new MenuItemModel(i));
		}

		/// <summary>
		/// Gets or sets the imported <c>MenuItem</c> target type.
		/// </summary>
		public static new Type PlatformType { get; set; }

	}

}
