using System.Diagnostics.CodeAnalysis;
using System.Resources;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Media.Media3D;
using System.Windows.Media.TextFormatting;
using QuaneniaSoftware.Windows.Controls;
using QuaneniaSoftware.Windows.Data;
using QuaneniaSoftware.Windows.Themes;



namespace QuaneniaSoftware.Windows.Controls.Editors {
	/// <summary>Represents a combo box that allows for selecting a country.</summary>
	public class CountryComboBox : ComboBox {
		
		///<summary>Initializes class members.</summary>
		static CountryComboBox() {
			// Override the default style key
			DefaultStyleKeyProperty.OverrideMetadata(typeof(CountryComboBox), new FrameworkPropertyMetadata(typeof(CountryComboBox)));
		}

		/// <summary>Initializes a new instance of the CountryComboBox class.</summary>
		public CountryComboBox() {
		}
	}
}
