using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design;

namespace QuaneniaSoftware.Products.SyntaxEditor.Design.Models {

	/// <summary>
	/// The design model for SearchOverlayPane.
	/// </summary>
	public class SearchOverlayPaneModel : SearchViewBaseModel {

		/// <summary>
		/// Initializes a new instance of the SearchOverlayPaneModel class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to represent.</param>
		protected SearchOverlayPaneModel(ModelItem item) : base(item) {}

		/// <summary>
		/// Gets the ControlKeyDownOpacity property model.
		/// </summary>
		/// <value>
		/// The ControlKeyDownOpacity property model.
		/// </value>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel ControlKeyDownOpacityProperty
		{
			// Type here binds to this class's own field, which hides the base field. So
			// ControlKeyDownOpacity is registered against SearchOverlayPane, not SearchViewBase.
			// The name is a plain string and must match the control's property exactly, since a
			// rename is not caught at compile time. A new PropertyModel is built on every read.
			get { return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "ControlKeyDownOpacity", new Attribute[] { new System.ComponentModel.CategoryAttribute(QuaneniaSoftware.Products.Windows.Design.Models.ModelBase.CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("The opacity of the pane while the control key is pressed.") }); }
		}

		/// <summary>
		/// Returns the <see cref="SearchOverlayPaneModel"/> for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to represent.</param>
		/// <returns>The <see cref="SearchOverlayPaneModel"/>.</returns>
		public static SearchOverlayPaneModel For(ModelItem item) {
			// The constructor is protected, so outside code obtains a model here. Building it is
			// left to the delegate handed to ModelBase.For.
			return QuaneniaSoftware.Products.Windows.Design.Models.ModelBase.For<SearchOverlayPaneModel>(item, delegate(ModelItem i) {
				// The delegate builds from its parameter i, not the captured item.
				return new SearchOverlayPaneModel(i);
			});
		}

		/// <summary>
		/// Gets or sets the platform implementation object type.
		/// </summary>
		/// <value>
		/// The <see cref="System.Type"/> of the platform implementation.
		/// </value>
		public static Type PlatformType { get; set; }

		/// <summary>
		/// Gets the attributes to apply to the type.
		/// </summary>
		/// <value>
		/// The attributes to apply to the type, which hide it from the toolbox.
		/// </value>
		[SuppressMessage(
			"Microsoft.Performance",
			"CA1819:PropertiesShouldNotReturnArrays"
		)]
		public static Attribute[] TypeAttributes
		{
			// A fresh array per read means callers share nothing, so the CA1819 suppression holds.
			get
			{
				// ToolboxBrowsableAttribute(false) hides SearchOverlayPane from the toolbox. The
				// trailing comma is legal.
				return new Attribute[] {
					new ToolboxBrowsableAttribute(false),
				};
			}
		}

		/// <summary>
		/// The XAML type identifier.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/syntaxeditor", "SearchOverlayPane");
	}
}
