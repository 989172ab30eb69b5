using System;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Windows.Design.Models {

	/// <summary>
	/// Represents the model for a target <c>System.Windows.Thickness</c> type.
	/// </summary>
	public class ThicknessModel : ModelBase {

		/// <summary>
		/// A type identifier for a type declared in the metadata assembly.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier(@"http://schemas.microsoft.com/winfx/2006/xaml/presentation", @"Thickness");

		/// <summary>
		/// Initializes a new instance of the <see cref="ThicknessModel"/> class.
		/// </summary>
		protected ThicknessModel() {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ThicknessModel"/> class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		protected ThicknessModel(ModelItem item)
			: base(item) {
		}

		/// <summary>
		/// Returns an <see cref="ThicknessModel"/> instance for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		/// <returns>An instance of the <see cref="ThicknessModel"/> class.</returns>
		public static ThicknessModel For(ModelItem item) {
			return ModelBase.For<ThicknessModel>(item, i => new ThicknessModel(i));
		}

		/// <summary>
		/// Gets or sets the imported <c>Thickness</c> target type.
		/// </summary>
		public static Type PlatformType { get; set; }

	}

}
