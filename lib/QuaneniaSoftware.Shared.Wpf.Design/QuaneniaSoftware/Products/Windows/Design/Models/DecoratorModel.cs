using System;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Windows.Design.Models {

	/// <summary>
	/// Represents the model for a target <c>System.Windows.Controls.Decorator</c> type.
	/// </summary>
	public class DecoratorModel : FrameworkElementModel {

		/// <summary>
		/// A type identifier for a type declared in the metadata assembly.
		/// </summary>
		public static readonly new TypeIdentifier Type = new TypeIdentifier(@"http://schemas.microsoft.com/winfx/2006/xaml/presentation", @"Decorator");

		/// <summary>
		/// Initializes a new instance of the <see cref="DecoratorModel"/> class.
		/// </summary>
		protected DecoratorModel() {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DecoratorModel"/> class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		protected DecoratorModel(ModelItem item)
			: base(item) {
		}

		/// <summary>
		/// Returns an <see cref="DecoratorModel"/> instance for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		/// <returns>An instance of the <see cref="DecoratorModel"/> class.</returns>
		public static new DecoratorModel For(ModelItem item) {
			return ModelBase.For<DecoratorModel>(item, i => new DecoratorModel(i));
		}

		/// <summary>
		/// Gets or sets the imported <c>Decorator</c> target type.
		/// </summary>
		public static new Type PlatformType { get; set; }

	}

}
