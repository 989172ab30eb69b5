using System;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Windows.Design.Models {

	/// <summary>
	/// Represents the model for a target <c>System.Windows.Controls.Primitives.Selector</c> type.
	/// </summary>
	public class SelectorModel : ItemsControlModel {

		/// <summary>
		/// A type identifier for a type declared in the metadata assembly.
		/// </summary>
		public static readonly new TypeIdentifier Type = new TypeIdentifier(@"http://schemas.microsoft.com/winfx/2006/xaml/presentation", @"Selector");

		/// <summary>
		/// Initializes a new instance of the <see cref="SelectorModel"/> class.
		/// </summary>
		protected SelectorModel() {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SelectorModel"/> class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		protected SelectorModel(ModelItem item)
			: base(item) {
		}

		/// <summary>
		/// Returns an <see cref="SelectorModel"/> instance for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		/// <returns>An instance of the <see cref="SelectorModel"/> class.</returns>
		public static new SelectorModel For(ModelItem item) {
			return ModelBase.For<SelectorModel>(item, i => new SelectorModel(i));
		}

		/// <summary>
		/// Gets or sets the imported <c>Selector</c> target type.
		/// </summary>
		public static new Type PlatformType { get; set; }

	}

}
