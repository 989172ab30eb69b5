using System.Windows;

namespace QuaneniaSoftware.Windows.Controls.Editors.Interop.PropertyGrid.PropertyEditors {
    /// <summary>
    /// Represents a <see cref="ResourceDictionary"/> for the property grid property editors.
    /// </summary>
    public sealed class PropertyEditorsResourceDictionary : ResourceDictionary {

		/// <summary>
		/// Built on the first read of Instance and kept in this static field from then on, so every
		/// editor shares one dictionary.
		/// </summary>
		private static PropertyEditorsResourceDictionary instance;

		/// <summary>
		/// Initializes a new instance of the <see cref="PropertyEditorsResourceDictionary"/> class.
		/// </summary>
		private PropertyEditorsResourceDictionary() {
			// Setting Source loads the XAML at once. If loading throws, the field stays null and
			// the next read of Instance tries again.
			this.Source = QuaneniaSoftware.Windows.ResourceHelper.GetLocationUri(System.Reflection.Assembly.GetExecutingAssembly(), "Windows/Controls/Editors/Interop/PropertyGrid/PropertyEditors/PropertyEditorsResourceDictionary.xaml");
		}

		/// <summary>
		/// Gets the singleton instance of the class.
		/// </summary>
		/// <value>The singleton instance for the class.</value>
		public static PropertyEditorsResourceDictionary Instance {
			get {
				if (instance == null) instance = new PropertyEditorsResourceDictionary();
				return instance;
			}
		}
    }
}
