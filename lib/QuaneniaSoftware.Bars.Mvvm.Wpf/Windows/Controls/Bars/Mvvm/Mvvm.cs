// Stand-in for the bars MVVM library, which this repository lacks: only the members its callers use.
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;

namespace QuaneniaSoftware.Windows.Controls.Bars.Mvvm {

	/// <summary>Describes a text style: font family, size in points, colour and emphasis.</summary>
	public class TextStyle {
		/// <summary>Initializes a new instance.</summary>
		public TextStyle(string fontFamilyName, double fontSize, Color foreground) {
			this.FontFamilyName = fontFamilyName;
			this.FontSize = fontSize;
			this.Foreground = foreground;
		}
		/// <summary>Gets the font family name.</summary>
		public string FontFamilyName { get; private set; }
		/// <summary>Gets the font size in points.</summary>
		public double FontSize { get; private set; }
		/// <summary>Gets the foreground colour.</summary>
		public Color Foreground { get; private set; }
		/// <summary>Gets or sets whether the text is bold.</summary>
		public bool Bold { get; set; }
		/// <summary>Gets or sets whether the text is italic.</summary>
		public bool Italic { get; set; }
	}

	/// <summary>A gallery item that holds a value.</summary>
	public class BarGalleryItemViewModel<T> {
		/// <summary>Gets or sets the label.</summary>
		public string Label { get; set; }
		/// <summary>Gets or sets the value.</summary>
		public T Value { get; set; }
	}

	/// <summary>A gallery item that holds a <see cref="TextStyle"/>.</summary>
	public class TextStyleBarGalleryItemViewModel : BarGalleryItemViewModel<TextStyle> {}

	/// <summary>A gallery item that holds a font family name.</summary>
	public class FontFamilyBarGalleryItemViewModel : BarGalleryItemViewModel<string> {
		/// <summary>Returns a view source over the system font families, sorted by name, grouped by first letter when asked.</summary>
		public static CollectionViewSource CreateDefaultCollectionViewSource(bool useCategories) {
			var source = new CollectionViewSource() {
				Source = Fonts.SystemFontFamilies.Select(f => f.Source).OrderBy(n => n)
					.Select(n => new FontFamilyBarGalleryItemViewModel() { Label = n, Value = n }).ToList()
			};
			if (useCategories)
				source.GroupDescriptions.Add(new PropertyGroupDescription(nameof(Label), new FirstLetterConverter()));
			return source;
		}

		private class FirstLetterConverter : IValueConverter {
			public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture) {
				var text = value as string;
				return (string.IsNullOrEmpty(text) ? string.Empty : text.Substring(0, 1).ToUpperInvariant());
			}
			public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture) {
				return Binding.DoNothing;
			}
		}
	}

	/// <summary>A gallery item that holds a font size in points.</summary>
	public class FontSizeBarGalleryItemViewModel : BarGalleryItemViewModel<double> {
		private static readonly double[] DefaultSizes = { 8, 9, 10, 10.5, 11, 12, 14, 16, 18, 20, 22, 24, 26, 28, 36, 48, 72 };

		/// <summary>Converts a font size in points to device-independent pixels.</summary>
		public static double ConvertFontSizeToWpfFontSize(double fontSize) {
			return fontSize * 96.0 / 72.0;
		}

		/// <summary>Returns a view source over the usual font sizes; the sizes form one group when categories are asked for.</summary>
		public static CollectionViewSource CreateDefaultCollectionViewSource(bool useCategories) {
			var source = new CollectionViewSource() {
				Source = DefaultSizes.Select(s => new FontSizeBarGalleryItemViewModel() { Label = s.ToString(System.Globalization.CultureInfo.CurrentCulture), Value = s }).ToList()
			};
			if (useCategories)
				source.GroupDescriptions.Add(new PropertyGroupDescription(nameof(Value), new SizeCategoryConverter()));
			return source;
		}

		private class SizeCategoryConverter : IValueConverter {
			public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture) {
				return "Font Sizes";
			}
			public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture) {
				return Binding.DoNothing;
			}
		}
	}

	/// <summary>Selects a gallery item's template from resources keyed by the item view model's type, found upwards from the container.</summary>
	public class BarGalleryItemTemplateSelector : DataTemplateSelector {
		/// <inheritdoc/>
		public override DataTemplate SelectTemplate(object item, DependencyObject container) {
			var element = container as FrameworkElement;
			if (item != null && element != null)
				return element.TryFindResource(new DataTemplateKey(item.GetType())) as DataTemplate;
			return null;
		}
	}

	/// <summary>Presents a symbol of a gallery item.</summary>
	public class SymbolPresenter : Control {}

	/// <summary>Presents text in a <see cref="TextStyle"/>.</summary>
	public class TextStylePresenter : Control {
		/// <summary>Identifies the <see cref="TextStyle"/> dependency property.</summary>
		public static readonly DependencyProperty TextStyleProperty = DependencyProperty.Register(nameof(TextStyle), typeof(TextStyle), typeof(TextStylePresenter), new FrameworkPropertyMetadata(null));
		/// <summary>Gets or sets the text style.</summary>
		public TextStyle TextStyle {
			get { return (TextStyle)this.GetValue(TextStyleProperty); }
			set { this.SetValue(TextStyleProperty, value); }
		}
	}
}
