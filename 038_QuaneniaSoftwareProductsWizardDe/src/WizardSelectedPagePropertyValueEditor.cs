using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Microsoft.Windows.Design.PropertyEditing;

namespace QuaneniaSoftware.Products.Wizard.Design {
	/// <summary>
	/// Property grid editor of a wizard's selected page: it shows the page's caption (pages are chosen through the Go To Page menu).
	/// </summary>
	internal class WizardSelectedPagePropertyValueEditor : PropertyValueEditor {
		public WizardSelectedPagePropertyValueEditor() {
			var textBlock = new FrameworkElementFactory(typeof(TextBlock));
			textBlock.SetBinding(TextBlock.TextProperty, new Binding("Value.Caption"));
			this.InlineEditorTemplate = new DataTemplate() { VisualTree = textBlock };
		}
	}
}
