using System;
using System.ComponentModel;
using QuaneniaSoftware.Products.Windows.Design.Models;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Editors.Design.Models {
	/// <summary>
	/// Provides information about the DateEditBox class that is bound to a ModelItem.
	/// </summary>
	public class DateEditBoxModel : DateTimeEditBoxModel {

		/// <summary>
		/// Gets a model for an item.
		/// </summary>
		/// <param name="item">A ModelItem that this object is based on.</param>
		/// <returns>The singleton object associated with the item.</returns>
		public static DateEditBoxModel For(ModelItem item) {
			// The lambda gives the inherited helper access to the protected constructor, and a
			// subclass without its own For would get a DateEditBoxModel. CanRetainTimeProperty
			// uses the Type field declared in this class. It is therefore bound to the DateEditBox
			// identifier, even though the class derives from DateTimeEditBoxModel.
			return For(item, i => new DateEditBoxModel(i));
		}

		/// <summary>
		/// The type on the current platform this design-time type is associated with.
		/// </summary>
		public static Type PlatformType { get; set; }

		/// <summary>
		/// The type identifier associated with this model.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "DateEditBox");

		/// <summary>
		/// Initializes a new instance of the <see cref="DateEditBoxModel"/> class.
		/// </summary>
		/// <param name="item">The model item associated with this model.</param>
		protected DateEditBoxModel(ModelItem item) : base(item) { }

		/// <summary>
		/// Gets the property model for the CanRetainTime property.
		/// </summary>
		public static PropertyModel CanRetainTimeProperty => new PropertyModel(Type, "CanRetainTime", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the various DateTime values can retain the time-portion, or if it is reset to midnight."));
	}
}
