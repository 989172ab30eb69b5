using System;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Windows.Design.Models {

	/// <summary>
	/// Represents the model for a target <c>System.Windows.FrameworkElement</c> type.
	/// </summary>
	public class FrameworkElementModel : UIElementModel {

		/// <summary>
		/// A type identifier for a type declared in the metadata assembly.
		/// </summary>
		public static readonly new TypeIdentifier Type = new TypeIdentifier(@"http://schemas.microsoft.com/winfx/2006/xaml/presentation", @"FrameworkElement");

		/// <summary>
		/// Initializes a new instance of the <see cref="FrameworkElementModel"/> class.
		/// </summary>
		protected FrameworkElementModel() {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="FrameworkElementModel"/> class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		protected FrameworkElementModel(ModelItem item)
			: base(item) {
		}

		/// <summary>
		/// Gets a new <see cref="PropertyModel"/> instance targeting the <c>FrameworkElement.Width</c> dependency property.
		/// </summary>
		public static PropertyModel WidthProperty {
			get { return new PropertyModel(Type, @"Width"); }
		}

		/// <summary>
		/// Gets a new <see cref="PropertyModel"/> instance targeting the <c>FrameworkElement.Height</c> dependency property.
		/// </summary>
		public static PropertyModel HeightProperty {
			get { return new PropertyModel(Type, @"Height"); }
		}

		/// <summary>
		/// Returns an <see cref="FrameworkElementModel"/> instance for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		/// <returns>An instance of the <see cref="FrameworkElementModel"/> class.</returns>
		public static new FrameworkElementModel For(ModelItem item) {
			return ModelBase.For<FrameworkElementModel>(item, i => new FrameworkElementModel(i));
		}

		/// <summary>
		/// Gets or sets the imported <c>FrameworkElement</c> target type.
		/// </summary>
		public static new Type PlatformType { get; set; }

	}

}
