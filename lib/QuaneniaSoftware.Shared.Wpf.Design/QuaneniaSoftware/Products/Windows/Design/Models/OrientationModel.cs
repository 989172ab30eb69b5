using System;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Windows.Design.Models {

	/// <summary>
	/// Represents the model for a target <c>System.Windows.Controls.Orientation</c> type.
	/// </summary>
	public class OrientationModel : ModelBase {

		/// <summary>
		/// A type identifier for a type declared in the metadata assembly.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier(@"http://schemas.microsoft.com/winfx/2006/xaml/presentation", @"Orientation");

		/// <summary>
		/// Initializes a new instance of the <see cref="OrientationModel"/> class.
		/// </summary>
		protected OrientationModel() {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="OrientationModel"/> class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		protected OrientationModel(ModelItem item)
			: base(item) {
		}

		/// <summary>
		/// Returns an <see cref="OrientationModel"/> instance for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		/// <returns>An instance of the <see cref="OrientationModel"/> class.</returns>
		public static OrientationModel For(ModelItem item) {
			return ModelBase.For<OrientationModel>(item, i => new OrientationModel(i));
		}

		/// <summary>
		/// Gets or sets the imported <c>Orientation</c> target type.
		/// </summary>
		public static Type PlatformType { get; set; }

	}

}
