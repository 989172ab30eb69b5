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
	/// Represents a Design-Time model for the <see cref="Spinner"/> class.
	/// </summary>
	public partial class SpinnerModel : ControlModel {

		#region Public Members

		/// <summary>
		/// Returns a model object for the provided model item.
		/// </summary>
		/// <returns>A model.</returns>
		public static SpinnerModel For(ModelItem item) {
			// The protected constructor is reached only through this lambda.
			return For(item, i => new SpinnerModel(i));
		}

		#region Metadata

		/// <summary>
		/// Holds metadata for the CommandParameter property.
		/// </summary>
		public static PropertyModel CommandParameterProperty {
			// Each getter pairs the Spinner type identifier with a literal property name, so
			// nothing checks the name at compile time. Entries are kept in alphabetical order.
			get { return new PropertyModel(Type, "CommandParameter", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The command parameters to use with the buttons.")); }
		}
		/// <summary>
		/// Holds metadata for the DecrementCommand property.
		/// </summary>
		public static PropertyModel DecrementCommandProperty {
			// The decrement and increment entries are symmetric in category and wording; change
			// them as a pair.
			get { return new PropertyModel(Type, "DecrementCommand", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The ICommand executed when the decrement button is tapped.")); }
		}
		/// <summary>
		/// Holds metadata for the DecrementToolTip property.
		/// </summary>
		public static PropertyModel DecrementToolTipProperty {
			// The tooltip entries follow the same pairing as the command entries above them.
			get { return new PropertyModel(Type, "DecrementToolTip", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The tooltip content for the decrement button.")); }
		}
		/// <summary>
		/// Holds metadata for the IncrementCommand property.
		/// </summary>
		public static PropertyModel IncrementCommandProperty {
			get { return new PropertyModel(Type, "IncrementCommand", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The ICommand executed when the increment button is tapped.")); }
		}
		/// <summary>
		/// Holds metadata for the IncrementToolTip property.
		/// </summary>
		public static PropertyModel IncrementToolTipProperty {
			get { return new PropertyModel(Type, "IncrementToolTip", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The tooltip content for the increment button.")); }
		}
		/// <summary>
		/// Holds metadata for the Orientation property.
		/// </summary>
		public static PropertyModel OrientationProperty {
			// Orientation is also declared on RatingModel and RatingItemModel, but each model
			// binds it to its own Type, so these are separate entries for each control.
			get { return new PropertyModel(Type, "Orientation", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The Orientation of the spinner.")); }
		}
		
		/// <summary>
		/// Sets the <see cref="System.Type"/> to use for the underlying platform model.
		/// </summary>
		public static Type PlatformType { get; set; }

		/// <summary>
		/// Holds type identification data for this type.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier(@"http://schemas.quaneniasoftware.com/winfx/xaml/editors", @"Spinner");
		
		#endregion

		#endregion

		#region Protected Members

		/// <summary>
		/// Initializes a new instance of the <see cref="SpinnerModel"/> class.
		/// </summary>
		protected SpinnerModel(ModelItem item)
			: base(item) {
		}
		
		#endregion

	}
}
