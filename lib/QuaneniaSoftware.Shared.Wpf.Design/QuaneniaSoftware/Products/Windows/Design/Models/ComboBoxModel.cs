using System;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Windows.Design.Models {

	/// <summary>
	/// Represents the model for a target <c>System.Windows.Controls.ComboBox</c> type.
	/// </summary>
	public class ComboBoxModel : SelectorModel {

		/// <summary>
		/// A type identifier for a type declared in the metadata assembly.
		/// </summary>
		public static readonly new TypeIdentifier Type = new TypeIdentifier(@"http://schemas.microsoft.com/winfx/2006/xaml/presentation", @"ComboBox");

		/// <summary>
		/// Initializes a new instance of the <see cref="ComboBoxModel"/> class.
		/// </summary>
		protected ComboBoxModel() {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ComboBoxModel"/> class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		protected ComboBoxModel(ModelItem item)
			: base(item) {
		}

		/// <summary>
		/// Returns an <see cref="ComboBoxModel"/> instance for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		/// <returns>An instance of the <see cref="ComboBoxModel"/> class.</returns>
		public static new ComboBoxModel For(ModelItem item) {
			return ModelBase.For<ComboBoxModel>(item, i => new ComboBoxModel(i));
		}

		/// <summary>
		/// Gets or sets the imported <c>ComboBox</c> target type.
		/// </summary>
		public static new Type PlatformType { get; set; }

	}

}
