/*
 * Supplies the design-time description of the docking StandardSwitcher control. The static Type
 * identifier ties the model to the control through its XAML namespace and name. TypeAttributes and
 * each property getter build new attribute sets on every read, and each property is identified
 * only by Type plus a name string. Instances come only from For, which passes ModelBase.For a
 * factory that calls the protected constructor.
 */
namespace QuaneniaSoftware.Products.Docking.Design.Models {
	using QuaneniaSoftware.Products.Windows.Design.Models;
	using System;
	using System.ComponentModel;
	using Microsoft.Windows.Design;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;
	using System.Diagnostics.CodeAnalysis;

	/// <summary>Design-time model for the StandardSwitcher class.</summary>
	public class StandardSwitcherModel : SwitcherBaseModel {

		// Type definition
		/// <summary>Identifies the type for this model.</summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/docking", "StandardSwitcher");

		/// <summary>Returns the type this model represents.</summary>
		public static Type PlatformType { get ; set; }

		/// <summary>Returns the attributes to apply to this type.</summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static Attribute[] TypeAttributes {
			// A new array is built on every read, so a caller that changes the returned array does
			// not affect later reads.
			get {
				// The only attribute is ToolboxBrowsableAttribute(false), which keeps the type out
				// of the designer toolbox; unlike the SplitContainer and StandardMdiHost models,
				// no FeatureAttribute attaches a context menu or placement provider here.
				return new Attribute[] {
					new ToolboxBrowsableAttribute(false)
				};
			}
		}


		// Additional Commonly Used Properties

		/// <summary>Returns the AreDocumentsVisible property.</summary>
		public static PropertyModel AreDocumentsVisibleProperty {
			// Each read constructs a fresh PropertyModel and attribute array, so no state is
			// shared between calls or callers.
			get {
				// The property is identified only by Type and this string, so the compiler does
				// not check that a property with this name exists on the control; a misspelled
				// name still compiles.
				return new PropertyModel(Type, "AreDocumentsVisible", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets whether the documents are visible in the switcher.")
				});
			}
		}

		/// <summary>Returns the AreToolWindowsVisible property.</summary>
		public static PropertyModel AreToolWindowsVisibleProperty {
			get {
				// CommonPropertiesCategoryName is inherited and used unqualified, so every
				// property in this model is placed in the same category.
				return new PropertyModel(Type, "AreToolWindowsVisible", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets whether the tool windows are visible in the switcher.")
				});
			}
		}

		/// <summary>Returns the DocumentsColumnTitle property.</summary>
		public static PropertyModel DocumentsColumnTitleProperty {
			get {
				// The DescriptionAttribute text is the only per-property difference besides the
				// name; both strings must change together if the property is renamed.
				return new PropertyModel(Type, "DocumentsColumnTitle", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the text to use for the documents column title.")
				});
			}
		}

		/// <summary>Returns the FooterTemplate property.</summary>
		public static PropertyModel FooterTemplateProperty {
			get {
				// FooterTemplate and HeaderTemplate follow the same pattern; no default value or
				// type information is given to PropertyModel, only category and description.
				return new PropertyModel(Type, "FooterTemplate", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the DataTemplate to use for the footer area of the switcher.")
				});
			}
		}

		/// <summary>Returns the HeaderTemplate property.</summary>
		public static PropertyModel HeaderTemplateProperty {
			get {
				return new PropertyModel(Type, "HeaderTemplate", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the DataTemplate to use for the header area of the switcher.")
				});
			}
		}

		/// <summary>Returns the ItemContainerStyle property.</summary>
		public static PropertyModel ItemContainerStyleProperty {
			get {
				// ItemContainerStyle and ItemTemplate are described separately, so the designer
				// lists them as two distinct entries.
				return new PropertyModel(Type, "ItemContainerStyle", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the Style to use for rendering items.")
				});
			}
		}

		/// <summary>Returns the ItemTemplate property.</summary>
		public static PropertyModel ItemTemplateProperty {
			get {
				return new PropertyModel(Type, "ItemTemplate", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the DataTemplate to use for rendering items.")
				});
			}
		}

		/// <summary>Returns the MaxDocumentColumnCount property.</summary>
		public static PropertyModel MaxDocumentColumnCountProperty {
			get {
				// Only metadata is built here; nothing in this getter checks or limits the column
				// count, so any range rule must live elsewhere.
				return new PropertyModel(Type, "MaxDocumentColumnCount", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the maximum number of document columns to display.")
				});
			}
		}

		/// <summary>Returns the MaxRowCount property.</summary>
		public static PropertyModel MaxRowCountProperty {
			get {
				// Like MaxDocumentColumnCount, no bound on the row count is checked in this
				// getter.
				return new PropertyModel(Type, "MaxRowCount", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the maximum number of item rows that can be displayed.")
				});
			}
		}

		/// <summary>Returns the ScrollButtonStyle property.</summary>
		public static PropertyModel ScrollButtonStyleProperty {
			get {
				return new PropertyModel(Type, "ScrollButtonStyle", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the Style to use for a scroll button.")
				});
			}
		}

		/// <summary>Returns the ScrollDownButtonContentTemplate property.</summary>
		public static PropertyModel ScrollDownButtonContentTemplateProperty {
			get {
				// ScrollDownButtonContentTemplate and ScrollUpButtonContentTemplate are separate
				// entries, so each direction's template is described on its own.
				return new PropertyModel(Type, "ScrollDownButtonContentTemplate", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the DataTemplate to use for the scroll down button content.")
				});
			}
		}

		/// <summary>Returns the ScrollUpButtonContentTemplate property.</summary>
		public static PropertyModel ScrollUpButtonContentTemplateProperty {
			get {
				return new PropertyModel(Type, "ScrollUpButtonContentTemplate", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the DataTemplate to use for the scroll up button content.")
				});
			}
		}

		/// <summary>Returns the ShadowElevation property.</summary>
		public static PropertyModel ShadowElevationProperty {
			get {
				// The elevation value itself is neither read nor validated here; only its category
				// and description are attached.
				return new PropertyModel(Type, "ShadowElevation", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the shadow elevation.")
				});
			}
		}

		/// <summary>Returns the ToolWindowsColumnTitle property.</summary>
		public static PropertyModel ToolWindowsColumnTitleProperty {
			get {
				// ToolWindowsColumnTitle is the counterpart of DocumentsColumnTitle, one title for
				// each column of the switcher.
				return new PropertyModel(Type, "ToolWindowsColumnTitle", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the text to use for the tool windows column title.")
				});
			}
		}


		/// <summary>Initializes a new instance of the class.</summary>
		/// <param name="item">The target item.</param>
		protected StandardSwitcherModel(ModelItem item) : base(item) {}

		/// <summary>Returns the instance for the specified <see cref="Microsoft.Windows.Design.Model.ModelItem" />, creating a new one if necessary.</summary>
		/// <param name="item">The item to return the instance for.</param>
		/// <returns>The class instance.</returns>
		public static new StandardSwitcherModel For(ModelItem item) {
			// The lambda is the only route to the protected constructor from outside derived
			// types; the `new` modifier hides the base For, so calls through this class yield the
			// StandardSwitcherModel type.
			return ModelBase.For<StandardSwitcherModel>(item, i => new StandardSwitcherModel(i));
		}

	}
}
