using QuaneniaSoftware.Products.Windows.Design.Models;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Products.Bars.Design.Models {
  /// <summary>
	/// Represents a custom <see cref="ModelBase"/> for <c>OverflowPresenter</c>.
	/// </summary>
	public class OverflowPresenterModel : FrameworkElementModel {

		/// <summary>
		/// Specifies the platform type.
		/// </summary>
		public static Type PlatformType { get; set; }

		/// <summary>
		/// Specifies type identification information for the model.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier(@"http://schemas.quaneniasoftware.com/winfx/xaml/bars", @"OverflowPresenter");

		/// <summary>
		/// Initializes a new instance of the <see cref="OverflowPresenterModel"/> class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> that the model is based on.</param>
		protected OverflowPresenterModel(ModelItem item) : base(item) { }

		/// <summary>
		/// Gets an instance of <see cref="OverflowPresenterModel"/> for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The model item to return the model for.</param>
		/// <returns>An instances of <see cref="OverflowPresenterModel"/>.</returns>
		public static OverflowPresenterModel For(ModelItem item) {
			// The lambda lets the shared helper call the protected constructor. The cast throws
			// InvalidCastException if the helper returns another model type.
			return (OverflowPresenterModel)For<OverflowPresenterModel>(item, i => new OverflowPresenterModel(i));
		}

		/// <summary>
		/// Provides a collection of custom attributes that can be used to extend the design experience for the type.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static Attribute[] TypeAttributes {
			get {
				// Each access builds a new array, and ToolboxBrowsableAttribute(false) keeps
				// OverflowPresenter out of the toolbox.
				return new Attribute[] {
					new ToolboxBrowsableAttribute(false)
				};
			}
		}

		/// <summary>
		/// Gets a <see cref="PropertyModel"/> that represents the <see cref="OverflowPresenter.CanScrollBackward"/> property.
		/// </summary>
		public static PropertyModel CanScrollBackwardProperty {
			get {
				// CanScrollBackward and CanScrollForward are described as read-only and reflect
				// current scroll state. They appear in the property grid as indicators, not
				// inputs.
				return new PropertyModel(Type, "CanScrollBackward",
          new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets whether the control can currently be scrolled backward.")
				);
			}
		}

		/// <summary>
		/// Gets a <see cref="PropertyModel"/> that represents the <see cref="OverflowPresenter.CanScrollForward"/> property.
		/// </summary>
		public static PropertyModel CanScrollForwardProperty {
			get {
				return new PropertyModel(Type, "CanScrollForward",
          new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets whether the control can currently be scrolled forward.")
				);
			}
		}

		/// <summary>
		/// Gets a <see cref="PropertyModel"/> that represents the <see cref="OverflowPresenter.Child"/> property.
		/// </summary>
		public static PropertyModel ChildProperty {
			get {
				// The member name string is not compiler-checked and must match OverflowPresenter
				// exactly.
				return new PropertyModel(Type, "Child",
          new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the child UIElement to display in the presenter.")
				);
			}
		}

		/// <summary>
		/// Gets a <see cref="PropertyModel"/> that represents the <see cref="OverflowPresenter.MinChildExtent"/> property.
		/// </summary>
		public static PropertyModel MinChildExtentProperty {
			get {
				return new PropertyModel(Type, "MinChildExtent",
          new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the minimum child extent.")
				);
			}
		}

		/// <summary>
		/// Gets a <see cref="PropertyModel"/> that represents the <see cref="OverflowPresenter.Orientation"/> property.
		/// </summary>
		public static PropertyModel OrientationProperty {
			get {
				return new PropertyModel(Type, "Orientation",
          new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the orientation of the control.")
				);
			}
		}

		/// <summary>
		/// Gets a <see cref="PropertyModel"/> that represents the <see cref="OverflowPresenter.RequiresAdornerDecorator"/> property.
		/// </summary>
		public static PropertyModel RequiresAdornerDecoratorProperty {
			get {
				// The description text is the only explanation the property grid shows for this
				// flag. Keep it accurate if the member's meaning changes.
				return new PropertyModel(Type, "RequiresAdornerDecorator",
          new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets whether the presenter requires an adorner decorator.")
				);
			}
		}

		/// <summary>
		/// Gets a <see cref="PropertyModel"/> that represents the <see cref="OverflowPresenter.ScrollButtonStyle"/> property.
		/// </summary>
		public static PropertyModel ScrollButtonStyleProperty {
			get {
				return new PropertyModel(Type, "ScrollButtonStyle",
          new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the Style to apply to the scroll buttons.")
				);
			}
		}

		/// <summary>
		/// Gets a <see cref="PropertyModel"/> that represents the <see cref="OverflowPresenter.ScrollOffset"/> property.
		/// </summary>
		public static PropertyModel ScrollOffsetProperty {
			get {
				// ScrollOffset and TargetScrollOffset are both described as read-only. They are
				// listed as separate entries, and either can be renamed without affecting the
				// other.
				return new PropertyModel(Type, "ScrollOffset",
          new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets the current scroll offset.")
				);
			}
		}

		/// <summary>
		/// Gets a <see cref="PropertyModel"/> that represents the <see cref="OverflowPresenter.TargetScrollOffset"/> property.
		/// </summary>
		public static PropertyModel TargetScrollOffsetProperty {
			get {
				return new PropertyModel(Type, "TargetScrollOffset",
          new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets the target scroll offset.")
				);
			}
		}

	}
}
