/*
 * Document window hosting a syntax editor. After the XAML loads, the editor's undo and redo key
 * gestures and command handlers are removed, so the editor no longer handles those commands
 * itself.
 */
using System.Windows.Input;
using QuaneniaSoftware.Windows.Controls.Docking;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor;

namespace QuaneniaSoftware.ThemeDesigner.Views {
	/// <summary>
	/// Represents the UI for the code document.
	/// </summary>
	public partial class CodeUIView : DocumentWindow {
		public CodeUIView()
		{
			this.InitializeComponent();

			// Remove Redo/Undo bindings
			for (int i = editor.InputBindings.Count - 1; i >= 0; i--)
			{
				ICommand command = editor.InputBindings[i].Command;
				if (command == EditorCommands.Redo || command == EditorCommands.Undo)
					editor.InputBindings.RemoveAt(i);
			}

			// Walking from the end keeps the remaining indexes valid as RemoveAt shifts later
			// entries. The application-level Undo/Redo commands are matched here as well as the
			// editor ones.
			for (int i = editor.CommandBindings.Count - 1; i >= 0; i--)
			{
				ICommand command = editor.CommandBindings[i].Command;
				if (command == ApplicationCommands.Redo || command == ApplicationCommands.Undo || command == EditorCommands.Redo || command == EditorCommands.Undo)
					editor.CommandBindings.RemoveAt(i);
			}
		}
	}
}
