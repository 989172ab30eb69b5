using System;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Windows.Design.Models {

	/// <summary>
	/// Represents the model for a target <c>System.Windows.Controls.Primitives.ButtonBase</c> type.
	/// </summary>
	public class ButtonBaseModel : ContentControlModel {

		/// <summary>
		/// A type identifier for a type declared in the metadata assembly.
		/// </summary>
		public static readonly new TypeIdentifier Type = new TypeIdentifier(@"http://schemas.microsoft.com/winfx/2006/xaml/presentation", @"ButtonBase");

		/// <summary>
		/// Initializes a new instance of the <see cref="ButtonBaseModel"/> class.
		/// </summary>
		protected ButtonBaseModel() {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ButtonBaseModel"/> class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		protected ButtonBaseModel(ModelItem item)
			: base(item) {
		}

		/// <summary>
		/// Returns an <see cref="ButtonBaseModel"/> instance for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		/// <returns>An instance of the <see cref="ButtonBaseModel"/> class.</returns>
		public static new ButtonBaseModel For(ModelItem item) {
			return ModelBase.For<ButtonBaseModel>(item, i => new ButtonBaseModel(i));
		}

		/// <summary>
		/// Gets or sets the imported <c>ButtonBase</c> target type.
		/// </summary>
		public static new Type PlatformType { get; set; }

	}

}
