/*
 * Lists the language's highlighting style objects and hands the selected one to a property grid
 * that edits it in place; each property change repaints the editor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuaneniaSoftware.SyntaxEditor;

namespace QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.Demo.SdiEditor {

	/// <summary>
	/// Lists the highlighting styles of the editor's language and edits the selected one in a property grid.
	/// </summary>
	public class StyleEditorForm : Form {

		private QuaneniaSoftware.SyntaxEditor.SyntaxEditor editor;
		private ListBox stylesListBox = new ListBox();
		private PropertyGrid propertyGrid = new PropertyGrid();

		public StyleEditorForm(QuaneniaSoftware.SyntaxEditor.SyntaxEditor editor) {
			this.editor = editor;
			stylesListBox.Dock = DockStyle.Left;
			stylesListBox.Width = 180;
			// The items are the style objects the language's collection yields, shown by their
			// ToString text, so the grid edits those same objects.
			foreach (HighlightingStyle style in editor.Document.Language.HighlightingStyles)
				stylesListBox.Items.Add(style);
			stylesListBox.SelectedIndexChanged += new EventHandler(stylesListBox_SelectedIndexChanged);
			propertyGrid.Dock = DockStyle.Fill;
			propertyGrid.PropertyValueChanged += new PropertyValueChangedEventHandler(propertyGrid_PropertyValueChanged);
			Button closeButton = new Button();
			closeButton.Dock = DockStyle.Bottom;
			closeButton.Text = "Close";
			closeButton.DialogResult = DialogResult.OK;

			// WinForms docks controls starting from the last added, so the button takes the
			// bottom, the list the left, and the grid fills what remains.
			this.Controls.Add(propertyGrid);
			this.Controls.Add(stylesListBox);
			this.Controls.Add(closeButton);
			this.AcceptButton = closeButton;
			this.ClientSize = new Size(520, 360);
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Highlighting Style Editor - " + editor.Document.Language.Key;
			// Set after the handler is attached so the grid opens filled; a language with no
			// styles leaves it empty.
			if (stylesListBox.Items.Count > 0)
				stylesListBox.SelectedIndex = 0;
		}

		private void stylesListBox_SelectedIndexChanged(object sender, EventArgs e) {
			propertyGrid.SelectedObject = stylesListBox.SelectedItem;
		}

		private void propertyGrid_PropertyValueChanged(object s, PropertyValueChangedEventArgs e) {
			editor.Invalidate();
		}
	}
}
