using System;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Windows.Design.Models {

	/// <summary>
	/// Represents the model for a target <c>System.Windows.Controls.TabItem</c> type.
	/// </summary>
	public class TabItemModel : HeaderedContentControlModel {

		/// <summary>
		/// A type identifier for a type declared in the metadata assembly.
		/// </summary>
		public static readonly new TypeIdentifier Type = new TypeIdentifier(@"http://schemas.microsoft.com/winfx/2006/xaml/presentation", @"TabItem");

		/// <summary>
		/// Initializes a new instance of the <see cref="TabItemModel"/> class.
		/// </summary>
		protected TabItemModel() {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TabItemModel"/> class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		protected TabItemModel(ModelItem item)
			: base(item) {
		}

		/// <summary>
		/// Returns an <see cref="TabItemModel"/> instance for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		/// <returns>An instance of the <see cref="TabItemModel"/> class.</returns>
		public static new TabItemModel For(ModelItem item) {
			return ModelBase.For<TabItemModel>(item, i => new TabItemModel(i));
		}

		/// <summary>
		/// Gets or sets the imported <c>TabItem</c> target type.
		/// </summary>
		public static new Type PlatformType { get; set; }

	}

}
