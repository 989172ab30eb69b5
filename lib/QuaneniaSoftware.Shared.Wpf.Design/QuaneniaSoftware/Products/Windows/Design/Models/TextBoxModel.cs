using System;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Windows.Design.Models {

	/// <summary>
	/// Represents the model for a target <c>System.Windows.Controls.TextBox</c> type.
	/// </summary>
	public class TextBoxModel : TextBoxBaseModel {

		/// <summary>
		/// A type identifier for a type declared in the metadata assembly.
		/// </summary>
		public static readonly new TypeIdentifier Type = new TypeIdentifier(@"http://schemas.microsoft.com/winfx/2006/xaml/presentation", @"TextBox");

		/// <summary>
		/// Initializes a new instance of the <see cref="TextBoxModel"/> class.
		/// </summary>
		protected TextBoxModel() {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TextBoxModel"/> class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		protected TextBoxModel(ModelItem item)
			: base(item) {
		}

		/// <summary>
		/// Returns an <see cref="TextBoxModel"/> instance for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		/// <returns>An instance of the <see cref="TextBoxModel"/> class.</returns>
		public static new TextBoxModel For(ModelItem item) {
			return ModelBase.For<TextBoxModel>(item, i => new TextBoxModel(i));
		}

		/// <summary>
		/// Gets or sets the imported <c>TextBox</c> target type.
		/// </summary>
		public static new Type PlatformType { get; set; }

	}

}
