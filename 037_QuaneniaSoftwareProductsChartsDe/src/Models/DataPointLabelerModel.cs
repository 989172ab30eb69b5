namespace QuaneniaSoftware.Products.Charts.Design.Models {
	using System;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using Microsoft.Windows.Design;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;
	using QuaneniaSoftware.Products.Windows.Design;
	using QuaneniaSoftware.Products.Windows.Design.Models;
	
	/// <summary>Represents the <c>DataPointLabeler</c> model.</summary>
	public class DataPointLabelerModel : ModelBase {
		
		/// <summary>Initializes a new instance of <c>DataPointLabelerModel</c>.</summary>
		/// <param name="item">A <c>ModelItem</c>.</param>
		protected DataPointLabelerModel(ModelItem item) : base(item) { }
		
		/// <summary>The type identifier.</summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/charts", "DataPointLabeler");
		
		/// <summary>Gets the type attributes for the element.</summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static Attribute[] TypeAttributes {
			// ToolboxBrowsable(false) hides DataPointLabeler from the toolbox, while its property
			// models below still describe it to the designer. A new array is built per read.
			get {
				return new Attribute[] {
					new ToolboxBrowsableAttribute(false),
				};
			}
		}
		
		/// <summary>Gets the <c>LabelCollisionModeProperty</c> property.</summary>
		public static PropertyModel LabelCollisionModeProperty {
			get {
				return new PropertyModel(Type, "LabelCollisionMode", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the label collision mode.")});
			}
		}
		
		/// <summary>Gets the <c>LabelExcessProperty</c> property.</summary>
		public static PropertyModel LabelExcessProperty {
			get {
				// Unlike the get-or-set properties beside it, this help text says only "Gets". It
				// describes space that labels take up outside the bounds, a value reported by the
				// labeler.
				return new PropertyModel(Type, "LabelExcess", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets the excess space outside of bounds taken up by the labels.")});
			}
		}
		
		/// <summary>Gets the <c>PlotMarginProperty</c> property.</summary>
		public static PropertyModel PlotMarginProperty {
			get {
				return new PropertyModel(Type, "PlotMargin", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the plot margin.")});
			}
		}
		
		/// <summary>Gets the platform type.</summary>
		public static Type PlatformType { get; set; }

		/// <summary>Returns a <c>DataPointLabelerModel</c> for the <c>ModelItem</c>.</summary>
		/// <param name="item">A <c>ModelItem</c>.</param>
		/// <returns>A model instance.</returns>
		public static DataPointLabelerModel For(ModelItem item) {
			// The factory lambda hands the protected constructor to the base For<T>, so a
			// DataPointLabelerModel is made only from a ModelItem.
			return For<DataPointLabelerModel>(item, i => new DataPointLabelerModel(i));
		}
	}
}
