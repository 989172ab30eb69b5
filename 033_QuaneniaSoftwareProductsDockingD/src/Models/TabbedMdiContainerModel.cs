namespace QuaneniaSoftware.Products.Docking.Design.Models {
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using System.Windows.Controls;
    using Microsoft.Windows.Design.Features;
    using Microsoft.Windows.Design.Metadata;
    using Microsoft.Windows.Design.Model;
    using QuaneniaSoftware.Products.Windows.Design.Models;

    /// <summary>
    /// Represents the design model for a <see cref="TabbedMdiContainer"/>.
    /// </summary>
	public class TabbedMdiContainerModel : DockingWindowContainerBaseModel {

		/// <summary>
		/// The design time type associated with this model.
		/// </summary>
		/// <remarks>This field is intended to be used  when you generate a TypeId (C#) or TypeIdentifier (XAML).</remarks>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/docking", "TabbedMdiContainer");

        /// <summary>Initializes a new instance of <see cref="TabbedMdiContainerModel"/>.</summary>
        /// <param name="item">The <see cref="ModelItem"/> that is used to construct the model.</param>
		protected TabbedMdiContainerModel(ModelItem item) : base(item) {}

        #region For Method

        /// <summary>Gets an instance of <see cref="TabbedMdiContainerModel"/> for the provided <see cref="ModelItem"/>.</summary>
        /// <param name="item">A <see cref="ModelItem"/>.</param>
        /// <returns>An instance of <see cref="TabbedMdiContainerModel"/> for the provided <see cref="ModelItem"/>.</returns>
		public static TabbedMdiContainerModel For(ModelItem item) {
			// The lambda lets the base helper call the protected constructor, which code outside
			// this class cannot reach.
			return For<TabbedMdiContainerModel>(item, i => new TabbedMdiContainerModel(i));
		}

        #endregion

        #region Properties

		/// <summary>
		/// Gets the .NET type associated with this model on the current platform.
		/// </summary>
		public static Type PlatformType { get; set; }

		/// <summary>
		/// Gets an array of type attributes to be used with the design-time type.
		/// </summary>
		/// <remarks>This property is intended to be used when you generate a TypeId (C#) or TypeIdentifier (XAML).</remarks>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static Attribute[] TypeAttributes {
			get {
				// A new array is built on every read, so a caller that changes the returned array
				// cannot change what the next caller gets. That is why the array-returning
				// property warning can be suppressed. The two feature attributes attach this
				// container's own context menu provider and placement adapter.
				// ToolboxBrowsable(false) keeps the container out of the toolbox.
				return new Attribute[] { new FeatureAttribute(typeof(TabbedMdiContainerContextMenuProvider)), new FeatureAttribute(typeof(TabbedMdiContainerPlacementAdapter)), new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false) };
			}
		}

        #endregion

        #region Properties 2

        /// <summary>Returns a marked-up property.</summary>
        public static PropertyModel HasNewTabButtonProperty {
            // Each read builds a new PropertyModel. The name string must match a property on the
            // type named by Type, because nothing here checks it.
            get { return new PropertyModel(Type, "HasNewTabButton",
                new CategoryAttribute(CommonPropertiesCategoryName),
                new DescriptionAttribute("Gets or sets whether a new tab button is available."));
            }
        }

        /// <summary>Returns a marked-up property.</summary>
        public static PropertyModel HasTabCloseButtonsProperty {
            get { return new PropertyModel(Type, "HasTabCloseButtons",
                new CategoryAttribute(CommonPropertiesCategoryName),
                new DescriptionAttribute("Gets or sets whether close buttons should appear on document tabs."));
            }
        }

        /// <summary>Returns a marked-up property.</summary>
        public static PropertyModel HasTabPinButtonsProperty {
            // Pin and promote buttons are separate entries. Pin buttons apply to the normal layout
            // kind and promote buttons to the preview layout kind.
            get { return new PropertyModel(Type, "HasTabPinButtons",
                new CategoryAttribute(CommonPropertiesCategoryName),
                new DescriptionAttribute("Gets or sets whether pin buttons should appear on document tabs (normal layout kind)."));
            }
        }

        /// <summary>Returns a marked-up property.</summary>
        public static PropertyModel HasTabPromoteButtonsProperty {
            // The host model has entries with this same name and text, but those are keyed to the
            // host's Type. Editing this one leaves the host's entry unchanged.
            get { return new PropertyModel(Type, "HasTabPromoteButtons",
                new CategoryAttribute(CommonPropertiesCategoryName),
                new DescriptionAttribute("Gets or sets whether promote buttons should appear on document tabs (preview layout kind)."));
            }
        }

        #endregion
    }
}
