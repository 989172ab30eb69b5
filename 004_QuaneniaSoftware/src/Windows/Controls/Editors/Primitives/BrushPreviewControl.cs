using System.ComponentModel;
using System.Security;
using System.Windows;
using System.Windows.Controls;
namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	/// <summary>
	/// Represents a control that displays a brush preview.
	/// </summary>
	[DesignTimeVisible(false)]
	public class BrushPreviewControl : Control
	{
		/// <summary>
		/// Initializes the <see cref="BrushPreviewControl"/> class.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static BrushPreviewControl() {
			// Lets the theme style keyed on this type apply instead of the one for Control.
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(BrushPreviewControl), new FrameworkPropertyMetadata(typeof(BrushPreviewControl)));
			// Not focusable by default, so the preview takes no keyboard focus or tab stop.
			UIElement.FocusableProperty.OverrideMetadata(typeof(BrushPreviewControl), new FrameworkPropertyMetadata(false));
		}
	}
}
