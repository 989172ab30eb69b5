using System;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Windows.Design.Models {

	/// <summary>
	/// Represents the model for a target <c>System.Windows.Controls.Button</c> type.
	/// </summary>
	public class ButtonModel : ButtonBaseModel {

		/// <summary>
		/// A type identifier for a type declared in the metadata assembly.
		/// </summary>
		public static readonly new TypeIdentifier Type = new TypeIdentifier(@"http://schemas.microsoft.com/winfx/2006/xaml/presentation", @"Button");

		/// <summary>
		/// Initializes a new instance of the <see cref="ButtonModel"/> class.
		/// </summary>
		protected ButtonModel() {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ButtonModel"/> class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		protected ButtonModel(ModelItem item)
			: base(item) {
		}

		/// <summary>
		/// Returns an <see cref="ButtonModel"/> instance for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		/// <returns>An instance of the <see cref="ButtonModel"/> class.</returns>
		public static new ButtonModel For(ModelItem item) {
			return ModelBase.For<ButtonModel>(item, i => new ButtonModel(i));
		}

		/// <summary>
		/// Gets or sets the imported <c>Button</c> target type.
		/// </summary>
		public static new Type PlatformType { get; set; }

	}

}
