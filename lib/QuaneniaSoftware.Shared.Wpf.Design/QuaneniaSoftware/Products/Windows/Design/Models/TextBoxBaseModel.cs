using System;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Windows.Design.Models {

	/// <summary>
	/// Represents the model for a target <c>System.Windows.Controls.Primitives.TextBoxBase</c> type.
	/// </summary>
	public class TextBoxBaseModel : ControlModel {

		/// <summary>
		/// A type identifier for a type declared in the metadata assembly.
		/// </summary>
		public static readonly new TypeIdentifier Type = new TypeIdentifier(@"http://schemas.microsoft.com/winfx/2006/xaml/presentation", @"TextBoxBase");

		/// <summary>
		/// Initializes a new instance of the <see cref="TextBoxBaseModel"/> class.
		/// </summary>
		protected TextBoxBaseModel() {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TextBoxBaseModel"/> class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		protected TextBoxBaseModel(ModelItem item)
			: base(item) {
		}

		/// <summary>
		/// Returns an <see cref="TextBoxBaseModel"/> instance for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		/// <returns>An instance of the <see cref="TextBoxBaseModel"/> class.</returns>
		public static new TextBoxBaseModel For(ModelItem item) {
			return ModelBase.For<TextBoxBaseModel>(item, i => new TextBoxBaseModel(i));
		}

		/// <summary>
		/// Gets or sets the imported <c>TextBoxBase</c> target type.
		/// </summary>
		public static new Type PlatformType { get; set; }

	}

}
