using System;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Windows.Design.Models {

	/// <summary>
	/// Represents the model for a target <c>System.Windows.Controls.Primitives.RangeBase</c> type.
	/// </summary>
	public class RangeBaseModel : ControlModel {

		/// <summary>
		/// A type identifier for a type declared in the metadata assembly.
		/// </summary>
		public static readonly new TypeIdentifier Type = new TypeIdentifier(@"http://schemas.microsoft.com/winfx/2006/xaml/presentation", @"RangeBase");

		/// <summary>
		/// Initializes a new instance of the <see cref="RangeBaseModel"/> class.
		/// </summary>
		protected RangeBaseModel() {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RangeBaseModel"/> class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		protected RangeBaseModel(ModelItem item)
			: base(item) {
		}

		/// <summary>
		/// Returns an <see cref="RangeBaseModel"/> instance for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		/// <returns>An instance of the <see cref="RangeBaseModel"/> class.</returns>
		public static new RangeBaseModel For(ModelItem item) {
			return ModelBase.For<RangeBaseModel>(item, i => new RangeBaseModel(i));
		}

		/// <summary>
		/// Gets or sets the imported <c>RangeBase</c> target type.
		/// </summary>
		public static new Type PlatformType { get; set; }

	}

}
