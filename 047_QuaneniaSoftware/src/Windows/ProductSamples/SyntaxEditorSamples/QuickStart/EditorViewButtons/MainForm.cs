/*
 * Demonstrates command buttons placed in the editor's scroll bar areas. InitializeComponent adds
 * five named EditorViewButtonCommands to the top, bottom, left and right button collections. A
 * single ViewButtonLinkClicked handler logs every click and then dispatches on the command's Name,
 * so those names must match the switch cases exactly. The language popup reloads the document with
 * a new definition and its example text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuaneniaSoftware.SyntaxEditor;
using QuaneniaSoftware.WinUICore;
using QuaneniaSoftware.Windows.SampleBrowser;

namespace QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.QuickStart.EditorViewButtons
{
	public class MainForm : System.Windows.Forms.Form
	{
		private QuaneniaSoftware.SyntaxEditor.SyntaxEditor editor;
		private System.Windows.Forms.Label editor2Label;
		private System.Windows.Forms.ListBox eventsListBox;
		private System.Windows.Forms.Label label1;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public MainForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Load the HTML language definition
			LoadDynamicLanguage("HTML");
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null) 
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			QuaneniaSoftware.SyntaxEditor.Document document1 = new QuaneniaSoftware.SyntaxEditor.Document();
			QuaneniaSoftware.SyntaxEditor.EditorViewButtonCommand pageUpViewButtonCommand = new QuaneniaSoftware.SyntaxEditor.EditorViewButtonCommand();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			QuaneniaSoftware.SyntaxEditor.EditorViewButtonCommand pageDownViewButtonCommand = new QuaneniaSoftware.SyntaxEditor.EditorViewButtonCommand();
			QuaneniaSoftware.SyntaxEditor.EditorViewButtonCommand disabledHelpViewButtonCommand = new QuaneniaSoftware.SyntaxEditor.EditorViewButtonCommand();
			QuaneniaSoftware.SyntaxEditor.EditorViewButtonCommand openNewLanguageViewButtonCommand = new QuaneniaSoftware.SyntaxEditor.EditorViewButtonCommand();
			QuaneniaSoftware.SyntaxEditor.EditorViewButtonCommand automaticOutliningViewButtonCommand = new QuaneniaSoftware.SyntaxEditor.EditorViewButtonCommand();
			this.editor = new QuaneniaSoftware.SyntaxEditor.SyntaxEditor();
			this.editor2Label = new System.Windows.Forms.Label();
			this.eventsListBox = new System.Windows.Forms.ListBox();
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// editor
			// 
			this.editor.CutCopyDragWithHtml = true;
			document1.Outlining.Mode = QuaneniaSoftware.SyntaxEditor.OutliningMode.Automatic;
			this.editor.Document = document1;
			this.editor.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.editor.IndicatorMarginVisible = false;
			this.editor.Location = new System.Drawing.Point(12, 66);
			this.editor.Name = "editor";
			pageUpViewButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("editorViewButtonCommand1.Image")));
			pageUpViewButtonCommand.Name = "PageUp";
			pageUpViewButtonCommand.ToolTipText = "Scrolls up a page";
			pageDownViewButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("editorViewButtonCommand2.Image")));
			pageDownViewButtonCommand.Name = "PageDown";
			pageDownViewButtonCommand.ToolTipText = "Scrolls down a page";
			this.editor.ScrollBarBottomButtons.Add(pageUpViewButtonCommand);
			this.editor.ScrollBarBottomButtons.Add(pageDownViewButtonCommand);
			disabledHelpViewButtonCommand.Enabled = false;
			disabledHelpViewButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("editorViewButtonCommand3.Image")));
			disabledHelpViewButtonCommand.Name = "DisabledHelp";
			disabledHelpViewButtonCommand.ToolTipText = "Help (sample disabled button)";
			this.editor.ScrollBarLeftButtons.Add(disabledHelpViewButtonCommand);
			openNewLanguageViewButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("editorViewButtonCommand4.Image")));
			openNewLanguageViewButtonCommand.IsPopupButton = true;
			openNewLanguageViewButtonCommand.Name = "OpenLanguage";
			openNewLanguageViewButtonCommand.ToolTipText = "Open new language (sample popup button)";
			this.editor.ScrollBarRightButtons.Add(openNewLanguageViewButtonCommand);
			automaticOutliningViewButtonCommand.Checked = true;
			automaticOutliningViewButtonCommand.Image = ((System.Drawing.Image)(resources.GetObject("editorViewButtonCommand5.Image")));
			automaticOutliningViewButtonCommand.Name = "OutliningEnabled";
			automaticOutliningViewButtonCommand.ToolTipText = "Automatic outlining enabled (sample checkable button)";
			this.editor.ScrollBarTopButtons.Add(automaticOutliningViewButtonCommand);
			this.editor.Size = new System.Drawing.Size(507, 190);
			this.editor.SplitType = QuaneniaSoftware.SyntaxEditor.SyntaxEditorSplitType.None;
			this.editor.TabIndex = 0;
			this.editor.ViewButtonLinkClicked += new QuaneniaSoftware.SyntaxEditor.EditorViewButtonLinkEventHandler(this.editor_ViewButtonLinkClicked);
			// 
			// editor2Label
			// 
			this.editor2Label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.editor2Label.Location = new System.Drawing.Point(9, 14);
			this.editor2Label.Name = "editor2Label";
			this.editor2Label.Size = new System.Drawing.Size(470, 47);
			this.editor2Label.TabIndex = 5;
			this.editor2Label.Text = resources.GetString("editor2Label.Text");
			// 
			// eventsListBox
			// 
			this.eventsListBox.Location = new System.Drawing.Point(12, 285);
			this.eventsListBox.Name = "eventsListBox";
			this.eventsListBox.Size = new System.Drawing.Size(507, 121);
			this.eventsListBox.TabIndex = 125;
			this.eventsListBox.TabStop = false;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(9, 269);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(43, 13);
			this.label1.TabIndex = 126;
			this.label1.Text = "Events:";
			// 
			// MainForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(531, 419);
			this.Controls.Add(this.eventsListBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.editor);
			this.Controls.Add(this.editor2Label);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "EditorView Buttons";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void editor_ViewButtonLinkClicked(object sender, EditorViewButtonLinkEventArgs e)
		{
			// Add returns the new item's index, and selecting it keeps the latest click visible.
			// Names matched by no case below, such as DisabledHelp, are only logged.
			eventsListBox.SelectedIndex = eventsListBox.Items.Add(string.Format("Clicked on button '{0}', with tooltip '{1}'.", e.Link.Command.Name, e.Link.Command.ToolTipText));

			switch (e.Link.Command.Name)
			{
				case "OpenLanguage":
					OwnerDrawContextMenu menu = new OwnerDrawContextMenu();
					menu.MenuItems.Add(new OwnerDrawMenuItem("CSS", new EventHandler(openLanguageContextMenuItem_Click)));
					menu.MenuItems.Add(new OwnerDrawMenuItem("HTML", new EventHandler(openLanguageContextMenuItem_Click)));
					menu.MenuItems.Add(new OwnerDrawMenuItem("Java", new EventHandler(openLanguageContextMenuItem_Click)));
					menu.MenuItems.Add(new OwnerDrawMenuItem("SQL", new EventHandler(openLanguageContextMenuItem_Click)));
					// The link bounds are in editor coordinates, so the menu opens directly below
					// the popup button.
					menu.Show(editor, new Point(e.Link.Bounds.Left, e.Link.Bounds.Bottom));
					break;

				case "OutliningEnabled":
					// The handler flips the check itself and then derives the outlining mode from
					// it. The designer starts the button checked with Automatic outlining, so the
					// two stay in step.
					e.Link.Command.Checked = !e.Link.Command.Checked;
					editor.Document.Outlining.Mode = (e.Link.Command.Checked ? OutliningMode.Automatic : OutliningMode.None);
					break;
				
				case "PageUp":
                    editor.SelectedView.Selection.MovePageUp();
					break;

				case "PageDown":
					editor.SelectedView.Selection.MovePageDown();
					break;
			}
		}

		private void openLanguageContextMenuItem_Click(object sender, EventArgs e)
		{
			MenuItem menuItem = (MenuItem)sender;
			// The menu captions must match the language file names exactly, because "CSS" is
			// turned into "QuaneniaSoftware.CSS.xml".
			LoadDynamicLanguage(menuItem.Text);
		}

		/// <summary>
		/// The file name is built from the caption, for example "Java" becomes DynamicLexersPath +
		/// "QuaneniaSoftware.Java.xml".
		/// </summary>
		private void LoadDynamicLanguage(string languageName)
		{
			// Load the language definition
			editor.Document.LoadLanguageFromXml(Program.DynamicLexersPath + "QuaneniaSoftware." + languageName + ".xml", 0);
			// The document text is replaced with the language's example text, discarding any edits
			// made under the previous language.
			editor.Document.Text = editor.Document.Language.ExampleText;
		}
	}
}
