using System;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Windows.Design.Models {

	/// <summary>
	/// Represents the model for a target <c>System.Windows.Controls.TabControl</c> type.
	/// </summary>
	public class TabControlModel : SelectorModel {

		/// <summary>
		/// A type identifier for a type declared in the metadata assembly.
		/// </summary>
		public static readonly new TypeIdentifier Type = new TypeIdentifier(@"http://schemas.microsoft.com/winfx/2006/xaml/presentation", @"TabControl");

		/// <summary>
		/// Initializes a new instance of the <see cref="TabControlModel"/> class.
		/// </summary>
		protected TabControlModel() {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TabControlModel"/> class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		protected TabControlModel(ModelItem item)
			: base(item) {
		}

		/// <summary>
		/// Returns an <see cref="TabControlModel"/> instance for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		/// <returns>An instance of the <see cref="TabControlModel"/> class.</returns>
		public static new TabControlModel For(ModelItem item) {
			return ModelBase.For<TabControlModel>(item, i => new TabControlModel(i));
		}

		/// <summary>
		/// Gets or sets the imported <c>TabControl</c> target type.
		/// </summary>
		public static new Type PlatformType { get; set; }

	}

}
