/*
 * Hosts a syntax editor with a user margin and lets the controls in two group boxes change that
 * margin's visibility, width, font, gradient background and border color, plus the editor's word
 * wrap. The UserMarginPaint handler writes each document line's character count on the line's
 * first display line and draws an arrow on its wrapped continuation lines. A 45-character line,
 * for example, shows "45 chars" in orange, and a line of 20 or fewer keeps the default text color.
 * The mouse-down and hover handlers react only over the margin: they append entries to the events
 * list box, hover also sets a tooltip, and mouse-down cancels the click when line selection is
 * unchecked. The constructor calls InitializeComponent first, then loads the C# language and sets
 * the initial font and colors.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using QuaneniaSoftware.SyntaxEditor;

namespace QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.QuickStart.UserMargin {
	/// <summary>
	/// The fields below are created and laid out by InitializeComponent, and the event handlers
	/// read them later, so none may be used before that method has run.
	/// </summary>
	public class MainForm : System.Windows.Forms.Form {
		/// <summary>
		/// The one editor every handler acts on; the color handlers cast its resolved renderer to
		/// VisualStudio2005SyntaxEditorRenderer.
		/// </summary>
		private QuaneniaSoftware.SyntaxEditor.SyntaxEditor editor;
		private System.Windows.Forms.Label editor2Label;
		/// <summary>
		/// A log only, filled by the mouse handlers; TabStop is false, so it never takes keyboard
		/// focus by tabbing.
		/// </summary>
		private System.Windows.Forms.ListBox eventsListBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox userMarginVisibleCheckBox;
		/// <summary>
		/// Ranges from 20 to 200 and starts at 75; its Scroll handler copies the value straight
		/// into UserMarginWidth.
		/// </summary>
		private System.Windows.Forms.TrackBar userMarginWidthTrackBar;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.CheckBox wordWrapCheckBox;
		private System.Windows.Forms.Label label7;
		private QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.Common.ColorButton userMarginBackStartColorColorButton;
		private System.Windows.Forms.Label label6;
		private QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.Common.ColorButton userMarginBackEndColorColorButton;
		private System.Windows.Forms.Label label3;
		private QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.Common.ColorButton userMarginBorderColorColorButton;
		private QuaneniaSoftware.SyntaxEditor.FontDropDownList userMarginFontComboBox;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		/// <summary>
		/// Has no change handler; editor_ViewMouseDown reads its Checked state at the moment of
		/// each margin click.
		/// </summary>
		private System.Windows.Forms.CheckBox lineSelectionEnabledCheckBox;
		/// <summary>
		/// Stays null unless components are added to it, which is why Dispose checks it before
		/// disposing.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// InitializeComponent must come first, because it creates editor and the option controls
		/// that the later lines dereference.
		/// </summary>
		public MainForm() {
			// Required for designer support
			InitializeComponent();

			// Load the C# syntax language
			editor.Document.LoadLanguageFromXml(QuaneniaSoftware.Windows.SampleBrowser.Program.DynamicLexersPath + "QuaneniaSoftware.CSharp.xml", 0);

			// Initialize some controls
			userMarginFontComboBox.SelectedIndex = userMarginFontComboBox.FindStringExact("Arial");
			// These values replace the Red placeholders assigned in InitializeComponent.
			userMarginBackStartColorColorButton.Color = Color.LightYellow;
			userMarginBackEndColorColorButton.Color = Color.Linen;
			// The border default follows the system's ControlDark color, not a fixed color.
			userMarginBorderColorColorButton.Color = SystemColors.ControlDark;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// Managed components are released only on an explicit dispose, not when called from a
			// finalizer.
			if(disposing) {
				if(components != null) 
					components.Dispose();
			}
			// The base form is disposed in both cases, so its own window and child controls are
			// always released.
			base.Dispose(disposing);
		}

		#region Auto Generated

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			QuaneniaSoftware.SyntaxEditor.Document document1 = new QuaneniaSoftware.SyntaxEditor.Document();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.editor = new QuaneniaSoftware.SyntaxEditor.SyntaxEditor();
			this.editor2Label = new System.Windows.Forms.Label();
			this.eventsListBox = new System.Windows.Forms.ListBox();
			this.label1 = new System.Windows.Forms.Label();
			this.userMarginVisibleCheckBox = new System.Windows.Forms.CheckBox();
			this.userMarginWidthTrackBar = new System.Windows.Forms.TrackBar();
			this.label2 = new System.Windows.Forms.Label();
			this.wordWrapCheckBox = new System.Windows.Forms.CheckBox();
			this.label7 = new System.Windows.Forms.Label();
			this.userMarginBackStartColorColorButton = new QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.Common.ColorButton();
			this.label6 = new System.Windows.Forms.Label();
			this.userMarginBackEndColorColorButton = new QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.Common.ColorButton();
			this.label3 = new System.Windows.Forms.Label();
			this.userMarginBorderColorColorButton = new QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.Common.ColorButton();
			this.userMarginFontComboBox = new QuaneniaSoftware.SyntaxEditor.FontDropDownList();
			this.label4 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.lineSelectionEnabledCheckBox = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.userMarginWidthTrackBar)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// editor
			// 
			this.editor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			document1.Outlining.Mode = QuaneniaSoftware.SyntaxEditor.OutliningMode.Automatic;
			document1.Text = resources.GetString("document1.Text");
			this.editor.Document = document1;
			this.editor.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.editor.IndicatorMarginVisible = false;
			this.editor.Location = new System.Drawing.Point(12, 187);
			this.editor.Name = "editor";
			this.editor.Size = new System.Drawing.Size(546, 229);
			this.editor.TabIndex = 8;
			this.editor.UseDisabledRenderingForReadOnlyMode = true;
			this.editor.UserMarginVisible = true;
			this.editor.WordWrap = QuaneniaSoftware.SyntaxEditor.WordWrapType.Windowed;
			this.editor.UserMarginPaint += new QuaneniaSoftware.SyntaxEditor.UserMarginPaintEventHandler(this.editor_UserMarginPaint);
			this.editor.ViewMouseDown += new QuaneniaSoftware.SyntaxEditor.EditorViewMouseEventHandler(this.editor_ViewMouseDown);
			this.editor.ViewMouseHover += new QuaneniaSoftware.SyntaxEditor.EditorViewMouseEventHandler(this.editor_ViewMouseHover);
			// 
			// editor2Label
			// 
			this.editor2Label.AutoSize = true;
			this.editor2Label.Location = new System.Drawing.Point(9, 14);
			this.editor2Label.Name = "editor2Label";
			this.editor2Label.Size = new System.Drawing.Size(306, 13);
			this.editor2Label.TabIndex = 5;
			this.editor2Label.Text = "Use the options below to configure some user margin features...";
			// 
			// eventsListBox
			// 
			this.eventsListBox.Location = new System.Drawing.Point(12, 446);
			this.eventsListBox.Name = "eventsListBox";
			this.eventsListBox.Size = new System.Drawing.Size(546, 121);
			this.eventsListBox.TabIndex = 9;
			this.eventsListBox.TabStop = false;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(9, 430);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(43, 13);
			this.label1.TabIndex = 110;
			this.label1.Text = "Events:";
			// 
			// userMarginVisibleCheckBox
			// 
			this.userMarginVisibleCheckBox.Checked = true;
			this.userMarginVisibleCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.userMarginVisibleCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.userMarginVisibleCheckBox.Location = new System.Drawing.Point(17, 21);
			this.userMarginVisibleCheckBox.Name = "userMarginVisibleCheckBox";
			this.userMarginVisibleCheckBox.Size = new System.Drawing.Size(114, 17);
			this.userMarginVisibleCheckBox.TabIndex = 0;
			this.userMarginVisibleCheckBox.Text = "User margin visible";
			this.userMarginVisibleCheckBox.CheckedChanged += new System.EventHandler(this.userMarginVisibleCheckBox_CheckedChanged);
			// 
			// userMarginWidthTrackBar
			// 
			this.userMarginWidthTrackBar.AutoSize = false;
			this.userMarginWidthTrackBar.LargeChange = 30;
			this.userMarginWidthTrackBar.Location = new System.Drawing.Point(52, 46);
			this.userMarginWidthTrackBar.Maximum = 200;
			this.userMarginWidthTrackBar.Minimum = 20;
			this.userMarginWidthTrackBar.Name = "userMarginWidthTrackBar";
			this.userMarginWidthTrackBar.Size = new System.Drawing.Size(90, 30);
			this.userMarginWidthTrackBar.SmallChange = 10;
			this.userMarginWidthTrackBar.TabIndex = 1;
			this.userMarginWidthTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
			this.userMarginWidthTrackBar.Value = 75;
			this.userMarginWidthTrackBar.Scroll += new System.EventHandler(this.userMarginWidthTrackBar_Scroll);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(14, 51);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(35, 13);
			this.label2.TabIndex = 113;
			this.label2.Text = "Width";
			// 
			// wordWrapCheckBox
			// 
			this.wordWrapCheckBox.Checked = true;
			this.wordWrapCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.wordWrapCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.wordWrapCheckBox.Location = new System.Drawing.Point(17, 103);
			this.wordWrapCheckBox.Name = "wordWrapCheckBox";
			this.wordWrapCheckBox.Size = new System.Drawing.Size(78, 17);
			this.wordWrapCheckBox.TabIndex = 3;
			this.wordWrapCheckBox.Text = "Word wrap";
			this.wordWrapCheckBox.CheckedChanged += new System.EventHandler(this.wordWrapCheckBox_CheckedChanged);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(13, 51);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(84, 13);
			this.label7.TabIndex = 118;
			this.label7.Text = "Back Start Color";
			// 
			// userMarginBackStartColorColorButton
			// 
			this.userMarginBackStartColorColorButton.BackColor = System.Drawing.SystemColors.Window;
			this.userMarginBackStartColorColorButton.Color = System.Drawing.Color.Red;
			this.userMarginBackStartColorColorButton.Location = new System.Drawing.Point(101, 46);
			this.userMarginBackStartColorColorButton.Name = "userMarginBackStartColorColorButton";
			this.userMarginBackStartColorColorButton.Size = new System.Drawing.Size(112, 21);
			this.userMarginBackStartColorColorButton.TabIndex = 5;
			this.userMarginBackStartColorColorButton.Text = "button1";
			this.userMarginBackStartColorColorButton.UseVisualStyleBackColor = false;
			this.userMarginBackStartColorColorButton.ColorChanged += new System.EventHandler(this.userMarginBackStartColorColorButton_ColorChanged);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(16, 78);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(81, 13);
			this.label6.TabIndex = 117;
			this.label6.Text = "Back End Color";
			// 
			// userMarginBackEndColorColorButton
			// 
			this.userMarginBackEndColorColorButton.BackColor = System.Drawing.SystemColors.Window;
			this.userMarginBackEndColorColorButton.Color = System.Drawing.Color.Red;
			this.userMarginBackEndColorColorButton.Location = new System.Drawing.Point(101, 73);
			this.userMarginBackEndColorColorButton.Name = "userMarginBackEndColorColorButton";
			this.userMarginBackEndColorColorButton.Size = new System.Drawing.Size(112, 21);
			this.userMarginBackEndColorColorButton.TabIndex = 6;
			this.userMarginBackEndColorColorButton.Text = "button1";
			this.userMarginBackEndColorColorButton.UseVisualStyleBackColor = false;
			this.userMarginBackEndColorColorButton.ColorChanged += new System.EventHandler(this.userMarginBackEndColorColorButton_ColorChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(32, 105);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(65, 13);
			this.label3.TabIndex = 120;
			this.label3.Text = "Border Color";
			// 
			// userMarginBorderColorColorButton
			// 
			this.userMarginBorderColorColorButton.BackColor = System.Drawing.SystemColors.Window;
			this.userMarginBorderColorColorButton.Color = System.Drawing.Color.Red;
			this.userMarginBorderColorColorButton.Location = new System.Drawing.Point(101, 100);
			this.userMarginBorderColorColorButton.Name = "userMarginBorderColorColorButton";
			this.userMarginBorderColorColorButton.Size = new System.Drawing.Size(112, 21);
			this.userMarginBorderColorColorButton.TabIndex = 7;
			this.userMarginBorderColorColorButton.Text = "button1";
			this.userMarginBorderColorColorButton.UseVisualStyleBackColor = false;
			this.userMarginBorderColorColorButton.ColorChanged += new System.EventHandler(this.userMarginBorderColorColorButton_ColorChanged);
			// 
			// userMarginFontComboBox
			// 
			this.userMarginFontComboBox.Location = new System.Drawing.Point(101, 19);
			this.userMarginFontComboBox.Name = "userMarginFontComboBox";
			this.userMarginFontComboBox.Size = new System.Drawing.Size(212, 21);
			this.userMarginFontComboBox.TabIndex = 4;
			this.userMarginFontComboBox.SelectedIndexChanged += new System.EventHandler(this.userMarginFontComboBox_SelectedIndexChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(69, 23);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(28, 13);
			this.label4.TabIndex = 122;
			this.label4.Text = "Font";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.userMarginFontComboBox);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.userMarginBackEndColorColorButton);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.userMarginBackStartColorColorButton);
			this.groupBox1.Controls.Add(this.userMarginBorderColorColorButton);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Location = new System.Drawing.Point(214, 40);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(329, 135);
			this.groupBox1.TabIndex = 123;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Font and Colors";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.lineSelectionEnabledCheckBox);
			this.groupBox2.Controls.Add(this.userMarginVisibleCheckBox);
			this.groupBox2.Controls.Add(this.userMarginWidthTrackBar);
			this.groupBox2.Controls.Add(this.wordWrapCheckBox);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox2.Location = new System.Drawing.Point(23, 40);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(179, 135);
			this.groupBox2.TabIndex = 124;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "General Options";
			// 
			// lineSelectionEnabledCheckBox
			// 
			this.lineSelectionEnabledCheckBox.Checked = true;
			this.lineSelectionEnabledCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.lineSelectionEnabledCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lineSelectionEnabledCheckBox.Location = new System.Drawing.Point(17, 77);
			this.lineSelectionEnabledCheckBox.Name = "lineSelectionEnabledCheckBox";
			this.lineSelectionEnabledCheckBox.Size = new System.Drawing.Size(132, 17);
			this.lineSelectionEnabledCheckBox.TabIndex = 2;
			this.lineSelectionEnabledCheckBox.Text = "Line selection enabled";
			// 
			// MainForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(570, 579);
			this.Controls.Add(this.editor);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.eventsListBox);
			this.Controls.Add(this.editor2Label);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "User Margin";
			((System.ComponentModel.ISupportInitialize)(this.userMarginWidthTrackBar)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region Event Handlers

		#region editor_UserMarginPaint
		/// <summary>
		/// Handles the <see cref="QuaneniaSoftware.SyntaxEditor.SyntaxEditor.UserMarginPaint"/> event.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">An <see cref="QuaneniaSoftware.SyntaxEditor.UserMarginPaintEventArgs"/> that contains the event data.</param>
		private void editor_UserMarginPaint(object sender, QuaneniaSoftware.SyntaxEditor.UserMarginPaintEventArgs e) {
			// If we are painting the first display line for a document line
			if (e.IsFirstDisplayLineForDocumentLine) {
				// Get the length of the document line that we are painting user margin text for
				int documentLineLength = editor.Document.Lines[e.DocumentLineIndex].Length;

				// Set the text that will be painted in the user margin
				e.Text = documentLineLength + " chars";

				// If the document line has more than x chars, change the color of the text painted in the user margin
				if (documentLineLength > 60)
					e.ForeColor = Color.Red;
				else if (documentLineLength > 40)
					e.ForeColor = Color.Orange;
				else if (documentLineLength > 20)
					e.ForeColor = Color.DarkKhaki;
			}
			else {
				// Draw an arrow in the user margin
				// First, define the size of the arrow
				Size arrowSize = new Size(8, 8);

				// Center the arrow
				int arrowX = e.DisplayLineBounds.Left + ((e.DisplayLineBounds.Width - arrowSize.Width) / 2);
				// Integer division centers the 8x8 box and rounds down on odd gaps. For example,
				// Top 100 and Height 16 give arrowY 104, and Height 15 gives an offset of 3. The
				// points then trace a small head at arrowX, a shaft running right to arrowX + 7,
				// and a rise to arrowY.
				int arrowY = e.DisplayLineBounds.Top + ((e.DisplayLineBounds.Height - arrowSize.Height) / 2);
				
				// Get a pen to draw with
				Pen pen = SystemPens.Highlight;
				
				// Define the points that define the shape of the arrow
				Point[] arrowPoints = new Point[] {
													  new Point(arrowX,                     arrowY + 5),
													  new Point(arrowX + 2,                 arrowY + 7),
													  new Point(arrowX + 2,                 arrowY + 3),
													  new Point(arrowX,                     arrowY + 5),
													  new Point(arrowX + arrowSize.Width - 1, arrowY + 5),
													  new Point(arrowX + arrowSize.Width - 1, arrowY)
												  };
					 
				// Draw the arrow
				e.Graphics.DrawLines(pen, arrowPoints);
			}
		}
		#endregion

		#region editor_ViewMouseDown
		/// <summary>
		/// Handles the <see cref="QuaneniaSoftware.SyntaxEditor.SyntaxEditor.ViewMouseDown"/> event.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">An <see cref="QuaneniaSoftware.SyntaxEditor.EditorViewMouseEventArgs"/> that contains the event data.</param>
		private void editor_ViewMouseDown(object sender, QuaneniaSoftware.SyntaxEditor.EditorViewMouseEventArgs e) {
			// Verify the intersection is over the user margin
			if ((e.HitTestResult.Target == SyntaxEditorHitTestTarget.UserMargin))
			{
				// Output the text that was clicked
				eventsListBox.SelectedIndex = eventsListBox.Items.Add(string.Format("ViewMouseDown: {0} user margin clicks on display line {1} at ({2}, {3})", e.Clicks, e.HitTestResult.DisplayLineIndex + 1, e.X, e.Y));

				// Cancel the mouse event to prevent selection when line selection is disabled
				e.Cancel = !lineSelectionEnabledCheckBox.Checked;
			}
		}
		#endregion

		#region editor_ViewMouseHover
		/// <summary>
		/// Handles the <see cref="QuaneniaSoftware.SyntaxEditor.SyntaxEditor.ViewMouseHover"/> event.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">An <see cref="QuaneniaSoftware.SyntaxEditor.EditorViewMouseEventArgs"/> that contains the event data.</param>
		private void editor_ViewMouseHover(object sender, QuaneniaSoftware.SyntaxEditor.EditorViewMouseEventArgs e) {
			// Hover events outside the user margin are ignored, so no tooltip or log entry is
			// produced for the text area.
			if (e.HitTestResult.Target == SyntaxEditorHitTestTarget.UserMargin) {
				// An index of -1 is skipped, so DocumentLine is read only when the hit test
				// reports a display line.
				if (e.HitTestResult.DisplayLineIndex != -1) {
					// The document line, not the display line, supplies the count, so every
					// wrapped display line of one document line reports the same length.
					DocumentLine documentLine = e.HitTestResult.DocumentLine;
				
					// Index is zero-based, so 1 is added to show line numbers starting at 1; the
					// <b> tags are part of the tooltip text.
					e.ToolTipText = string.Format("Document line <b>{0}</b> has <b>{1}</b> characters in it", documentLine.Index + 1, documentLine.Length);
					// Items.Add returns the new item's index, and selecting it keeps the latest
					// entry highlighted.
					eventsListBox.SelectedIndex = eventsListBox.Items.Add(string.Format("ViewMouseHover: Hover over display line {0} at ({1}, {2})", e.HitTestResult.DisplayLineIndex + 1, e.X, e.Y));
				}
			}
		}
		#endregion

		#region userMarginBackStartColorColorButton_ColorChanged
		/// <summary>
		/// Handles the <see cref="QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.Common.ColorButton.ColorChanged"/> event.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">An <see cref="System.EventArgs"/> that contains the event data.</param>
		private void userMarginBackStartColorColorButton_ColorChanged(object sender, System.EventArgs e) {
			((QuaneniaSoftware.SyntaxEditor.VisualStudio2005SyntaxEditorRenderer)editor.RendererResolved).UserMarginBackgroundFill = new QuaneniaSoftware.Drawing.TwoColorLinearGradient(userMarginBackStartColorColorButton.Color, userMarginBackEndColorColorButton.Color, 0f, QuaneniaSoftware.Drawing.TwoColorLinearGradientStyle.Normal);
		}
		#endregion

		#region userMarginBackEndColorColorButton_ColorChanged
		/// <summary>
		/// Handles the <see cref="QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.Common.ColorButton.ColorChanged"/> event.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">An <see cref="System.EventArgs"/> that contains the event data.</param>
		private void userMarginBackEndColorColorButton_ColorChanged(object sender, System.EventArgs e) {
			// A gradient needs both colors, so an end-color change reuses the start-color handler,
			// which reads both buttons and rebuilds the whole fill.
			userMarginBackStartColorColorButton_ColorChanged(sender, e);
		}
		#endregion

		#region userMarginBorderColorColorButton_ColorChanged
		/// <summary>
		/// Handles the <see cref="QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.Common.ColorButton.ColorChanged"/> event.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">An <see cref="System.EventArgs"/> that contains the event data.</param>
		private void userMarginBorderColorColorButton_ColorChanged(object sender, System.EventArgs e) {
			((QuaneniaSoftware.SyntaxEditor.VisualStudio2005SyntaxEditorRenderer)editor.RendererResolved).UserMarginBorderColor = userMarginBorderColorColorButton.Color;
		}
		#endregion
		
		#region userMarginFontComboBox_SelectedIndexChanged
		/// <summary>
		/// Handles the <see cref="System.Windows.Forms.ComboBox.SelectedIndexChanged"/> event.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">An <see cref="System.EventArgs"/> that contains the event data.</param>
		private void userMarginFontComboBox_SelectedIndexChanged(object sender, System.EventArgs e) {
			// Only the family name comes from the selected FontFamilyData; the margin font size is
			// always 10.
			editor.UserMarginFont = new Font(((QuaneniaSoftware.SyntaxEditor.FontDropDownList.FontFamilyData)userMarginFontComboBox.SelectedItem).Name, 10);
		}
		#endregion
		
		#region userMarginVisibleCheckBox_CheckedChanged
		/// <summary>
		/// Handles the <see cref="System.Windows.Forms.CheckBox.CheckedChanged"/> event.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">An <see cref="System.EventArgs"/> that contains the event data.</param>
		private void userMarginVisibleCheckBox_CheckedChanged(object sender, System.EventArgs e) {
			// The margin's visibility follows the checkbox directly; the width, font and colors
			// set elsewhere are not changed here.
			editor.UserMarginVisible = userMarginVisibleCheckBox.Checked;
		}
		#endregion
		
		#region userMarginWidthTrackBar_Scroll
		/// <summary>
		/// Handles the <see cref="System.Windows.Forms.TrackBar.Scroll"/> event.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">An <see cref="System.EventArgs"/> that contains the event data.</param>
		private void userMarginWidthTrackBar_Scroll(object sender, System.EventArgs e) {
			// Fires on user drags and key presses, so the width changes live while the slider
			// moves.
			editor.UserMarginWidth = userMarginWidthTrackBar.Value;
		}
		#endregion
		
		#region wordWrapCheckBox_CheckedChanged
		/// <summary>
		/// Handles the <see cref="System.Windows.Forms.CheckBox.CheckedChanged"/> event.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">An <see cref="System.EventArgs"/> that contains the event data.</param>
		private void wordWrapCheckBox_CheckedChanged(object sender, System.EventArgs e) {
			// Unchecked maps to WordWrapType.None; checked restores Windowed, the mode
			// InitializeComponent starts with, so continuation lines and their margin arrows
			// appear only while wrap is on.
			editor.WordWrap = (wordWrapCheckBox.Checked ? QuaneniaSoftware.SyntaxEditor.WordWrapType.Windowed : QuaneniaSoftware.SyntaxEditor.WordWrapType.None);
		}
		#endregion

		#endregion
	}
}
