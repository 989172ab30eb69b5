/*
 * Builds the design-time metadata for the bar code control and its symbology classes by adding
 * attributes to an AttributeTableBuilder that the caller supplies. AddFeatureMetadata links
 * designer feature providers to BarCode. AddPropertyMetadata sets how each property appears in the
 * designer's property grid: its category, description and default value, or whether it is hidden
 * and left out of serialization. Both methods only add entries to the builder; the caller creates
 * the table from it, and the two calls can run in either order on the same builder.
 */
namespace QuaneniaSoftware.Products.BarCode.Design {
	using QuaneniaSoftware.Windows.Controls.BarCode;
	using Microsoft.Windows.Design;
	using Microsoft.Windows.Design.Features;
	using Microsoft.Windows.Design.Metadata;
	using System;
	using System.ComponentModel;

	/// <summary>
	/// Provides metadata associated with a WPF BarCode assembly.
	/// </summary>
	public sealed class CommonMetadata {

		/// <summary>
		/// Registers feature providers.
		/// </summary>
		/// <param name="tableBuilder">The AttributeTableBuilder.</param>
		public static void AddFeatureMetadata(AttributeTableBuilder tableBuilder) {
			// The null check comes before any builder call, so a missing builder fails at once
			// with the parameter's name rather than partway through registration.
			if (tableBuilder == null)
				throw new ArgumentNullException(nameof(tableBuilder));

			// FeatureAttribute names provider types rather than instances, so the designer creates
			// the adorner and context menu providers itself for BarCode items on the design
			// surface.
			tableBuilder.AddCustomAttributes(
				typeof(BarCode),
				new FeatureAttribute(typeof(BarCodeAdornerProvider)),
				new FeatureAttribute(typeof(BarCodeContextMenuProvider))
			);
		}

		/// <summary>
		/// Registers property visibility for the control and related classes.
		/// </summary>
		/// <param name="tableBuilder">A AttributeTableBuilder responsible for builds attributes that affect visibility of properties in the designer MetadataUI.</param>
		public static void AddPropertyMetadata(AttributeTableBuilder tableBuilder) {
			// Each type below gets its own AddCallback, so its attributes are built only when the
			// designer asks for that type's metadata, not while the table is being made.
			if (tableBuilder == null)
				throw new ArgumentNullException(nameof(tableBuilder));

			// BarCode
			tableBuilder.AddCallback(
				typeof(BarCode),
				builder => {
					// Names come from the dependency property's registered Name, so the attributes
					// stay tied to the property if its CLR wrapper is renamed; the StringConverter
					// makes the grid edit Caption as plain text.
					builder.AddCustomAttributes(BarCode.CaptionProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The caption to display above the bar code."),
						new TypeConverterAttribute(typeof(System.ComponentModel.StringConverter))
					);
					builder.AddCustomAttributes(BarCode.CornerRadiusProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The corner radius of the border.")
					);
					// Browsable false removes the property from the property grid, and Hidden
					// stops the designer from writing it into markup; HasCaption and HasSymbology
					// get the same pair below.
					builder.AddCustomAttributes(BarCode.HasCaptionProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(BarCode.HasSymbologyProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(BarCode.SymbologyProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The BarCodeSymbology used to render the core bar code.")
					);
				}
			);
			// BarCodeSymbology
			tableBuilder.AddCallback(
				typeof(BarCodeSymbology),
				builder => {
					// The attribute is added without a property name, so it applies to the
					// BarCodeSymbology type itself and keeps it off the toolbox.
					builder.AddCustomAttributes(new ToolboxBrowsableAttribute(false));
					builder.AddCustomAttributes(BarCodeSymbology.BackgroundProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The Brush to use for rendering the background.")
					);
					// DisplayName is keyed with nameof on the CLR member instead of a dependency
					// property's Name, but it is hidden the same way as the other flags.
					builder.AddCustomAttributes(nameof(BarCodeSymbology.DisplayName),
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(BarCodeSymbology.ForegroundProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The Brush to use for rendering the foreground.")
					);
					builder.AddCustomAttributes(BarCodeSymbology.ValueProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The value to encode in the bar code.")
					);
				}
			);
			// CodabarSymbology
			tableBuilder.AddCallback(
				typeof(CodabarSymbology),
				builder => {
					// With DefaultValue false, the grid treats false as the default, so a true
					// value stands out as changed and resetting returns it to false.
					builder.AddCustomAttributes(CodabarSymbology.AreStartStopCharactersVisibleProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("Whether the start/stop characters are visible in the displayed value."),
						new DefaultValueAttribute(false)
					);
				}
			);
			// Code39Symbology
			tableBuilder.AddCallback(
				typeof(Code39Symbology),
				builder => {
					builder.AddCustomAttributes(Code39Symbology.AreStartStopCharactersVisibleProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("Whether the start/stop characters (*) are visible in the displayed value."),
						new DefaultValueAttribute(false)
					);
					builder.AddCustomAttributes(Code39Symbology.IsChecksumEnabledProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Whether the optional checksum should be added."),
						new DefaultValueAttribute(false)
					);
				}
			);
			// Code93Symbology
			tableBuilder.AddCallback(
				typeof(Code93Symbology),
				builder => {
					builder.AddCustomAttributes(Code93Symbology.AreStartStopCharactersVisibleProperty.Name,
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("Whether the start/stop characters (*) are visible in the displayed value."),
						new DefaultValueAttribute(false)
					);
				}
			);
			// Grid2DBarCodeSymbology
			tableBuilder.AddCallback(
				typeof(Grid2DBarCodeSymbology),
				builder => {
					// The grid shows 5 as the default cell size, so any other value appears as
					// changed.
					builder.AddCustomAttributes(Grid2DBarCodeSymbology.CellSizeProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("The size of each cell of the symbol grid."),
						new DefaultValueAttribute(5)
					);
					// Thickness(0d) sets all four sides to zero, so the default is no quiet zone
					// around the grid symbol.
					builder.AddCustomAttributes(Grid2DBarCodeSymbology.QuietZoneThicknessProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("The thickness of the margin on all sides of the symbol."),
						new DefaultValueAttribute(new System.Windows.Thickness(0d))
					);
				}
			);
			// Interleaved2of5Symbology
			tableBuilder.AddCallback(
				typeof(Interleaved2of5Symbology),
				builder => {
					builder.AddCustomAttributes(Interleaved2of5Symbology.IsChecksumEnabledProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Whether the optional checksum should be added."),
						new DefaultValueAttribute(false)
					);
				}
			);
			// LinearBarCodeSymbology
			tableBuilder.AddCallback(
				typeof(LinearBarCodeSymbology),
				builder => {
					// The 35d literal is a double, matching a double-valued height, so the grid
					// can match the default against the property's value.
					builder.AddCustomAttributes(LinearBarCodeSymbology.BarHeightProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("The desired height of the bars."),
						new DefaultValueAttribute(35d)
					);
					// The default ratio of 2 means, as described, that a wide line is twice as
					// wide as a narrow one, for example 2 units for a 1-unit narrow line.
					builder.AddCustomAttributes(LinearBarCodeSymbology.BarWidthRatioProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("The width ratio of wide lines to narrow lines."),
						new DefaultValueAttribute(2d)
					);
					// DisplayValue is hidden and not serialized, like the Has flags, so it is
					// neither shown nor written out by the designer.
					builder.AddCustomAttributes(LinearBarCodeSymbology.DisplayValueProperty.Name,
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
					);
					builder.AddCustomAttributes(LinearBarCodeSymbology.MinBarHeightWidthRatioProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("The minimum ratio that the height of the bar code must be in relation to its width."),
						new DefaultValueAttribute(0.15)
					);
					// Thickness(10d, 0d, 10d, 0d) is left, top, right, bottom, so the default
					// quiet zone is 10 on the left and right and 0 above and below.
					builder.AddCustomAttributes(LinearBarCodeSymbology.QuietZoneThicknessProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("The thickness of the quiet zone."),
						new DefaultValueAttribute(new System.Windows.Thickness(10d, 0d, 10d, 0d))
					);
					// An enum member is given as the default, so the grid shows Bottom as the
					// default choice in the LinearBarCodeValueDisplayStyle list.
					builder.AddCustomAttributes(LinearBarCodeSymbology.ValueDisplayStyleProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("A LinearBarCodeValueDisplayStyle that indicates how the value should rendered."),
						new DefaultValueAttribute(LinearBarCodeValueDisplayStyle.Bottom)
					);
					// A 0d default means the value text does not intrude into the bars unless it
					// is set.
					builder.AddCustomAttributes(LinearBarCodeSymbology.ValueIntrusionOffsetProperty.Name,
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("The distance that the Value text intrudes into the bar code when the ValueDisplayStyle is not None."),
						new DefaultValueAttribute(0d)
					);
				}
			);
			// QrCodeSymbology
			tableBuilder.AddCallback(
				typeof(QrCodeSymbology),
				builder => {
					// The (string)null cast picks a single DefaultValueAttribute constructor,
					// because a bare null would match several overloads; null then counts as the
					// default for EciMode, EncodingMode, MaskIndex and Version.
					builder.AddCustomAttributes(QrCodeSymbology.EciModeProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The Extended Channel Interpretation (ECI) mode used to encode the specified value, when the QrCodeSymbology.EncodingMode resolves to QrEncodingMode.Binary."),
						new DefaultValueAttribute((string)null)
					);
					builder.AddCustomAttributes(QrCodeSymbology.EncodingModeProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The mode used to encode the specified value."),
						new DefaultValueAttribute((string)null)
					);
					// Unlike its neighbours, the error correction level has a concrete enum
					// default, Low, rather than null.
					builder.AddCustomAttributes(QrCodeSymbology.ErrorCorrectionLevelProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The amount of data loss that can occur on a symbol before it becomes unreadable."),
						new DefaultValueAttribute(QrErrorCorrectionLevel.Low)
					);
					builder.AddCustomAttributes(QrCodeSymbology.MaskIndexProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The mask applied to the symbol."),
						new DefaultValueAttribute((string)null)
					);
					builder.AddCustomAttributes(QrCodeSymbology.VersionProperty.Name,
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The version of the symbol."),
						new DefaultValueAttribute((string)null)
					);
				}
			);
		}
	}
}
