using System;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Windows.Design.Models {

	/// <summary>
	/// Represents the model for a target <c>System.Windows.Controls.ListBox</c> type.
	/// </summary>
	public class ListBoxModel : SelectorModel {

		/// <summary>
		/// A type identifier for a type declared in the metadata assembly.
		/// </summary>
		public static readonly new TypeIdentifier Type = new TypeIdentifier(@"http://schemas.microsoft.com/winfx/2006/xaml/presentation", @"ListBox");

		/// <summary>
		/// Initializes a new instance of the <see cref="ListBoxModel"/> class.
		/// </summary>
		protected ListBoxModel() {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ListBoxModel"/> class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		protected ListBoxModel(ModelItem item)
			: base(item) {
		}

		/// <summary>
		/// Returns an <see cref="ListBoxModel"/> instance for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		/// <returns>An instance of the <see cref="ListBoxModel"/> class.</returns>
		public static new ListBoxModel For(ModelItem item) {
			return ModelBase.For<ListBoxModel>(item, i => new ListBoxModel(i));
		}

		/// <summary>
		/// Gets or sets the imported <c>ListBox</c> target type.
		/// </summary>
		public static new Type PlatformType { get; set; }

	}

}
