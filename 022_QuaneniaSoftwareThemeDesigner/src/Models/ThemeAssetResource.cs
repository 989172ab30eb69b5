using System.Windows;
using QuaneniaSoftware.Windows;

namespace QuaneniaSoftware.ThemeDesigner.Models {

	/// <summary>
	/// Represents a theme asset resource: one of the <c>AssetResourceKeys</c> and its value in the current theme.
	/// </summary>
	public class ThemeAssetResource : ObservableObjectBase {

		private ResourceKind kind;
		private object themeValue;

		/// <summary>
		/// Initializes a new instance of the <see cref="ThemeAssetResource"/> class.
		/// </summary>
		/// <param name="componentResourceKey">The resource key.</param>
		public ThemeAssetResource(ComponentResourceKey componentResourceKey) {
			this.ComponentResourceKey = componentResourceKey;
			this.Key = componentResourceKey.ResourceId as string;
		}

		/// <summary>
		/// Gets the resource key.
		/// </summary>
		public ComponentResourceKey ComponentResourceKey { get; private set; }

		/// <summary>
		/// Gets the XAML markup that references the resource dynamically.
		/// </summary>
		public string DynamicResourceReference
			=> "{DynamicResource {x:Static themes:AssetResourceKeys." + this.Key + "}}";

		/// <summary>
		/// Gets the name of the resource key.
		/// </summary>
		public string Key { get; private set; }

		/// <summary>
		/// Gets or sets the kind of value the resource holds.
		/// </summary>
		public ResourceKind Kind {
			get => this.kind;
			set {
				if (this.kind != value) {
					this.kind = value;
					this.NotifyPropertyChanged(nameof(Kind));
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of the resource in the current theme.
		/// </summary>
		public object ThemeValue {
			get => this.themeValue;
			set {
				if (this.themeValue != value) {
					this.themeValue = value;
					this.NotifyPropertyChanged(nameof(ThemeValue));
				}
			}
		}
	}
}
