using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives
{
	/// <summary>
	/// Represents a custom <see cref="T:System.Windows.Controls.Primitives.ToggleButton"/> that can be used as a default drop down button.
	/// </summary>
	[DesignTimeVisible(false)]
	public class DropDownButton : System.Windows.Controls.Primitives.ToggleButton
	{
		/// <summary>
		/// Identifies the <see cref="P:QuaneniaSoftware.Windows.Controls.Editors.Primitives.DropDownButton.IsTransparencyModeEnabled"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsTransparencyModeEnabledProperty = DependencyProperty.Register("IsTransparencyModeEnabled", typeof(bool), typeof(DropDownButton), new FrameworkPropertyMetadata(false));
		
		/// <summary>
		/// Gets or sets a value indicating whether transparency mode is enabled.
		/// </summary>
		/// <value>
		/// <c>true</c> if the control is in transparency mode; otherwise, <c>false</c>.
		/// </value>
		public bool IsTransparencyModeEnabled
		{
			get
			{ return (bool)this.GetValue(DropDownButton.IsTransparencyModeEnabledProperty); }
			set
			{ this.SetValue(DropDownButton.IsTransparencyModeEnabledProperty, value); }
		}
		
		/// <summary>
		/// Overriding DefaultStyleKey makes the theme style keyed by DropDownButton apply instead
		/// of the ToggleButton default. Without it, the button would render as a plain ToggleButton
		/// and ignore any template that uses IsTransparencyModeEnabled.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static DropDownButton()
		{
			// Override the default metadata
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(DropDownButton), new FrameworkPropertyMetadata(typeof(DropDownButton)));
		}
	}
}
