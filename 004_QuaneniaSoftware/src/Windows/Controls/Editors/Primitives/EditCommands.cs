namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives
{
	/// <summary>
	/// Holds only static, lazily created routed commands. Each getter builds its command on first
	/// access and then returns that same instance, so bindings and handlers that compare commands
	/// by reference keep matching.
	/// </summary>
	public abstract class EditCommands
	{
		private static System.Windows.Input.RoutedUICommand backspaceCommand;

		/// <summary>
		/// Gets a command that deletes the character before the insertion point.
		/// </summary>
		public static System.Windows.Input.RoutedUICommand Backspace
		{
			get
			{
				// The null check delays the string-table lookup until a command is first
				// requested, rather than doing it when the type initializes.
				if (backspaceCommand == null)
				{
					// The display text comes from the localized string table. The second argument
					// is the fixed command name, which does not vary with culture.
					backspaceCommand = new System.Windows.Input.RoutedUICommand(QuaneniaSoftware.Products.Editors.SR.GetString(QuaneniaSoftware.Products.Editors.SRName.UICommandBackspaceText), "Backspace", typeof(TextBoxBase));
				}
				return backspaceCommand;
			}
		}
		private static System.Windows.Input.RoutedUICommand moveLeftCommand;

		/// <summary>
		/// Gets a command that moves the insertion point left.
		/// </summary>
		public static System.Windows.Input.RoutedUICommand MoveLeft
		{
			get
			{
				if (moveLeftCommand == null)
				{
					moveLeftCommand = new System.Windows.Input.RoutedUICommand(QuaneniaSoftware.Products.Editors.SR.GetString(QuaneniaSoftware.Products.Editors.SRName.UICommandMoveLeftText), "MoveLeft", typeof(TextBoxBase));
				}
				return moveLeftCommand;
			}
		}
		private static System.Windows.Input.RoutedUICommand moveRightCommand;

		/// <summary>
		/// Gets a command that moves the insertion point right.
		/// </summary>
		public static System.Windows.Input.RoutedUICommand MoveRight
		{
			get
			{
				if (moveRightCommand == null)
				{
					moveRightCommand = new System.Windows.Input.RoutedUICommand(QuaneniaSoftware.Products.Editors.SR.GetString(QuaneniaSoftware.Products.Editors.SRName.UICommandMoveRightText), "MoveRight", typeof(TextBoxBase));
				}
				return moveRightCommand;
			}
		}
		private static System.Windows.Input.RoutedUICommand moveToLineEndCommand;

		/// <summary>
		/// Gets a command that moves the insertion point to the end of the line.
		/// </summary>
		public static System.Windows.Input.RoutedUICommand MoveToLineEnd
		{
			get
			{
				if (moveToLineEndCommand == null)
				{
					moveToLineEndCommand = new System.Windows.Input.RoutedUICommand(QuaneniaSoftware.Products.Editors.SR.GetString(QuaneniaSoftware.Products.Editors.SRName.UICommandMoveToLineEndText), "MoveToLineEnd", typeof(TextBoxBase));
				}
				return moveToLineEndCommand;
			}
		}
		private static System.Windows.Input.RoutedUICommand moveToLineStartCommand;

		/// <summary>
		/// Gets a command that moves the insertion point to the start of the line.
		/// </summary>
		public static System.Windows.Input.RoutedUICommand MoveToLineStart
		{
			get
			{
				if (moveToLineStartCommand == null)
				{
					moveToLineStartCommand = new System.Windows.Input.RoutedUICommand(QuaneniaSoftware.Products.Editors.SR.GetString(QuaneniaSoftware.Products.Editors.SRName.UICommandMoveToLineStartText), "MoveToLineStart", typeof(TextBoxBase));
				}
				return moveToLineStartCommand;
			}
		}

		private static System.Windows.Input.RoutedUICommand pasteFromClipboardCommand;

		/// <summary>
		/// Gets a command that pastes the text from the Clipboard to the insertion point.
		/// </summary>
		public static System.Windows.Input.RoutedUICommand PasteFromClipboard
		{
			get
			{
				if (pasteFromClipboardCommand == null)
				{
					// The command is built in a local and stored only after its gesture is added,
					// so the field never holds a Paste command without Ctrl+V.
					System.Windows.Input.RoutedUICommand uICommand = new System.Windows.Input.RoutedUICommand(QuaneniaSoftware.Products.Editors.SR.GetString(QuaneniaSoftware.Products.Editors.SRName.UICommandPasteFromClipboardText), "PasteFromClipboard", typeof(TextBoxBase));
					// This is the only command here given an input gesture. The others have none
					// of their own, so they respond to keys only through bindings added elsewhere.
					uICommand.InputGestures.Add(new System.Windows.Input.KeyGesture(System.Windows.Input.Key.V, System.Windows.Input.ModifierKeys.Control));
					pasteFromClipboardCommand = uICommand;
				}
				return pasteFromClipboardCommand;
			}
		}
		private static System.Windows.Input.RoutedUICommand selectAllCommand;

		/// <summary>
		/// Gets a command that selects all the content of the control.
		/// </summary>
		public static System.Windows.Input.RoutedUICommand SelectAll
		{
			get
			{
				if (selectAllCommand == null)
				{
					selectAllCommand = new System.Windows.Input.RoutedUICommand(QuaneniaSoftware.Products.Editors.SR.GetString(QuaneniaSoftware.Products.Editors.SRName.UICommandSelectAllText), "SelectAll", typeof(TextBoxBase));
				}
				return selectAllCommand;
			}
		}
		private static System.Windows.Input.RoutedUICommand selectLeftCommand;

		/// <summary>
		/// Gets a command that extends or shrinks the selection to the left of the current selection.
		/// </summary>
		public static System.Windows.Input.RoutedUICommand SelectLeft
		{
			get
			{
				if (selectLeftCommand == null)
				{
					selectLeftCommand = new System.Windows.Input.RoutedUICommand(QuaneniaSoftware.Products.Editors.SR.GetString(QuaneniaSoftware.Products.Editors.SRName.UICommandSelectLeftText), "SelectLeft", typeof(TextBoxBase));
				}
				return selectLeftCommand;
			}
		}
		private static System.Windows.Input.RoutedUICommand selectRightCommand;

		/// <summary>
		/// Gets a command that extends or shrinks the selection to the right of the current selection.
		/// </summary>
		public static System.Windows.Input.RoutedUICommand SelectRight
		{
			get
			{
				if (selectRightCommand == null)
				{
					selectRightCommand = new System.Windows.Input.RoutedUICommand(QuaneniaSoftware.Products.Editors.SR.GetString(QuaneniaSoftware.Products.Editors.SRName.UICommandSelectRightText), "SelectRight", typeof(TextBoxBase));
				}
				return selectRightCommand;
			}
		}
		private static System.Windows.Input.RoutedUICommand selectToLineEndCommand;

		/// <summary>
		/// Gets a command that extends the selection to the end of the line.
		/// </summary>
		public static System.Windows.Input.RoutedUICommand SelectToLineEnd
		{
			get
			{
				if (selectToLineEndCommand == null)
				{
					selectToLineEndCommand = new System.Windows.Input.RoutedUICommand(QuaneniaSoftware.Products.Editors.SR.GetString(QuaneniaSoftware.Products.Editors.SRName.UICommandSelectToLineEndText), "SelectToLineEnd", typeof(TextBoxBase));
				}
				return selectToLineEndCommand;
			}
		}
		private static System.Windows.Input.RoutedUICommand selectToLineStartCommand;

		/// <summary>
		/// Gets a command that extends the selection to the start of the line.
		/// </summary>
		public static System.Windows.Input.RoutedUICommand SelectToLineStart
		{
			get
			{
				if (selectToLineStartCommand == null)
				{
					selectToLineStartCommand = new System.Windows.Input.RoutedUICommand(QuaneniaSoftware.Products.Editors.SR.GetString(QuaneniaSoftware.Products.Editors.SRName.UICommandSelectToLineStartText), "SelectToLineStart", typeof(TextBoxBase));
				}
				return selectToLineStartCommand;
			}
		}
	}
}
