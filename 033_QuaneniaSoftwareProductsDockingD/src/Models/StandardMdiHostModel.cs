namespace QuaneniaSoftware.Products.Docking.Design.Models {
	using QuaneniaSoftware.Products.Windows.Design.Models;
	using System;
	using System.ComponentModel;
	using Microsoft.Windows.Design;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Features;
	using Microsoft.Windows.Design.Model;
	using System.Diagnostics.CodeAnalysis;

	/// <summary>Design-time model for the StandardMdiHost class.</summary>
	public class StandardMdiHostModel : MdiHostBaseModel {

		// Type definition
		/// <summary>Identifies the type for this model.</summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/docking", "StandardMdiHost");

		/// <summary>Returns the type this model represents.</summary>
		public static Type PlatformType { get ; set ; }

		/// <summary>Returns the attributes to apply to this type.</summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static Attribute[] TypeAttributes {
			// The two FeatureAttribute entries add the MDI host's context-menu provider and
			// placement adapter to the designer. The array is rebuilt on every read, so callers
			// cannot change it for others.
			get {
				return new Attribute[] {
					new FeatureAttribute(typeof(StandardMdiHostContextMenuProvider)),
					new FeatureAttribute(typeof(StandardMdiHostPlacementAdapter)),
					new ToolboxBrowsableAttribute(false)
				};
			}
		}


		// Additional Commonly Used Properties

		/// <summary>Returns the AreMaximizedWindowFramesVisible property.</summary>
		public static PropertyModel AreMaximizedWindowFramesVisibleProperty {
			get {
				// Per its description, this matters only while windows are maximized, which
				// AreWindowsMaximized below reports.
				return new PropertyModel(Type, "AreMaximizedWindowFramesVisible", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets whether the frames should be displayed when the windows are maximized.")
				});
			}
		}

		/// <summary>Returns the AreWindowsMaximized property.</summary>
		public static PropertyModel AreWindowsMaximizedProperty {
			get {
				// AreWindowsMaximized describes the current state, while CanWindowsMaximize below
				// describes whether maximizing is allowed. They are separate entries set
				// independently in the grid.
				return new PropertyModel(Type, "AreWindowsMaximized", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets whether windows in the host are currently maximized.")
				});
			}
		}

		/// <summary>Returns the CanWindowsMaximize property.</summary>
		public static PropertyModel CanWindowsMaximizeProperty {
			get {
				return new PropertyModel(Type, "CanWindowsMaximize", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets whether the windows in this host can be maximized.")
				});
			}
		}

		/// <summary>Returns the CanWindowsMinimize property.</summary>
		public static PropertyModel CanWindowsMinimizeProperty {
			get {
				// CanWindowsMinimize is the minimize counterpart of CanWindowsMaximize; there is
				// no matching "are minimized" entry.
				return new PropertyModel(Type, "CanWindowsMinimize", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets whether the windows in this host can be minimized.")
				});
			}
		}

		/// <summary>Returns the IsAutoCascadeEnabled property.</summary>
		public static PropertyModel IsAutoCascadeEnabledProperty {
			get {
				// The description limits automatic cascading to the initial load.
				return new PropertyModel(Type, "IsAutoCascadeEnabled", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets whether the windows should be automatically cascaded on the initial load.")
				});
			}
		}

		/// <summary>Returns the IsScrollingEnabled property.</summary>
		public static PropertyModel IsScrollingEnabledProperty {
			get {
				// The description refers to the standard MDI host specifically.
				return new PropertyModel(Type, "IsScrollingEnabled", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets whether scrolling is supported by the standard MDI host.")
				});
			}
		}


		/// <summary>Initializes a new instance of the class.</summary>
		/// <param name="item">The target item.</param>
		protected StandardMdiHostModel(ModelItem item) : base(item) {}

		/// <summary>Returns the instance for the specified <see cref="Microsoft.Windows.Design.Model.ModelItem" />, creating a new one if necessary.</summary>
		/// <param name="item">The item to return the instance for.</param>
		/// <returns>The class instance.</returns>
		public static new StandardMdiHostModel For(ModelItem item) {
			// The new modifier hides the base For, so this returns a StandardMdiHostModel. The
			// lambda reaches the protected constructor.
			return ModelBase.For<StandardMdiHostModel>(item, i => new StandardMdiHostModel(i));
		}

	}
}
