using System;
using System.ComponentModel;
using System.Windows;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Windows.Design.Models {

	/// <summary>
	/// Represents the model for a target <see cref="UIElement"/> control type.
	/// </summary>
	public class UIElementModel : ModelBase {

		/// <summary>
		/// A type identifier for a type declared in the metadata assembly.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier(@"http://schemas.microsoft.com/winfx/2006/xaml/presentation", @"UIElement");

		/// <summary>
		/// Initializes a new instance of the <see cref="UIElementModel"/> class.
		/// </summary>
		protected UIElementModel() {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="UIElementModel"/> class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		protected UIElementModel(ModelItem item)
			: base(item) {
		}

		/// <summary>
		/// Gets a new <see cref="PropertyModel"/> instance targeting the <see cref="UIElement.VisibilityProperty"/> dependency property.
		/// </summary>
		[Browsable(false)]
		public static PropertyModel VisibilityProperty {
			// Each read builds a new instance that names the property only by the shared Type
			// identifier and the string "Visibility", so a caller needing one stable object should
			// keep the one it got.
			get { return new PropertyModel(Type, @"Visibility"); }
		}

		/// <summary>
		/// Returns an <see cref="UIElementModel"/> instance for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		/// <returns>An instance of the <see cref="UIElementModel"/> class.</returns>
		public static UIElementModel For(ModelItem item) {
			// The constructor is protected, so the base helper is handed a factory lambda to
			// create the wrapper around the item.
			return ModelBase.For<UIElementModel>(item, i => new UIElementModel(i));
		}

		/// <summary>
		/// Gets or sets the imported <see cref="UIElement"/> target type.
		/// </summary>
		public static Type PlatformType { get; set; }

	}

}
