using System;
using System.ComponentModel;
using QuaneniaSoftware.Products.Windows.Design;
using QuaneniaSoftware.Products.Windows.Design.Models;
using QuaneniaSoftware.Products.Windows.Design.PropertyEditing;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design.PropertyEditing;

namespace QuaneniaSoftware.Products.Editors.Design.Models {

	/// <summary>
	/// Represents the view model for <see cref="QuaneniaSoftware.Windows.Controls.Editors.SizePicker"/> objects.
	/// </summary>
	public class SizePickerModel : PickerBaseModel {

		/// <summary>
		/// Represents the <see cref="TypeIdentifier"/> for the platform type.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "SizePicker");

		/// <summary>
		/// Gets or sets the current platform type.
		/// </summary>
		public static Type PlatformType { get; set; }

		#region MaximumProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.SizePicker.Maximum"/> property.
		/// </summary>
		public static PropertyModel MaximumProperty {
			get {
				// This model derives from PickerBaseModel rather than PartEditBoxBaseModel. It
				// registers only Maximum, Minimum, RoundingDecimalPlace, SmallChange and Value
				// here, and each getter builds a fresh PropertyModel on every read.
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.SizePicker.Maximum),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The highest possible value.")
				);
			}
		}

		#endregion

		#region MinimumProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.SizePicker.Minimum"/> property.
		/// </summary>
		public static PropertyModel MinimumProperty {
			get {
				// The nameof is taken against SizePicker, so this entry is tied to that control's
				// member at compile time. It is keyed to SizePicker's Type, not to SizeEditBox's,
				// even though both have a member named Minimum.
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.SizePicker.Minimum),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The lowest possible value.")
				);
			}
		}

		#endregion

		#region RoundingDecimalPlaceProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.SizePicker.RoundingDecimalPlace"/> property.
		/// </summary>
		public static PropertyModel RoundingDecimalPlaceProperty {
			get {
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.SizePicker.RoundingDecimalPlace),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The rounding decimal place.")
				);
			}
		}

		#endregion

		#region SmallChangeProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.SizePicker.SmallChange"/> property.
		/// </summary>
		public static PropertyModel SmallChangeProperty {
			get {
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.SizePicker.SmallChange),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The small change value.")
				);
			}
		}

		#endregion

		#region ValueProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.SizePicker.Value"/> property.
		/// </summary>
		public static PropertyModel ValueProperty {
			get {
				// The description here reads "The value of the control.", not the "committed
				// value" wording used by the edit box models. Each class keeps its own strings, so
				// editing one leaves the others as they are.
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.SizePicker.Value),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The value of the control.")
				);
			}
		}

		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="SizePickerModel"/> class;
		/// </summary>
		/// <param name="item">The current model item.</param>
		protected SizePickerModel(ModelItem item)
			: base(item) {
		}
		
		/// <summary>
		/// Gets the <see cref="SizePickerModel"/> for the specified model item.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/>.</param>
		/// <returns>The <see cref="SizePickerModel"/> for the model item.</returns>
		public static SizePickerModel For(ModelItem item) {
			// A factory lambda is passed because the protected constructor with a ModelItem
			// parameter cannot be reached through a new() constraint. The lambda is the only path
			// this class offers from a ModelItem to a SizePickerModel.
			return For<SizePickerModel>(item, i => new SizePickerModel(i));
		}
	}
}
