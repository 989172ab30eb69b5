namespace QuaneniaSoftware.Products.Docking.Design.Models {
	using QuaneniaSoftware.Products.Windows.Design.Models;
	using System;
	using System.ComponentModel;
	using Microsoft.Windows.Design;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;
	using System.Diagnostics.CodeAnalysis;

	/// <summary>Design-time model for the TitleBarPanel class.</summary>
	public class TitleBarPanelModel : PanelModel {

		// Type definition
		/// <summary>Identifies the type for this model.</summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/docking", "TitleBarPanel");

		/// <summary>Returns the type this model represents.</summary>
		public static Type PlatformType { get ; set; }

		/// <summary>Returns the attributes to apply to this type.</summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static Attribute[] TypeAttributes {
			// A new array is built on each read. Only the toolbox flag is set; no context-menu or
			// placement feature is registered, unlike the split container and MDI host models.
			get {
				return new Attribute[] {
					new ToolboxBrowsableAttribute(false)
				};
			}
		}


		// Additional Commonly Used Properties

		/// <summary>Returns the ContextContentAlignment property.</summary>
		public static PropertyModel ContextContentAlignmentProperty {
			get {
				// ContextContentAlignment is described for context content, which IsContextContent
				// below marks for a child. The two descriptions go together.
				return new PropertyModel(Type, "ContextContentAlignment", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the alignment of context content.")
				});
			}
		}

		/// <summary>Returns the IsContextContent property.</summary>
		public static PropertyModel IsContextContentProperty {
			get {
				// These Is* entries describe a child's role in the panel, yet each is registered
				// against the TitleBarPanel type identifier by a plain name string, like any other
				// property.
				return new PropertyModel(Type, "IsContextContent", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets whether the child is context content.")
				});
			}
		}

		/// <summary>Returns the IsFiller property.</summary>
		public static PropertyModel IsFillerProperty {
			get {
				return new PropertyModel(Type, "IsFiller", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets whether the child is a filler.")
				});
			}
		}

		/// <summary>Returns the IsHeader property.</summary>
		public static PropertyModel IsHeaderProperty {
			get {
				return new PropertyModel(Type, "IsHeader", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets whether the child is a header.")
				});
			}
		}

		/// <summary>Returns the IsIcon property.</summary>
		public static PropertyModel IsIconProperty {
			get {
				return new PropertyModel(Type, "IsIcon", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets whether the child is an icon.")
				});
			}
		}


		/// <summary>Initializes a new instance of the class.</summary>
		/// <param name="item">The target item.</param>
		protected TitleBarPanelModel(ModelItem item) : base(item) {}

		/// <summary>Returns the instance for the specified <see cref="Microsoft.Windows.Design.Model.ModelItem" />, creating a new one if necessary.</summary>
		/// <param name="item">The item to return the instance for.</param>
		/// <returns>The class instance.</returns>
		public static new TitleBarPanelModel For(ModelItem item) {
			// The factory lambda reaches the protected constructor. The new modifier hides the
			// base For, so callers get a TitleBarPanelModel rather than the base model type.
			return ModelBase.For<TitleBarPanelModel>(item, i => new TitleBarPanelModel(i));
		}

	}
}
