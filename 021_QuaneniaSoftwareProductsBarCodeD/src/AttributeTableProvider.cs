using QuaneniaSoftware.VisualStudio.DesignTools.Extensibility;
using System.Collections.Generic;

namespace QuaneniaSoftware.Products.BarCode.Design {

	/// <summary>
	/// Provides attribute policy meta data for components residing in the QuaneniaSoftware.BarCode.Wpf assembly.
	/// </summary>
	public class AttributeTableProvider : QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.AttributeTableProviderBase {

		/// <summary>
		/// Returns the meta data for each custom meta data type defined in this provider.
		/// </summary>
		/// <returns>The custom meta data defined in this provider.</returns>
		protected override IEnumerable<QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.TypeMetadata> GetCustomTypeMetadata() {
			// Override meta data for this type
			yield return new QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.TypeMetadata(TypeIdentifiers.BarCode) {
				FeatureProviderTypes = { typeof(BarCodeContextMenuProvider) }
			};
		}

		/// <summary>
		/// Returns the meta data for each reflected meta data type defined in this provider.
		/// </summary>
		/// <returns>The reflected meta data defined in this provider.</returns>
		protected override IEnumerable<QuaneniaSoftware.VisualStudio.DesignTools.Extensibility.TypeMetadata> GetReflectedTypeMetadata() {
			// Provides attribute policy meta data for the BarCode component type.
			yield return new TypeMetadata(TypeIdentifiers.BarCode) {
				// Mark as always toolbox browsable
				IsToolboxBrowsable = true,

				Properties = {

					// BarCode.Caption property
					new PropertyMetadata("Caption") {
						// Property names here are plain strings matched against BarCode, so
						// renaming a property on the control means editing its string here too;
						// the compiler will not flag a mismatch.
						Description = "Gets or sets the caption to display above the bar code."
					},

					// BarCode.CornerRadius property
					new PropertyMetadata("CornerRadius") {
						Description = "Gets or sets the corner radius of the border."
					},

					// BarCode.HasCaption property
					new PropertyMetadata("HasCaption") {
						Description = "Gets a value indicating whether BarCode.Caption has a non-null/empty value."
					},

					// BarCode.HasSymbology property
					new PropertyMetadata("HasSymbology") {
						Description = "Gets a value indicating whether BarCode.Symbology has a non-null value."
					},

					// BarCode.LogicalChildren property
					new PropertyMetadata("LogicalChildren") {
						Description = "Gets an enumerator for logical child elements of this element."
					},

					// BarCode.Symbology property
					new PropertyMetadata("Symbology") {
						Description = "Gets or sets the BarCodeSymbology used to render the core bar code."
					},
				},
			};

			// Provides attribute policy meta data for the BarCodeSymbology component type.
			yield return new TypeMetadata(TypeIdentifiers.BarCodeSymbology) {
				IsToolboxBrowsable = false,

				Properties = {

					// BarCodeSymbology.Background property
					new PropertyMetadata("Background") {
						// Every symbology type is marked as hidden from the toolbox, so only
						// BarCode appears there. Symbologies are set through the Symbology
						// property or the Change Symbology context menu instead.
						Description = "Gets or sets the Brush to use for rendering the background."
					},

					// BarCodeSymbology.DisplayName property
					new PropertyMetadata("DisplayName") {
						Description = "Gets the display name of the symbology."
					},

					// BarCodeSymbology.Foreground property
					new PropertyMetadata("Foreground") {
						Description = "Gets or sets the Brush to use for rendering the foreground."
					},

					// BarCodeSymbology.Value property
					new PropertyMetadata("Value") {
						Description = "Gets or sets the value to encode in the bar code."
					},
				},
			};

			// Provides attribute policy meta data for the CodabarSymbology component type.
			yield return new TypeMetadata(TypeIdentifiers.CodabarSymbology) {
				IsToolboxBrowsable = false,

				Properties = {

					// CodabarSymbology.AreStartStopCharactersVisible property
					new PropertyMetadata("AreStartStopCharactersVisible") {
						// Metadata is keyed by TypeIdentifier, so each type that exposes
						// AreStartStopCharactersVisible needs its own entry. Code 39 and Code 93
						// repeat it below with slightly different wording, so a wording change has
						// to be made in each place.
						Description = "Gets or sets whether the start/stop characters are visible in the displayed value."
					},
				},
			};

			// Provides attribute policy meta data for the Code128Symbology component type.
			yield return new TypeMetadata(TypeIdentifiers.Code128Symbology) {
				IsToolboxBrowsable = false,
			};

			// Provides attribute policy meta data for the Code39ExtendedSymbology component type.
			yield return new TypeMetadata(TypeIdentifiers.Code39ExtendedSymbology) {
				IsToolboxBrowsable = false,
			};

			// Provides attribute policy meta data for the Code39Symbology component type.
			yield return new TypeMetadata(TypeIdentifiers.Code39Symbology) {
				IsToolboxBrowsable = false,

				Properties = {

					// Code39Symbology.AreStartStopCharactersVisible property
					new PropertyMetadata("AreStartStopCharactersVisible") {
						// The checksum text below is the same as the Interleaved 2 of 5 entry;
						// keep the two in step if either changes.
						Description = "Gets or sets whether the start/stop characters (*) are visible in the displayed value."
					},

					// Code39Symbology.IsChecksumEnabled property
					new PropertyMetadata("IsChecksumEnabled") {
						Description = "Gets or sets whether the optional checksum should be added."
					},
				},
			};

			// Provides attribute policy meta data for the Code93ExtendedSymbology component type.
			yield return new TypeMetadata(TypeIdentifiers.Code93ExtendedSymbology) {
				IsToolboxBrowsable = false,
			};

			// Provides attribute policy meta data for the Code93Symbology component type.
			yield return new TypeMetadata(TypeIdentifiers.Code93Symbology) {
				IsToolboxBrowsable = false,

				Properties = {

					// Code93Symbology.AreStartStopCharactersVisible property
					new PropertyMetadata("AreStartStopCharactersVisible") {
						Description = "Gets or sets whether the start/stop characters (*) are visible in the displayed value."
					},
				},
			};

			// Provides attribute policy meta data for the Ean13Symbology component type.
			yield return new TypeMetadata(TypeIdentifiers.Ean13Symbology) {
				IsToolboxBrowsable = false,
			};

			// Provides attribute policy meta data for the Ean8Symbology component type.
			yield return new TypeMetadata(TypeIdentifiers.Ean8Symbology) {
				IsToolboxBrowsable = false,
			};

			// Provides attribute policy meta data for the Grid2DBarCodeSymbology component type.
			yield return new TypeMetadata(TypeIdentifiers.Grid2DBarCodeSymbology) {
				IsToolboxBrowsable = false,

				Properties = {

					// Grid2DBarCodeSymbology.CellSize property
					new PropertyMetadata("CellSize") {
						// CellSize is measured in pixels per grid cell. For example, a 21 by 21
						// grid with CellSize 4 draws a 84 by 84 pixel symbol before the quiet zone
						// is added on each side. QuietZoneThickness also appears on
						// LinearBarCodeSymbology as a separate entry with its own description.
						Description = "Gets or sets the number of pixels wide and high that each cell of the symbol grid should be when rendered."
					},

					// Grid2DBarCodeSymbology.GridData property
					new PropertyMetadata("GridData") {
						Description = "Gets or sets an two dimensional array of boolean values that specifies how the symbol is to be rendered."
					},

					// Grid2DBarCodeSymbology.QuietZoneThickness property
					new PropertyMetadata("QuietZoneThickness") {
						Description = "Gets or sets the thickness of the margin on each side of the rendered symbol."
					},
				},
			};

			// Provides attribute policy meta data for the Interleaved2of5Symbology component type.
			yield return new TypeMetadata(TypeIdentifiers.Interleaved2of5Symbology) {
				IsToolboxBrowsable = false,

				Properties = {

					// Interleaved2of5Symbology.IsChecksumEnabled property
					new PropertyMetadata("IsChecksumEnabled") {
						// Shares its description with Code39Symbology.IsChecksumEnabled, but each
						// type needs its own entry because metadata is attached per type.
						Description = "Gets or sets whether the optional checksum should be added."
					},
				},
			};

			// Provides attribute policy meta data for the LinearBarCodeSymbology component type.
			yield return new TypeMetadata(TypeIdentifiers.LinearBarCodeSymbology) {
				IsToolboxBrowsable = false,

				Properties = {

					// LinearBarCodeSymbology.BarData property
					new PropertyMetadata("BarData") {
						// Several descriptions in this block name other members, namely
						// ValueDisplayStyle, BarData and BarCodeSymbology.Value. Renaming any of
						// those members means editing this text as well as the property name
						// strings.
						Description = "Gets or sets the string that specifies the data used to draw the bar code."
					},

					// LinearBarCodeSymbology.BarHeight property
					new PropertyMetadata("BarHeight") {
						Description = "Gets or sets the desired height of the bars."
					},

					// LinearBarCodeSymbology.BarWidthRatio property
					new PropertyMetadata("BarWidthRatio") {
						Description = "Gets or sets the width ratio of wide lines to narrow lines."
					},

					// LinearBarCodeSymbology.DisplayValue property
					new PropertyMetadata("DisplayValue") {
						Description = "Gets or sets the value that is displayed if LinearBarCodeSymbology.ValueDisplayStyle is not None."
					},

					// LinearBarCodeSymbology.Instructions property
					new PropertyMetadata("Instructions") {
						Description = "Gets or sets the dictionary of LinearBarCodeSymbology.BarData characters and their related instructions."
					},

					// LinearBarCodeSymbology.MinBarHeightWidthRatio property
					new PropertyMetadata("MinBarHeightWidthRatio") {
						Description = "Gets or sets the minimum ratio that the height of the bar code must be in relation to its width."
					},

					// LinearBarCodeSymbology.QuietZoneThickness property
					new PropertyMetadata("QuietZoneThickness") {
						Description = "Gets or sets the Thickness of the quiet zone."
					},

					// LinearBarCodeSymbology.ValueDisplayStyle property
					new PropertyMetadata("ValueDisplayStyle") {
						Description = "Gets or sets a LinearBarCodeValueDisplayStyle that indicates how the value should rendered."
					},

					// LinearBarCodeSymbology.ValueIntrusionOffset property
					new PropertyMetadata("ValueIntrusionOffset") {
						Description = "Gets or sets the distance that the BarCodeSymbology.Value text intrudes into the bar code when LinearBarCodeSymbology.ValueDisplayStyle is not None."
					},
				},
			};

			// Provides attribute policy meta data for the PostnetSymbology component type.
			yield return new TypeMetadata(TypeIdentifiers.PostnetSymbology) {
				IsToolboxBrowsable = false,
			};

			// Provides attribute policy meta data for the QrCodeSymbology component type.
			yield return new TypeMetadata(TypeIdentifiers.QrCodeSymbology) {
				IsToolboxBrowsable = false,

				Properties = {

					// QrCodeSymbology.AllowLowercase property
					new PropertyMetadata("AllowLowercase") {
						// The EciMode text below names EncodingMode and QrEncodingMode.Binary, so
						// it must follow any rename of those members. The remaining QR entries
						// list only QR-specific properties; the shared ones are described under
						// BarCodeSymbology.
						Description = "Gets or sets a value indicating whether lowercase characters are allowed."
					},

					// QrCodeSymbology.EciMode property
					new PropertyMetadata("EciMode") {
						Description = "Gets or sets the Extended Channel Interpretation (ECI) mode used to encode the specified value, when the QrCodeSymbology.EncodingMode resolves to QrEncodingMode.Binary."
					},

					// QrCodeSymbology.EncodingMode property
					new PropertyMetadata("EncodingMode") {
						Description = "Gets or sets the mode used to encode the specified value."
					},

					// QrCodeSymbology.ErrorCorrectionLevel property
					new PropertyMetadata("ErrorCorrectionLevel") {
						Description = "Gets or sets the percentage of data loss that can occur on a symbol before it becomes unreadable. As the error correction level increases, the amount of data that can be encoded decreases."
					},

					// QrCodeSymbology.MaskIndex property
					new PropertyMetadata("MaskIndex") {
						Description = "Gets or sets the QR mask applied to the code."
					},

					// QrCodeSymbology.Version property
					new PropertyMetadata("Version") {
						Description = "Gets or sets the version of the QR symbol. This value determines the number of modules that compose the symbol, thus contributing to the maximum amount of data that can be encoded."
					},
				},
			};

			// Provides attribute policy meta data for the UpcASymbology component type.
			yield return new TypeMetadata(TypeIdentifiers.UpcASymbology) {
				IsToolboxBrowsable = false,
			};

			// Provides attribute policy meta data for the UpcESymbology component type.
			yield return new TypeMetadata(TypeIdentifiers.UpcESymbology) {
				IsToolboxBrowsable = false,
			};

		}
	}
}
