namespace QuaneniaSoftware.Windows.Controls.Editors {
	
	/// <summary>
	/// Represents a <see cref="T:System.Windows.Controls.ComboBox" /> control that can allow users to select a currency value.
	/// </summary>
	/// <seealso cref="QuaneniaSoftware.Windows.Controls.Editors.CurrencyEditor" />
	public class CurrencyComboBox : System.Windows.Controls.ComboBox {
		/// <summary>
		/// Overrides the default style key so the control picks up its own theme style rather than
		/// the plain ComboBox style.
		/// </summary>
		static CurrencyComboBox() {
			System.Windows.FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(QuaneniaSoftware.Windows.Controls.Editors.CurrencyComboBox), new System.Windows.FrameworkPropertyMetadata(typeof(QuaneniaSoftware.Windows.Controls.Editors.CurrencyComboBox)));
		}

		/// <summary>Initializes a new instance of the <see cref="QuaneniaSoftware.Windows.Controls.Editors.CurrencyComboBox" /> class.</summary>
		public CurrencyComboBox() : base() {
		}
	}
}
