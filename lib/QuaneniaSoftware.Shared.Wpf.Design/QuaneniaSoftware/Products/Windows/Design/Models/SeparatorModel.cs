using System;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Windows.Design.Models {

	/// <summary>
	/// Represents the model for a target <c>System.Windows.Controls.Separator</c> type.
	/// </summary>
	public class SeparatorModel : ControlModel {

		/// <summary>
		/// A type identifier for a type declared in the metadata assembly.
		/// </summary>
		public static readonly new TypeIdentifier Type = new TypeIdentifier(@"http://schemas.microsoft.com/winfx/2006/xaml/presentation", @"Separator");

		/// <summary>
		/// Initializes a new instance of the <see cref="SeparatorModel"/> class.
		/// </summary>
		protected SeparatorModel() {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SeparatorModel"/> class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		protected SeparatorModel(ModelItem item)
			: base(item) {
		}

		/// <summary>
		/// Returns an <see cref="SeparatorModel"/> instance for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		/// <returns>An instance of the <see cref="SeparatorModel"/> class.</returns>
		public static new SeparatorModel For(ModelItem item) {
			return ModelBase.For<SeparatorModel>(item, i => new SeparatorModel(i));
		}

		/// <summary>
		/// Gets or sets the imported <c>Separator</c> target type.
		/// </summary>
		public static new Type PlatformType { get; set; }

	}

}
