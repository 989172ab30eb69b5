// Stand-in for the shared controls library, which this repository lacks: only the members its callers use; no rendering or layout.
namespace QuaneniaSoftware.Windows.Controls.Primitives {
	using System.Windows;
	using System.Windows.Controls;

	/// <summary>
	/// Stand-in for the <c>EmbeddedTextBox</c> control, with the dependency properties its designer metadata names.
	/// </summary>
	public class EmbeddedTextBox : TextBox {

		/// <summary>Identifies the <see cref="CanSelectAllOnFocus"/> dependency property.</summary>
		public static readonly DependencyProperty CanSelectAllOnFocusProperty = DependencyProperty.Register("CanSelectAllOnFocus", typeof(bool), typeof(EmbeddedTextBox));

		/// <summary>Whether the textbox can select all text on focus.</summary>
		public bool CanSelectAllOnFocus {
			get { return (bool)this.GetValue(CanSelectAllOnFocusProperty); }
			set { this.SetValue(CanSelectAllOnFocusProperty, value); }
		}
	}
}
