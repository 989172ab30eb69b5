// Stand-in for the shared theme generation library, which this repository lacks: a named definition with its intent; it generates no theme resources.
namespace QuaneniaSoftware.Windows.Themes.Generation {
	using System;

	/// <summary>
	/// Defines a theme that is generated from settings.
	/// </summary>
	public class ThemeDefinition : ObservableObjectBase {

		private ThemeIntent intent;

		/// <summary>Initializes a new instance of the <see cref="ThemeDefinition"/> class.</summary>
		public ThemeDefinition(string name) {
			if (name == null)
				throw new ArgumentNullException("name");
			this.Name = name;
		}

		/// <summary>Gets or sets whether the theme is light or dark.</summary>
		public ThemeIntent Intent {
			get => this.intent;
			set {
				if (this.intent != value) {
					this.intent = value;
					this.NotifyPropertyChanged(nameof(Intent));
					this.NotifyPropertyChanged(nameof(IsDarkTheme));
				}
			}
		}

		/// <summary>Gets whether the theme is dark.</summary>
		public bool IsDarkTheme => (this.intent == ThemeIntent.Dark);

		/// <summary>Gets the name of the theme.</summary>
		public string Name { get; }
	}
}
