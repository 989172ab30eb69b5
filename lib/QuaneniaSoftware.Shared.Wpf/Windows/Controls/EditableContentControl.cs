// Stand-in for the shared controls library, which this repository lacks: only the members its callers use; no rendering or layout.
namespace QuaneniaSoftware.Windows.Controls {
	using System.Windows;
	using System.Windows.Controls;

	/// <summary>
	/// Stand-in for the <c>EditableContentControl</c> control, with the dependency properties its designer metadata names.
	/// </summary>
	public class EditableContentControl : ContentControl {

		/// <summary>Identifies the <see cref="EditableContent"/> dependency property.</summary>
		public static readonly DependencyProperty EditableContentProperty = DependencyProperty.Register("EditableContent", typeof(object), typeof(EditableContentControl));

		/// <summary>The EditableContent value.</summary>
		public object EditableContent {
			get { return (object)this.GetValue(EditableContentProperty); }
			set { this.SetValue(EditableContentProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsEditing"/> dependency property.</summary>
		public static readonly DependencyProperty IsEditingProperty = DependencyProperty.Register("IsEditing", typeof(bool), typeof(EditableContentControl));

		/// <summary>Whether the content is currently being edited.</summary>
		public bool IsEditing {
			get { return (bool)this.GetValue(IsEditingProperty); }
			set { this.SetValue(IsEditingProperty, value); }
		}
	}
}
