using QuaneniaSoftware.Products.Windows.Design.Models;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design.Metadata;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace QuaneniaSoftware.Products.Editors.Design.Models {
	/// <summary>
	/// Represents a Design-Time model for the <see cref="RadialSliderPickerBase"/> class.
	/// </summary>
	public partial class RadialSliderPickerBaseModel : PickerBaseModel {

		#region Public Members

		/// <summary>
		/// Returns a model object for the provided model item.
		/// </summary>
		/// <returns>A model.</returns>
		public static RadialSliderPickerBaseModel For(ModelItem item) {
			// The constructor is protected, so this factory is the only way for outside code to
			// get a model. The lambda lets the shared base helper create the concrete model type
			// for the given item.
			return For(item, i => new RadialSliderPickerBaseModel(i));
		}

		#region Metadata

		/// <summary>
		/// Holds metadata for the DegreeLargeChange property.
		/// </summary>
		public static PropertyModel DegreeLargeChangeProperty {
			// Each read builds a new PropertyModel, so two reads never return the same instance;
			// compare entries by name, not by reference. The name is a plain string, so renaming
			// the control property is not caught at compile time. Entries here are kept in
			// alphabetical order by name.
			get { return new PropertyModel(Type, "DegreeLargeChange", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The large change degree value.")); }
		}
		/// <summary>
		/// Holds metadata for the DegreeMaximum property.
		/// </summary>
		public static PropertyModel DegreeMaximumProperty {
			// All degree properties share the common category, so they sit together in one group
			// in the property grid.
			get { return new PropertyModel(Type, "DegreeMaximum", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The highest possible degree value.")); }
		}
		/// <summary>
		/// Holds metadata for the DegreeMinimum property.
		/// </summary>
		public static PropertyModel DegreeMinimumProperty {
			get { return new PropertyModel(Type, "DegreeMinimum", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The lowest possible degree value.")); }
		}
		/// <summary>
		/// Holds metadata for the DegreeSmallChange property.
		/// </summary>
		public static PropertyModel DegreeSmallChangeProperty {
			get { return new PropertyModel(Type, "DegreeSmallChange", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The small change degree value.")); }
		}
		/// <summary>
		/// Holds metadata for the DegreeValue property.
		/// </summary>
		public static PropertyModel DegreeValueProperty {
			get { return new PropertyModel(Type, "DegreeValue", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The degree value of the control.")); }
		}
		/// <summary>
		/// Holds metadata for the SetValueAndClosePopupCommand property.
		/// </summary>
		public static PropertyModel SetValueAndClosePopupCommandProperty {
			// The description text is what the designer shows for the property, so it should stay
			// readable for people working in the designer.
			get { return new PropertyModel(Type, "SetValueAndClosePopupCommand", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The ICommand that can be used to set the value to the object specified in the parameter, and then close the containing popup.")); }
		}
		/// <summary>
		/// Holds metadata for the SmallDecrementValueCommand property.
		/// </summary>
		public static PropertyModel SmallDecrementValueCommandProperty {
			// The small decrement and increment entries mirror each other in category and wording;
			// change them together.
			get { return new PropertyModel(Type, "SmallDecrementValueCommand", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The ICommand that can be used to decrement the value by a small amount.")); }
		}
		/// <summary>
		/// Holds metadata for the SmallIncrementValueCommand property.
		/// </summary>
		public static PropertyModel SmallIncrementValueCommandProperty {
			get { return new PropertyModel(Type, "SmallIncrementValueCommand", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The ICommand that can be used to increment the value by a small amount.")); }
		}
		
		/// <summary>
		/// Sets the <see cref="System.Type"/> to use for the underlying platform model.
		/// </summary>
		public static Type PlatformType { get; set; }

		/// <summary>
		/// Holds type identification data for this type.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier(@"http://schemas.quaneniasoftware.com/winfx/xaml/editors", @"RadialSliderPickerBase");
		
		#endregion

		#endregion

		#region Protected Members

		/// <summary>
		/// Initializes a new instance of the <see cref="RadialSliderPickerBaseModel"/> class.
		/// </summary>
		protected RadialSliderPickerBaseModel(ModelItem item)
			: base(item) {
		}
		
		#endregion

	}
}
