using QuaneniaSoftware.Products.Windows.Design.Models;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Products.Bars.Design.Models {
  /// <summary>
	/// Represents a custom <see cref="ModelBase"/> for <c>ExternalHeaderPresenter</c>.
	/// </summary>
	public class ExternalHeaderPresenterModel : ControlModel {

		/// <summary>
		/// Specifies the platform type.
		/// </summary>
		public static Type PlatformType { get; set; }

		/// <summary>
		/// Specifies type identification information for the model.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier(@"http://schemas.quaneniasoftware.com/winfx/xaml/bars", @"ExternalHeaderPresenter");

		/// <summary>
		/// Initializes a new instance of the <see cref="ExternalHeaderPresenterModel"/> class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> that the model is based on.</param>
		protected ExternalHeaderPresenterModel(ModelItem item) : base(item) { }

		/// <summary>
		/// Gets an instance of <see cref="ExternalHeaderPresenterModel"/> for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The model item to return the model for.</param>
		/// <returns>An instances of <see cref="ExternalHeaderPresenterModel"/>.</returns>
		public static ExternalHeaderPresenterModel For(ModelItem item) {
			// The lambda lets the shared helper call the protected constructor. The cast throws
			// InvalidCastException if a model of another type comes back for this item.
			return (ExternalHeaderPresenterModel)For<ExternalHeaderPresenterModel>(item, i => new ExternalHeaderPresenterModel(i));
		}

		/// <summary>
		/// Provides a collection of custom attributes that can be used to extend the design experience for the type.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static Attribute[] TypeAttributes {
			get {
				// Each access returns a fresh array holding ToolboxBrowsableAttribute(false),
				// which keeps ExternalHeaderPresenter out of the toolbox. Edits to the returned
				// array reach no other caller.
				return new Attribute[] {
					new ToolboxBrowsableAttribute(false)
				};
			}
		}

		/// <summary>
		/// Gets a <see cref="PropertyModel"/> that represents the <see cref="ExternalHeaderPresenter.CanIndentContent"/> property.
		/// </summary>
		public static PropertyModel CanIndentContentProperty {
			get {
				// The member name string is not checked by the compiler and must match
				// ExternalHeaderPresenter exactly.
				return new PropertyModel(Type, "CanIndentContent",
          new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets whether the image and label can be indented if present.")
				);
			}
		}

		/// <summary>
		/// Gets a <see cref="PropertyModel"/> that represents the <see cref="ExternalHeaderPresenter.CanShowImage"/> property.
		/// </summary>
		public static PropertyModel CanShowImageProperty {
			get {
				return new PropertyModel(Type, "CanShowImage",
          new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets whether an image should be displayed if present.")
				);
			}
		}

		/// <summary>
		/// Gets a <see cref="PropertyModel"/> that represents the <see cref="ExternalHeaderPresenter.HasImage"/> property.
		/// </summary>
		public static PropertyModel HasImageProperty {
			get {
				// HasImage and HasLabel are described as read-only and as reporting on
				// SourceElement. Keep them next to SourceElement in meaning if that link changes.
				return new PropertyModel(Type, "HasImage",
          new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets whether the source element has an image.")
				);
			}
		}

		/// <summary>
		/// Gets a <see cref="PropertyModel"/> that represents the <see cref="ExternalHeaderPresenter.HasLabel"/> property.
		/// </summary>
		public static PropertyModel HasLabelProperty {
			get {
				return new PropertyModel(Type, "HasLabel",
          new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets whether the source element has a label.")
				);
			}
		}

		/// <summary>
		/// Gets a <see cref="PropertyModel"/> that represents the <see cref="ExternalHeaderPresenter.Label"/> property.
		/// </summary>
		public static PropertyModel LabelProperty {
			get {
				return new PropertyModel(Type, "Label",
          new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the text label to display.")
				);
			}
		}

		/// <summary>
		/// Gets a <see cref="PropertyModel"/> that represents the <see cref="ExternalHeaderPresenter.SmallImageSource"/> property.
		/// </summary>
		public static PropertyModel SmallImageSourceProperty {
			get {
				return new PropertyModel(Type, "SmallImageSource",
          new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the ImageSource for a small image, generally 16x16 size.")
				);
			}
		}

		/// <summary>
		/// Gets a <see cref="PropertyModel"/> that represents the <see cref="ExternalHeaderPresenter.SourceElement"/> property.
		/// </summary>
		public static PropertyModel SourceElementProperty {
			get {
				// SourceElement is the member the HasImage and HasLabel descriptions refer to.
				return new PropertyModel(Type, "SourceElement",
          new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the source element.")
				);
			}
		}

	}
}
