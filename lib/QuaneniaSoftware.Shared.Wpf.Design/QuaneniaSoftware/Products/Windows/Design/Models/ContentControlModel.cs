using System;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Windows.Design.Models {

	/// <summary>
	/// Represents the model for a target <c>System.Windows.Controls.ContentControl</c> type.
	/// </summary>
	public class ContentControlModel : ControlModel {

		/// <summary>
		/// A type identifier for a type declared in the metadata assembly.
		/// </summary>
		public static readonly new TypeIdentifier Type = new TypeIdentifier(@"http://schemas.microsoft.com/winfx/2006/xaml/presentation", @"ContentControl");

		/// <summary>
		/// Initializes a new instance of the <see cref="ContentControlModel"/> class.
		/// </summary>
		protected ContentControlModel() {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ContentControlModel"/> class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		protected ContentControlModel(ModelItem item)
			: base(item) {
		}

		/// <summary>
		/// Returns an <see cref="ContentControlModel"/> instance for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		/// <returns>An instance of the <see cref="ContentControlModel"/> class.</returns>
		public static new ContentControlModel For(ModelItem item) {
			return ModelBase.For<ContentControlModel>(item, i => new ContentControlModel(i));
		}

		/// <summary>
		/// Gets or sets the imported <c>ContentControl</c> target type.
		/// </summary>
		public static new Type PlatformType { get; set; }

	}

}
