using System;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Windows.Design.Models {

	/// <summary>
	/// Represents the model for a target <c>System.Windows.Controls.ContextMenu</c> type.
	/// </summary>
	public class ContextMenuModel : MenuBaseModel {

		/// <summary>
		/// A type identifier for a type declared in the metadata assembly.
		/// </summary>
		public static readonly new TypeIdentifier Type = new TypeIdentifier(@"http://schemas.microsoft.com/winfx/2006/xaml/presentation", @"ContextMenu");

		/// <summary>
		/// Initializes a new instance of the <see cref="ContextMenuModel"/> class.
		/// </summary>
		protected ContextMenuModel() {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ContextMenuModel"/> class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		protected ContextMenuModel(ModelItem item)
			: base(item) {
		}

		/// <summary>
		/// Returns an <see cref="ContextMenuModel"/> instance for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		/// <returns>An instance of the <see cref="ContextMenuModel"/> class.</returns>
		public static new ContextMenuModel For(ModelItem item) {
			return ModelBase.For<ContextMenuModel>(item, i => new ContextMenuModel(i));
		}

		/// <summary>
		/// Gets or sets the imported <c>ContextMenu</c> target type.
		/// </summary>
		public static new Type PlatformType { get; set; }

	}

}
