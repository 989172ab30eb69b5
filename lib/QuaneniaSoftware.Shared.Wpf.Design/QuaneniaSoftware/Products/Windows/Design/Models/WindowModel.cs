using System;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Windows.Design.Models {

	/// <summary>
	/// Represents the model for a target <c>System.Windows.Window</c> type.
	/// </summary>
	public class WindowModel : ContentControlModel {

		/// <summary>
		/// A type identifier for a type declared in the metadata assembly.
		/// </summary>
		public static readonly new TypeIdentifier Type = new TypeIdentifier(@"http://schemas.microsoft.com/winfx/2006/xaml/presentation", @"Window");

		/// <summary>
		/// Initializes a new instance of the <see cref="WindowModel"/> class.
		/// </summary>
		protected WindowModel() {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="WindowModel"/> class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		protected WindowModel(ModelItem item)
			: base(item) {
		}

		/// <summary>
		/// Returns an <see cref="WindowModel"/> instance for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		/// <returns>An instance of the <see cref="WindowModel"/> class.</returns>
		public static new WindowModel For(ModelItem item) {
			return ModelBase.For<WindowModel>(item, i => new WindowModel(i));
		}

		/// <summary>
		/// Gets or sets the imported <c>Window</c> target type.
		/// </summary>
		public static new Type PlatformType { get; set; }

	}

}
