namespace QuaneniaSoftware.Products.Docking.Design.Models {
	using QuaneniaSoftware.Products.Windows.Design.Models;
	using System;
	using System.ComponentModel;
	using Microsoft.Windows.Design;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;
	using System.Diagnostics.CodeAnalysis;

	/// <summary>Design-time model for the TabItemBorder class.</summary>
	public class TabItemBorderModel : DecoratorModel {

		// Type definition
		/// <summary>Identifies the type for this model.</summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/docking", "TabItemBorder");

		/// <summary>Returns the type this model represents.</summary>
		public static Type PlatformType { get ; set; }

		/// <summary>Returns the attributes to apply to this type.</summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static Attribute[] TypeAttributes {
			// A new array is built on every read, so a caller that changes the returned array
			// cannot affect what later readers get. This is why the array-property warning can be
			// suppressed.
			get {
				// ToolboxBrowsableAttribute(false) only keeps the type out of the toolbox. The
				// property entries below still apply to instances placed by other means.
				return new Attribute[] {
					new ToolboxBrowsableAttribute(false)
				};
			}
		}


		// Additional Commonly Used Properties

		/// <summary>Returns the Background property.</summary>
		public static PropertyModel BackgroundProperty {
			get {
				// Each read creates a new PropertyModel from the type identifier and a plain
				// string. Renaming the property on the control therefore does not update this
				// name, and nothing here checks that it exists.
				return new PropertyModel(Type, "Background", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the Brush that specifies how the tab's interior is painted.")
				});
			}
		}

		/// <summary>Returns the BorderBrush property.</summary>
		public static PropertyModel BorderBrushProperty {
			get {
				return new PropertyModel(Type, "BorderBrush", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the Brush that specifies how the tab's outline is painted.")
				});
			}
		}

		/// <summary>Returns the BorderThickness property.</summary>
		public static PropertyModel BorderThicknessProperty {
			get {
				return new PropertyModel(Type, "BorderThickness", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the width of the tab's outline.")
				});
			}
		}

		/// <summary>Returns the CornerRadius property.</summary>
		public static PropertyModel CornerRadiusProperty {
			get {
				// The radius is described relative to a top-facing tab, so how it reads depends on
				// TabStripPlacement further down. Keep the two descriptions consistent if either
				// changes.
				return new PropertyModel(Type, "CornerRadius", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the corner radius of the button border, relative to a top-facing tab.")
				});
			}
		}

		/// <summary>Returns the FarSlantExtent property.</summary>
		public static PropertyModel FarSlantExtentProperty {
			get {
				// FarSlantExtent and NearSlantExtent form a pair. Both use the common category so
				// the property grid shows them together.
				return new PropertyModel(Type, "FarSlantExtent", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the far side slant extent of the tab.")
				});
			}
		}

		/// <summary>Returns the FlashColor property.</summary>
		public static PropertyModel FlashColorProperty {
			get {
				// The description ties FlashColor to flashing being enabled, and FlashMode below
				// sets the flash mode. Edit the two descriptions together.
				return new PropertyModel(Type, "FlashColor", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the flash color to use if flashing is enabled.")
				});
			}
		}

		/// <summary>Returns the FlashMode property.</summary>
		public static PropertyModel FlashModeProperty {
			get {
				return new PropertyModel(Type, "FlashMode", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the flash mode for the tab.")
				});
			}
		}

		/// <summary>Returns the IsSelected property.</summary>
		public static PropertyModel IsSelectedProperty {
			get {
				return new PropertyModel(Type, "IsSelected", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets whether the tab is selected.")
				});
			}
		}

		/// <summary>Returns the NearSlantExtent property.</summary>
		public static PropertyModel NearSlantExtentProperty {
			get {
				return new PropertyModel(Type, "NearSlantExtent", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the near side slant extent of the tab.")
				});
			}
		}

		/// <summary>Returns the TabStripPlacement property.</summary>
		public static PropertyModel TabStripPlacementProperty {
			get {
				return new PropertyModel(Type, "TabStripPlacement", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the side upon which the tabstrip is placed.")
				});
			}
		}

		/// <summary>Returns the TintColor property.</summary>
		public static PropertyModel TintColorProperty {
			get {
				// This description names Background and BorderBrush as the brushes being tinted.
				// UntintedBackground and UntintedBorderBrush are listed separately below, so keep
				// the four descriptions in step.
				return new PropertyModel(Type, "TintColor", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the tint color applied to the Background and BorderBrush brushes.")
				});
			}
		}

		/// <summary>Returns the UntintedBackground property.</summary>
		public static PropertyModel UntintedBackgroundProperty {
			get {
				return new PropertyModel(Type, "UntintedBackground", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the untinted Brush that specifies how the tab's interior is painted.")
				});
			}
		}

		/// <summary>Returns the UntintedBorderBrush property.</summary>
		public static PropertyModel UntintedBorderBrushProperty {
			get {
				return new PropertyModel(Type, "UntintedBorderBrush", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the untinted Brush that specifies how the tab's outline is painted.")
				});
			}
		}


		/// <summary>Initializes a new instance of the class.</summary>
		/// <param name="item">The target item.</param>
		protected TabItemBorderModel(ModelItem item) : base(item) {}

		/// <summary>Returns the instance for the specified <see cref="Microsoft.Windows.Design.Model.ModelItem" />, creating a new one if necessary.</summary>
		/// <param name="item">The item to return the instance for.</param>
		/// <returns>The class instance.</returns>
		public static new TabItemBorderModel For(ModelItem item) {
			// The lambda is the factory handed to ModelBase.For and is the only public route to
			// the protected constructor. The new modifier hides the base For, so calls made
			// through this class return this model type.
			return ModelBase.For<TabItemBorderModel>(item, i => new TabItemBorderModel(i));
		}

	}
}
