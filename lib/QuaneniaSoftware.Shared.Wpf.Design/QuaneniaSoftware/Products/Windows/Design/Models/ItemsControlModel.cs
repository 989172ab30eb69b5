using System;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Windows.Design.Models {

	/// <summary>
	/// Represents the model for a target <c>System.Windows.Controls.ItemsControl</c> type.
	/// </summary>
	public class ItemsControlModel : ControlModel {

		/// <summary>
		/// A type identifier for a type declared in the metadata assembly.
		/// </summary>
		public static readonly new TypeIdentifier Type = new TypeIdentifier(@"http://schemas.microsoft.com/winfx/2006/xaml/presentation", @"ItemsControl");

		/// <summary>
		/// Initializes a new instance of the <see cref="ItemsControlModel"/> class.
		/// </summary>
		protected ItemsControlModel() {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ItemsControlModel"/> class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		protected ItemsControlModel(ModelItem item)
			: base(item) {
		}

		/// <summary>
		/// Returns an <see cref="ItemsControlModel"/> instance for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		/// <returns>An instance of the <see cref="ItemsControlModel"/> class.</returns>
		public static new ItemsControlModel For(ModelItem item) {
			return ModelBase.For<ItemsControlModel>(item, i => new ItemsControlModel(i));
		}

		/// <summary>
		/// Gets or sets the imported <c>ItemsControl</c> target type.
		/// </summary>
		public static new Type PlatformType { get; set; }

	}

}
