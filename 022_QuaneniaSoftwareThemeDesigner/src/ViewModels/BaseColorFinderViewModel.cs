using System.Windows.Media;
using QuaneniaSoftware.Windows;
using QuaneniaSoftware.Windows.Media;
using QuaneniaSoftware.Windows.Themes.Generation;

namespace QuaneniaSoftware.ThemeDesigner.ViewModels {

	/// <summary>
	/// Represents the view model for the base color finder: it finds the base color that a chosen color gives for a
	/// theme intent, keeping the chosen hue and saturation at a lightness that suits the intent.
	/// </summary>
	public class BaseColorFinderViewModel : ObservableObjectBase {

		/// <summary>
		/// The lightness of a base color for a dark and for a light intent.
		/// </summary>
		private const double DarkBaseLightness = 0.15;
		private const double LightBaseLightness = 0.95;

		private Color color = Colors.SteelBlue;

		/// <summary>
		/// Initializes a new instance of the <see cref="BaseColorFinderViewModel"/> class.
		/// </summary>
		/// <param name="intent">The intent of the theme that the base color is for.</param>
		public BaseColorFinderViewModel(ThemeIntent intent) {
			this.Intent = intent;
		}

		/// <summary>
		/// Gets the base color found for the <see cref="Color"/>.
		/// </summary>
		public Color BaseColor {
			get {
				var uiColor = UIColor.FromColor(this.color);
				uiColor.HlsLightness = (this.Intent == ThemeIntent.Dark ? DarkBaseLightness : LightBaseLightness);
				return uiColor.ToColor();
			}
		}

		/// <summary>
		/// Gets the web color text of the <see cref="BaseColor"/>.
		/// </summary>
		public string BaseColorText => UIColor.FromColor(this.BaseColor).ToWebColor();

		/// <summary>
		/// Gets or sets the color to find a base color for.
		/// </summary>
		public Color Color {
			get => this.color;
			set {
				if (this.color != value) {
					this.color = value;
					this.NotifyPropertyChanged(nameof(Color));
					this.NotifyPropertyChanged(nameof(BaseColor));
					this.NotifyPropertyChanged(nameof(BaseColorText));
				}
			}
		}

		/// <summary>
		/// Gets the intent of the theme that the base color is for.
		/// </summary>
		public ThemeIntent Intent { get; private set; }
	}
}
