/*
 * Describes the bar-series element to a design-time host. It holds a static XAML type identifier,
 * four property descriptors that each tag a property with the shared common category and a
 * description for the property grid, a settable platform type, and a factory that wraps a
 * ModelItem in this model. The class extends the XY series model, so these four descriptors sit
 * alongside whatever that base declares, and none of them keeps any instance state.
 */
namespace QuaneniaSoftware.Products.Charts.Design.Models {
	using System;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;
	using QuaneniaSoftware.Products.Windows.Design;
	using QuaneniaSoftware.Products.Windows.Design.Models;
	
	/// <summary>Represents the <c>BarSeriesBase</c> model.</summary>
	public class BarSeriesBaseModel : XYSeriesBaseModel {
		
		/// <summary>Initializes a new instance of <c>BarSeriesBaseModel</c>.</summary>
		/// <param name="item">A <c>ModelItem</c>.</param>
		protected BarSeriesBaseModel(ModelItem item) : base(item) { }
		
		/// <summary>The type identifier.</summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/charts", "BarSeriesBase");
		
		/// <summary>Gets the <c>BarStyleProperty</c> property.</summary>
		public static PropertyModel BarStyleProperty {
			// Every read builds a fresh PropertyModel and a fresh attribute array, so two reads
			// never return the same reference; compare results by content, not by identity.
			get {
				return new PropertyModel(Type, "BarStyle", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets a System.Windows.Style, which is applied to the System.Windows.Shapes.Shape used to render the series. This is a dependency property.")});
			}
		}
		
		/// <summary>Gets the <c>BarTemplateProperty</c> property.</summary>
		public static PropertyModel BarTemplateProperty {
			get {
				// The property name is a plain string tied to Type, so the compiler does not check
				// it against the element's real members, and a misspelling still builds.
				return new PropertyModel(Type, "BarTemplate", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets System.Windows.DataTemplate that is used to customize the content of a single bar in a bar series. This is a dependency property.")});
			}
		}
		
		/// <summary>Gets the <c>MarkerVisibilityProperty</c> property.</summary>
		public static PropertyModel MarkerVisibilityProperty {
			get {
				return new PropertyModel(Type, "MarkerVisibility", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets a value indicating which markers are rendered along the series. This is a dependency property.")});
			}
		}
		
		/// <summary>Gets the <c>OrientationProperty</c> property.</summary>
		public static PropertyModel OrientationProperty {
			get {
				return new PropertyModel(Type, "Orientation", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the orientation of the series. This is a dependency property.")});
			}
		}
		
		/// <summary>Gets the platform type.</summary>
		public static Type PlatformType { get; set; }

		/// <summary>Returns a <c>BarSeriesBaseModel</c> for the <c>ModelItem</c>.</summary>
		/// <param name="item">A <c>ModelItem</c>.</param>
		/// <returns>A model instance.</returns>
		public static new BarSeriesBaseModel For(ModelItem item) {
			// Declared with new, this hides the base class's For. A call made through the
			// XYSeriesBaseModel name still reaches the base version, because static members are
			// bound by the type named in the call, not by the runtime object.
			return For<BarSeriesBaseModel>(item, i => new BarSeriesBaseModel(i));
		}
	}
}
