using System;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Windows.Design.Models {

	/// <summary>
	/// Represents the model for a target <c>System.Windows.Controls.ListBoxItem</c> type.
	/// </summary>
	public class ListBoxItemModel : ContentControlModel {

		/// <summary>
		/// A type identifier for a type declared in the metadata assembly.
		/// </summary>
		public static readonly new TypeIdentifier Type = new TypeIdentifier(@"http://schemas.microsoft.com/winfx/2006/xaml/presentation", @"ListBoxItem");

		/// <summary>
		/// Initializes a new instance of the <see cref="ListBoxItemModel"/> class.
		/// </summary>
		protected ListBoxItemModel() {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ListBoxItemModel"/> class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		protected ListBoxItemModel(ModelItem item)
			: base(item) {
		}

		/// <summary>
		/// Returns an <see cref="ListBoxItemModel"/> instance for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		/// <returns>An instance of the <see cref="ListBoxItemModel"/> class.</returns>
		public static new ListBoxItemModel For(ModelItem item) {
			return ModelBase.For<ListBoxItemModel>(item, i => new ListBoxItemModel(i));
		}

		/// <summary>
		/// Gets or sets the imported <c>ListBoxItem</c> target type.
		/// </summary>
		public static new Type PlatformType { get; set; }

	}

}
