using System;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Windows.Design.Models {

	/// <summary>
	/// Represents the model for a target <c>System.Windows.Controls.Primitives.RepeatButton</c> type.
	/// </summary>
	public class RepeatButtonModel : ButtonBaseModel {

		/// <summary>
		/// A type identifier for a type declared in the metadata assembly.
		/// </summary>
		public static readonly new TypeIdentifier Type = new TypeIdentifier(@"http://schemas.microsoft.com/winfx/2006/xaml/presentation", @"RepeatButton");

		/// <summary>
		/// Initializes a new instance of the <see cref="RepeatButtonModel"/> class.
		/// </summary>
		protected RepeatButtonModel() {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RepeatButtonModel"/> class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		protected RepeatButtonModel(ModelItem item)
			: base(item) {
		}

		/// <summary>
		/// Returns an <see cref="RepeatButtonModel"/> instance for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		/// <returns>An instance of the <see cref="RepeatButtonModel"/> class.</returns>
		public static new RepeatButtonModel For(ModelItem item) {
			return ModelBase.For<RepeatButtonModel>(item, i => new RepeatButtonModel(i));
		}

		/// <summary>
		/// Gets or sets the imported <c>RepeatButton</c> target type.
		/// </summary>
		public static new Type PlatformType { get; set; }

	}

}
