using System;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Windows.Design.Models {

	/// <summary>
	/// Represents the model for a target <c>System.Windows.Controls.HeaderedItemsControl</c> type.
	/// </summary>
	public class HeaderedItemsControlModel : ItemsControlModel {

		/// <summary>
		/// A type identifier for a type declared in the metadata assembly.
		/// </summary>
		public static readonly new TypeIdentifier Type = new TypeIdentifier(@"http://schemas.microsoft.com/winfx/2006/xaml/presentation", @"HeaderedItemsControl");

		/// <summary>
		/// Initializes a new instance of the <see cref="HeaderedItemsControlModel"/> class.
		/// </summary>
		protected HeaderedItemsControlModel() {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="HeaderedItemsControlModel"/> class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		protected HeaderedItemsControlModel(ModelItem item)
			: base(item) {
		}

		/// <summary>
		/// Returns an <see cref="HeaderedItemsControlModel"/> instance for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		/// <returns>An instance of the <see cref="HeaderedItemsControlModel"/> class.</returns>
		public static new HeaderedItemsControlModel For(ModelItem item) {
			return ModelBase.For<HeaderedItemsControlModel>(item, i => new HeaderedItemsControlModel(i));
		}

		/// <summary>
		/// Gets or sets the imported <c>HeaderedItemsControl</c> target type.
		/// </summary>
		public static new Type PlatformType { get; set; }

	}

}
