namespace QuaneniaSoftware.ThemeDesigner.Views {
	using System.Collections.Generic;
	using System.Windows;
	using System.Windows.Data;
	using System.Windows.Media;
	using QuaneniaSoftware.Windows.Controls.Bars;
	using QuaneniaSoftware.Windows.Controls.Bars.Mvvm;

	/// <summary>
	/// Provides the sample Ribbon UI views.
	/// </summary>
	public partial class SampleRibbonUIView {

		/// <summary>
		/// Kept as a field so the source stays referenced for the life of the view, while the combo
		/// box binds only to its View.
		/// </summary>
		private CollectionViewSource fontFamilyCollectionViewSource;
		private CollectionViewSource fontSizeCollectionViewSource;

		/// <summary>
		/// Font settings.
		/// </summary>
		private static class FontSettings {

			/// <summary>
			/// The default font family name.
			/// </summary>
			public const string DefaultFontFamilyName = "Calibri";

			/// <summary>
			/// The default font size.
			/// </summary>
			public const double DefaultFontSize = 11;

			/// <summary>
			/// The default <see cref="FontFamily"/> value.
			/// </summary>
			public static readonly FontFamily DefaultFontFamily = new FontFamily(FontSettings.DefaultFontFamilyName);

			/// <summary>
			/// The WPF default font size value because the <see cref="BarComboBox"/> and <see cref="RibbonGallery"/> are confused by font sizes given as Points.
			/// </summary>
			public static readonly double DefaultWpfFontSize = FontSizeBarGalleryItemViewModel.ConvertFontSizeToWpfFontSize(FontSettings.DefaultFontSize);

			/// <summary>
			/// The heading font family name.
			/// </summary>
			public const string HeadingFontFamilyName = "Calibri Light";

			/// <summary>
			/// The Heading 1 font size.
			/// </summary>
			public const double Heading1FontSize = 16;

			/// <summary>
			/// The Heading 2 font size.
			/// </summary>
			public const double Heading2FontSize = 13;

			/// <summary>
			/// The Heading 3 font size.
			/// </summary>
			public const double Heading3FontSize = 12;

			/// <summary>
			/// The Title font size.
			/// </summary>
			public const double TitleFontSize = 28;

			/// <summary>
			/// The heading <see cref="FontFamily"/> value.
			/// </summary>
			public static readonly FontFamily HeadingFontFamily = new FontFamily(FontSettings.HeadingFontFamilyName);

			/// <summary>
			/// The WPF Heading 1 font size value because the <see cref="BarComboBox"/> and <see cref="RibbonGallery"/> are confused by font sizes given as Points.
			/// </summary>
			public static readonly double Heading1WpfFontSize = FontSizeBarGalleryItemViewModel.ConvertFontSizeToWpfFontSize(FontSettings.Heading1FontSize);

			/// <summary>
			/// The WPF Heading 2 font size value because the <see cref="BarComboBox"/> and <see cref="RibbonGallery"/> are confused by font sizes given as Points.
			/// </summary>
			public static readonly double Heading2WpfFontSize = FontSizeBarGalleryItemViewModel.ConvertFontSizeToWpfFontSize(FontSettings.Heading2FontSize);

			/// <summary>
			/// The WPF Title font size value because the <see cref="BarComboBox"/> and <see cref="RibbonGallery"/> are confused by font sizes given as Points.
			/// </summary>
			public static readonly double TitleWpfFontSize = FontSizeBarGalleryItemViewModel.ConvertFontSizeToWpfFontSize(FontSettings.TitleFontSize);
		}

		/// <summary>
		/// Initializes an instance of the class.
		/// </summary>
		public SampleRibbonUIView() {
			// Must run before InitializeGalleries, which reads named XAML elements such as
			// fontFamilyComboBox and ribbonTextBox that are null until the markup is loaded.
			InitializeComponent();
			InitializeGalleries();
		}

		/// <summary>
		/// Creates the <see cref="TextStyleBarGalleryItemViewModel"/> instances to be shown in the style gallery.
		/// </summary>
		/// <returns>A collection of <see cref="TextStyleBarGalleryItemViewModel"/> instances to be shown in the style gallery.</returns>
		private static IEnumerable<TextStyleBarGalleryItemViewModel> CreateTextStyleBarGalleryItemViewModels() {
			// Array order is the order the gallery shows the styles, with Normal first. Heading 4
			// uses a literal 11 rather than FontSettings.DefaultFontSize, so changing that
			// constant leaves Heading 4 as it is.
			return new[] {
				new TextStyleBarGalleryItemViewModel {
					Label = "Normal",
					Value = new TextStyle(FontSettings.DefaultFontFamilyName, FontSettings.DefaultFontSize, Colors.Black)
				},
				new TextStyleBarGalleryItemViewModel {
					Label = "Heading 1",
					Value = new TextStyle(FontSettings.HeadingFontFamilyName, FontSettings.Heading1FontSize, Color.FromArgb(255, 44 + 3, 83 + 1, 148 + 2))
				},
				new TextStyleBarGalleryItemViewModel {
					Label = "Heading 2",
					Value = new TextStyle(FontSettings.HeadingFontFamilyName, FontSettings.Heading2FontSize, Color.FromArgb(255, 44 + 3, 83 + 1, 148 + 2))
				},
				new TextStyleBarGalleryItemViewModel {
					Label = "Heading 3",
					Value = new TextStyle(FontSettings.HeadingFontFamilyName, FontSettings.Heading3FontSize, Color.FromArgb(255, 28 + 3, 55 + 0, 98 + 1))
				},
				new TextStyleBarGalleryItemViewModel {
					Label = "Heading 4",
					Value = new TextStyle(FontSettings.HeadingFontFamilyName, 11, Color.FromArgb(255, 44 + 3, 83 + 1, 148 + 2)) { Italic = true}
				},
				new TextStyleBarGalleryItemViewModel {
					Label = "Title",
					Value = new TextStyle(FontSettings.HeadingFontFamilyName, FontSettings.TitleFontSize, Colors.Black)
				},
				new TextStyleBarGalleryItemViewModel {
					Label = "Subtitle",
					Value = new TextStyle(FontSettings.DefaultFontFamilyName, FontSettings.DefaultFontSize, Color.FromArgb(255, 77 + 13, 77 + 13, 77 + 13))
				},
				new TextStyleBarGalleryItemViewModel {
					Label = "Subtle Emphasis",
					Value = new TextStyle(FontSettings.DefaultFontFamilyName, FontSettings.DefaultFontSize, Color.FromArgb(255, 64, 64, 64)) { Italic = true }
				},
				new TextStyleBarGalleryItemViewModel {
					Label = "Emphasis",
					Value = new TextStyle(FontSettings.DefaultFontFamilyName, FontSettings.DefaultFontSize, Colors.Black) { Italic = true }
				},
				new TextStyleBarGalleryItemViewModel {
					Label = "Intense Emphasis",
					Value = new TextStyle(FontSettings.DefaultFontFamilyName, FontSettings.DefaultFontSize, Color.FromArgb(255, 68, 114, 196)) { Italic = true }
				},
				new TextStyleBarGalleryItemViewModel {
					Label = "Strong",
					Value = new TextStyle(FontSettings.DefaultFontFamilyName, FontSettings.DefaultFontSize, Colors.Black) { Bold = true }
				},
				new TextStyleBarGalleryItemViewModel {
					Label = "Quote",
					Value = new TextStyle(FontSettings.DefaultFontFamilyName, FontSettings.DefaultFontSize, Color.FromArgb(255, 64, 64, 64)) { Italic = true }
				}
			};
		}

		/// <summary>
		/// Initializes the sample UI.
		/// </summary>
		private void InitializeGalleries() {

			// Initialize the item template selector and views used by several galleries
			var fontGalleryItemTemplateSelector = new BarGalleryItemTemplateSelector();
			this.fontFamilyCollectionViewSource = FontFamilyBarGalleryItemViewModel.CreateDefaultCollectionViewSource(false);
			this.fontFamilyComboBox.ItemTemplateSelector = fontGalleryItemTemplateSelector;
			this.fontFamilyComboBox.ItemsSource = this.fontFamilyCollectionViewSource.View;
			// The initial selection follows ribbonTextBox's current font and is matched by the
			// family name string (FontFamily.Source), not by the FontFamily object. It is set
			// after ItemsSource so there are items to match against.
			this.fontFamilyComboBox.SelectedValue = this.ribbonTextBox.FontFamily.Source;
			// This is a separate source from the font family one, so sorting or filtering one view
			// leaves the other untouched.
			this.fontSizeCollectionViewSource = FontSizeBarGalleryItemViewModel.CreateDefaultCollectionViewSource(false);
			this.fontSizeComboBox.ItemTemplateSelector = fontGalleryItemTemplateSelector;
			this.fontSizeComboBox.ItemsSource = this.fontSizeCollectionViewSource.View;
			// FontSize on WPF elements is in device-independent units, not points, so this value
			// is in the same unit the combo box items are compared in.
			this.fontSizeComboBox.SelectedValue = this.ribbonTextBox.FontSize;
			this.styleGallery.ItemTemplateSelector = fontGalleryItemTemplateSelector;
			// A new set of style items is built each time a view is created, and the gallery lists
			// them in array order.
			this.styleGallery.ItemsSource = CreateTextStyleBarGalleryItemViewModels();
		}
	}
}
