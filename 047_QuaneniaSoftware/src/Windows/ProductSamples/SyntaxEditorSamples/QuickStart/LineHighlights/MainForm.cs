/*
 * A sample form that shows a syntax editor's current-line highlight, per-line colors and line
 * modification marks. The constructor loads a C# language definition, copies the renderer's
 * current colors into the color buttons and decorates a few lines. Each control's event handler
 * writes its value either into the editor's renderer or into the document line at the caret.
 * SelectionChanged does the reverse, reading the caret line's colors back into the buttons so the
 * panel follows the caret. Between the two directions, Transparent on a button stands for Empty on
 * a line, and most handlers end by giving focus back to the editor.
 */
namespace QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.QuickStart.LineHighlights {
	public class MainForm : System.Windows.Forms.Form {
		private QuaneniaSoftware.SyntaxEditor.SyntaxEditor editor;
		private System.Windows.Forms.Label editor2Label;
		private System.Windows.Forms.CheckBox currentLineHighlightingVisibleCheckBox;
		private System.Windows.Forms.CheckBox currentLineHighlightExtendsToMarginsCheckBox;
		private QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.Common.ColorButton currentLineHighlightBackColorColorButton;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.Common.ColorButton currentLineHighlightBorderColorColorButton;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button lineBackColorClearAllButton;
		private System.Windows.Forms.Button lineBackColorClearButton;
		private QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.Common.ColorButton lineBackColorColorButton;
		private System.Windows.Forms.CheckBox currentLineHighlightSemiTransparentCheckBox;
		private System.Windows.Forms.Label label4;
		private QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.Common.ColorButton lineSelectionMarginMarkColorColorButton;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label5;
		private QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.Common.ColorButton lineBorderTopColorColorButton;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label6;
		private QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.Common.ColorButton lineModificationMarkingSavedColorColorButton;
		private System.Windows.Forms.CheckBox lineModificationMarkingEnabledCheckBox;
		private System.Windows.Forms.Label label7;
		private QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.Common.ColorButton lineModificationMarkingUnsavedColorColorButton;
		private System.Windows.Forms.Button mimicSaveButton;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.Common.ColorButton lineBorderBottomColorColorButton;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Initializes a new instance of the MainForm class.
		/// </summary>
		public MainForm() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// The path is built by plain string concatenation, so DynamicLexersPath must already
			// end with a directory separator for the file to be found.
			editor.Document.LoadLanguageFromXml(QuaneniaSoftware.Windows.SampleBrowser.Program.DynamicLexersPath + "QuaneniaSoftware.CSharp.xml", 0);

			// The buttons are seeded from the renderer before the check box below is set,
			// replacing the Red the designer gave them.
			currentLineHighlightBackColorColorButton.Color = editor.RendererResolved.CurrentLineHighlightBackColor;
			currentLineHighlightBorderColorColorButton.Color = editor.RendererResolved.CurrentLineHighlightBorderColor;
			// The designer leaves this box unchecked, so setting it here raises CheckedChanged.
			// That runs the back-color handler, which writes the button's color back with alpha
			// 128. If the button were not seeded first, the designer's Red would be applied
			// instead.
			currentLineHighlightSemiTransparentCheckBox.Checked = true;

			editor.Document.Lines[1].BorderTopColor = System.Drawing.Color.PaleGoldenrod;
			editor.Document.Lines[1].BackColor = System.Drawing.Color.LightGoldenrodYellow;
			editor.Document.Lines[2].BackColor = System.Drawing.Color.LightGoldenrodYellow;
			editor.Document.Lines[3].BackColor = System.Drawing.Color.LightGoldenrodYellow;
			editor.Document.Lines[3].BorderBottomColor = System.Drawing.Color.DarkKhaki;
			editor.Document.Lines[7].BackColor = System.Drawing.Color.LightGreen;
			editor.Document.Lines[8].BorderColor = System.Drawing.Color.Blue;
			editor.Document.Lines[9].SelectionMarginMarkColor = System.Drawing.Color.Red;
			editor.Document.Lines[10].BackColor = System.Drawing.Color.Moccasin;
			editor.Document.Lines[10].BorderColor = System.Drawing.Color.Salmon;
			editor.Document.Lines[10].SelectionMarginMarkColor = System.Drawing.Color.Purple;
			// These two buttons mirror the renderer's saved and unsaved marking colors. Their
			// handlers write a change straight back to the renderer.
			lineModificationMarkingUnsavedColorColorButton.Color = editor.RendererResolved.LineModificationMarkingUnsavedColor;
			lineModificationMarkingSavedColorColorButton.Color = editor.RendererResolved.LineModificationMarkingSavedColor;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// Owned components are released only on an explicit Dispose (disposing true). The base
			// call runs in both cases.
			if (disposing) {
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			QuaneniaSoftware.SyntaxEditor.Document document1 = new QuaneniaSoftware.SyntaxEditor.Document();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.editor2Label = new System.Windows.Forms.Label();
			this.currentLineHighlightingVisibleCheckBox = new System.Windows.Forms.CheckBox();
			this.currentLineHighlightExtendsToMarginsCheckBox = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.currentLineHighlightSemiTransparentCheckBox = new System.Windows.Forms.CheckBox();
			this.currentLineHighlightBackColorColorButton = new QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.Common.ColorButton();
			this.currentLineHighlightBorderColorColorButton = new QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.Common.ColorButton();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label9 = new System.Windows.Forms.Label();
			this.lineBorderBottomColorColorButton = new QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.Common.ColorButton();
			this.label5 = new System.Windows.Forms.Label();
			this.lineBorderTopColorColorButton = new QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.Common.ColorButton();
			this.lineSelectionMarginMarkColorColorButton = new QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.Common.ColorButton();
			this.label3 = new System.Windows.Forms.Label();
			this.lineBackColorClearAllButton = new System.Windows.Forms.Button();
			this.lineBackColorClearButton = new System.Windows.Forms.Button();
			this.lineBackColorColorButton = new QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.Common.ColorButton();
			this.label4 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label8 = new System.Windows.Forms.Label();
			this.mimicSaveButton = new System.Windows.Forms.Button();
			this.label7 = new System.Windows.Forms.Label();
			this.lineModificationMarkingUnsavedColorColorButton = new QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.Common.ColorButton();
			this.label6 = new System.Windows.Forms.Label();
			this.lineModificationMarkingSavedColorColorButton = new QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.Common.ColorButton();
			this.lineModificationMarkingEnabledCheckBox = new System.Windows.Forms.CheckBox();
			this.editor = new QuaneniaSoftware.SyntaxEditor.SyntaxEditor();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// editor2Label
			// 
			this.editor2Label.AutoSize = true;
			this.editor2Label.Location = new System.Drawing.Point(9, 14);
			this.editor2Label.Name = "editor2Label";
			this.editor2Label.Size = new System.Drawing.Size(365, 13);
			this.editor2Label.TabIndex = 5;
			this.editor2Label.Text = "Change the options to see some of SyntaxEditor\'s line highlighting features...";
			// 
			// currentLineHighlightingVisibleCheckBox
			// 
			this.currentLineHighlightingVisibleCheckBox.Checked = true;
			this.currentLineHighlightingVisibleCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.currentLineHighlightingVisibleCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.currentLineHighlightingVisibleCheckBox.Location = new System.Drawing.Point(15, 21);
			this.currentLineHighlightingVisibleCheckBox.Name = "currentLineHighlightingVisibleCheckBox";
			this.currentLineHighlightingVisibleCheckBox.Size = new System.Drawing.Size(173, 18);
			this.currentLineHighlightingVisibleCheckBox.TabIndex = 1;
			this.currentLineHighlightingVisibleCheckBox.Text = "Current line highlighting visible";
			this.currentLineHighlightingVisibleCheckBox.CheckedChanged += new System.EventHandler(this.currentLineHighlightingVisibleCheckBox_CheckedChanged);
			// 
			// currentLineHighlightExtendsToMarginsCheckBox
			// 
			this.currentLineHighlightExtendsToMarginsCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.currentLineHighlightExtendsToMarginsCheckBox.Location = new System.Drawing.Point(15, 47);
			this.currentLineHighlightExtendsToMarginsCheckBox.Name = "currentLineHighlightExtendsToMarginsCheckBox";
			this.currentLineHighlightExtendsToMarginsCheckBox.Size = new System.Drawing.Size(121, 18);
			this.currentLineHighlightExtendsToMarginsCheckBox.TabIndex = 3;
			this.currentLineHighlightExtendsToMarginsCheckBox.Text = "Extends to margins";
			this.currentLineHighlightExtendsToMarginsCheckBox.CheckedChanged += new System.EventHandler(this.currentLineHighlightExtendsToMarginsCheckBox_CheckedChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(16, 74);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(58, 13);
			this.label1.TabIndex = 9;
			this.label1.Text = "Back color";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(10, 101);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(64, 13);
			this.label2.TabIndex = 11;
			this.label2.Text = "Border color";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.currentLineHighlightSemiTransparentCheckBox);
			this.groupBox1.Controls.Add(this.currentLineHighlightBackColorColorButton);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.currentLineHighlightingVisibleCheckBox);
			this.groupBox1.Controls.Add(this.currentLineHighlightBorderColorColorButton);
			this.groupBox1.Controls.Add(this.currentLineHighlightExtendsToMarginsCheckBox);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Location = new System.Drawing.Point(22, 34);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(208, 155);
			this.groupBox1.TabIndex = 12;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Current Line Highlighting";
			// 
			// currentLineHighlightSemiTransparentCheckBox
			// 
			this.currentLineHighlightSemiTransparentCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.currentLineHighlightSemiTransparentCheckBox.Location = new System.Drawing.Point(15, 124);
			this.currentLineHighlightSemiTransparentCheckBox.Name = "currentLineHighlightSemiTransparentCheckBox";
			this.currentLineHighlightSemiTransparentCheckBox.Size = new System.Drawing.Size(163, 18);
			this.currentLineHighlightSemiTransparentCheckBox.TabIndex = 5;
			this.currentLineHighlightSemiTransparentCheckBox.Text = "Back color semi-transparent";
			this.currentLineHighlightSemiTransparentCheckBox.CheckedChanged += new System.EventHandler(this.currentLineHighlightSemiTransparentCheckBox_CheckedChanged);
			// 
			// currentLineHighlightBackColorColorButton
			// 
			this.currentLineHighlightBackColorColorButton.BackColor = System.Drawing.SystemColors.Window;
			this.currentLineHighlightBackColorColorButton.Color = System.Drawing.Color.Red;
			this.currentLineHighlightBackColorColorButton.Location = new System.Drawing.Point(80, 70);
			this.currentLineHighlightBackColorColorButton.Name = "currentLineHighlightBackColorColorButton";
			this.currentLineHighlightBackColorColorButton.Size = new System.Drawing.Size(112, 21);
			this.currentLineHighlightBackColorColorButton.TabIndex = 3;
			this.currentLineHighlightBackColorColorButton.Text = "button1";
			this.currentLineHighlightBackColorColorButton.UseVisualStyleBackColor = false;
			this.currentLineHighlightBackColorColorButton.ColorChanged += new System.EventHandler(this.currentLineHighlightBackColorColorButton_ColorChanged);
			// 
			// currentLineHighlightBorderColorColorButton
			// 
			this.currentLineHighlightBorderColorColorButton.BackColor = System.Drawing.SystemColors.Window;
			this.currentLineHighlightBorderColorColorButton.Color = System.Drawing.Color.Red;
			this.currentLineHighlightBorderColorColorButton.Location = new System.Drawing.Point(80, 97);
			this.currentLineHighlightBorderColorColorButton.Name = "currentLineHighlightBorderColorColorButton";
			this.currentLineHighlightBorderColorColorButton.Size = new System.Drawing.Size(112, 21);
			this.currentLineHighlightBorderColorColorButton.TabIndex = 4;
			this.currentLineHighlightBorderColorColorButton.Text = "button1";
			this.currentLineHighlightBorderColorColorButton.UseVisualStyleBackColor = false;
			this.currentLineHighlightBorderColorColorButton.ColorChanged += new System.EventHandler(this.currentLineHighlightBorderColorColorButton_ColorChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label9);
			this.groupBox2.Controls.Add(this.lineBorderBottomColorColorButton);
			this.groupBox2.Controls.Add(this.label5);
			this.groupBox2.Controls.Add(this.lineBorderTopColorColorButton);
			this.groupBox2.Controls.Add(this.lineSelectionMarginMarkColorColorButton);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.lineBackColorClearAllButton);
			this.groupBox2.Controls.Add(this.lineBackColorClearButton);
			this.groupBox2.Controls.Add(this.lineBackColorColorButton);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Location = new System.Drawing.Point(236, 34);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(217, 155);
			this.groupBox2.TabIndex = 13;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Line Colors";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(14, 73);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(73, 13);
			this.label9.TabIndex = 20;
			this.label9.Text = "Border bottom";
			// 
			// lineBorderBottomColorColorButton
			// 
			this.lineBorderBottomColorColorButton.BackColor = System.Drawing.SystemColors.Window;
			this.lineBorderBottomColorColorButton.Color = System.Drawing.Color.Red;
			this.lineBorderBottomColorColorButton.Location = new System.Drawing.Point(93, 69);
			this.lineBorderBottomColorColorButton.Name = "lineBorderBottomColorColorButton";
			this.lineBorderBottomColorColorButton.Size = new System.Drawing.Size(112, 21);
			this.lineBorderBottomColorColorButton.TabIndex = 8;
			this.lineBorderBottomColorColorButton.Text = "button1";
			this.lineBorderBottomColorColorButton.UseVisualStyleBackColor = false;
			this.lineBorderBottomColorColorButton.ColorChanged += new System.EventHandler(this.lineBorderBottomColorColorButton_ColorChanged);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(31, 47);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(56, 13);
			this.label5.TabIndex = 18;
			this.label5.Text = "Border top";
			// 
			// lineBorderTopColorColorButton
			// 
			this.lineBorderTopColorColorButton.BackColor = System.Drawing.SystemColors.Window;
			this.lineBorderTopColorColorButton.Color = System.Drawing.Color.Red;
			this.lineBorderTopColorColorButton.Location = new System.Drawing.Point(93, 43);
			this.lineBorderTopColorColorButton.Name = "lineBorderTopColorColorButton";
			this.lineBorderTopColorColorButton.Size = new System.Drawing.Size(112, 21);
			this.lineBorderTopColorColorButton.TabIndex = 7;
			this.lineBorderTopColorColorButton.Text = "button1";
			this.lineBorderTopColorColorButton.UseVisualStyleBackColor = false;
			this.lineBorderTopColorColorButton.ColorChanged += new System.EventHandler(this.lineBorderTopColorColorButton_ColorChanged);
			// 
			// lineSelectionMarginMarkColorColorButton
			// 
			this.lineSelectionMarginMarkColorColorButton.BackColor = System.Drawing.SystemColors.Window;
			this.lineSelectionMarginMarkColorColorButton.Color = System.Drawing.Color.Red;
			this.lineSelectionMarginMarkColorColorButton.Location = new System.Drawing.Point(93, 95);
			this.lineSelectionMarginMarkColorColorButton.Name = "lineSelectionMarginMarkColorColorButton";
			this.lineSelectionMarginMarkColorColorButton.Size = new System.Drawing.Size(112, 21);
			this.lineSelectionMarginMarkColorColorButton.TabIndex = 9;
			this.lineSelectionMarginMarkColorColorButton.Text = "button1";
			this.lineSelectionMarginMarkColorColorButton.UseVisualStyleBackColor = false;
			this.lineSelectionMarginMarkColorColorButton.ColorChanged += new System.EventHandler(this.lineSelectionMarginMarkColorColorButton_ColorChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(22, 21);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(65, 13);
			this.label3.TabIndex = 14;
			this.label3.Text = "Background";
			// 
			// lineBackColorClearAllButton
			// 
			this.lineBackColorClearAllButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lineBackColorClearAllButton.Location = new System.Drawing.Point(110, 121);
			this.lineBackColorClearAllButton.Name = "lineBackColorClearAllButton";
			this.lineBackColorClearAllButton.Size = new System.Drawing.Size(90, 23);
			this.lineBackColorClearAllButton.TabIndex = 11;
			this.lineBackColorClearAllButton.Text = "Clear All";
			this.lineBackColorClearAllButton.Click += new System.EventHandler(this.lineBackColorClearAllButton_Click);
			// 
			// lineBackColorClearButton
			// 
			this.lineBackColorClearButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lineBackColorClearButton.Location = new System.Drawing.Point(17, 121);
			this.lineBackColorClearButton.Name = "lineBackColorClearButton";
			this.lineBackColorClearButton.Size = new System.Drawing.Size(90, 23);
			this.lineBackColorClearButton.TabIndex = 10;
			this.lineBackColorClearButton.Text = "Clear";
			this.lineBackColorClearButton.Click += new System.EventHandler(this.lineBackColorClearButton_Click);
			// 
			// lineBackColorColorButton
			// 
			this.lineBackColorColorButton.BackColor = System.Drawing.SystemColors.Window;
			this.lineBackColorColorButton.Color = System.Drawing.Color.Red;
			this.lineBackColorColorButton.Location = new System.Drawing.Point(93, 17);
			this.lineBackColorColorButton.Name = "lineBackColorColorButton";
			this.lineBackColorColorButton.Size = new System.Drawing.Size(112, 21);
			this.lineBackColorColorButton.TabIndex = 6;
			this.lineBackColorColorButton.Text = "button1";
			this.lineBackColorColorButton.UseVisualStyleBackColor = false;
			this.lineBackColorColorButton.ColorChanged += new System.EventHandler(this.lineBackColorColorButton_ColorChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(10, 99);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(77, 13);
			this.label4.TabIndex = 16;
			this.label4.Text = "Selection mark";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.label8);
			this.groupBox3.Controls.Add(this.mimicSaveButton);
			this.groupBox3.Controls.Add(this.label7);
			this.groupBox3.Controls.Add(this.lineModificationMarkingUnsavedColorColorButton);
			this.groupBox3.Controls.Add(this.label6);
			this.groupBox3.Controls.Add(this.lineModificationMarkingSavedColorColorButton);
			this.groupBox3.Controls.Add(this.lineModificationMarkingEnabledCheckBox);
			this.groupBox3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox3.Location = new System.Drawing.Point(459, 34);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(323, 155);
			this.groupBox3.TabIndex = 14;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Line Modification Marking";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(12, 121);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(305, 28);
			this.label8.TabIndex = 20;
			this.label8.Text = "This feature makes a selection mark on each display line to indicate where change" +
				"s have been made to the document.";
			// 
			// mimicSaveButton
			// 
			this.mimicSaveButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.mimicSaveButton.Location = new System.Drawing.Point(98, 95);
			this.mimicSaveButton.Name = "mimicSaveButton";
			this.mimicSaveButton.Size = new System.Drawing.Size(112, 23);
			this.mimicSaveButton.TabIndex = 23;
			this.mimicSaveButton.Text = "Mimic Save";
			this.mimicSaveButton.Click += new System.EventHandler(this.mimicSaveButton_Click);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(15, 47);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(76, 13);
			this.label7.TabIndex = 18;
			this.label7.Text = "Unsaved color";
			// 
			// lineModificationMarkingUnsavedColorColorButton
			// 
			this.lineModificationMarkingUnsavedColorColorButton.BackColor = System.Drawing.SystemColors.Window;
			this.lineModificationMarkingUnsavedColorColorButton.Color = System.Drawing.Color.Red;
			this.lineModificationMarkingUnsavedColorColorButton.Location = new System.Drawing.Point(98, 43);
			this.lineModificationMarkingUnsavedColorColorButton.Name = "lineModificationMarkingUnsavedColorColorButton";
			this.lineModificationMarkingUnsavedColorColorButton.Size = new System.Drawing.Size(112, 21);
			this.lineModificationMarkingUnsavedColorColorButton.TabIndex = 21;
			this.lineModificationMarkingUnsavedColorColorButton.Text = "button1";
			this.lineModificationMarkingUnsavedColorColorButton.UseVisualStyleBackColor = false;
			this.lineModificationMarkingUnsavedColorColorButton.ColorChanged += new System.EventHandler(this.lineModificationMarkingUnsavedColorColorButton_ColorChanged);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(27, 73);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(64, 13);
			this.label6.TabIndex = 16;
			this.label6.Text = "Saved color";
			// 
			// lineModificationMarkingSavedColorColorButton
			// 
			this.lineModificationMarkingSavedColorColorButton.BackColor = System.Drawing.SystemColors.Window;
			this.lineModificationMarkingSavedColorColorButton.Color = System.Drawing.Color.Red;
			this.lineModificationMarkingSavedColorColorButton.Location = new System.Drawing.Point(98, 69);
			this.lineModificationMarkingSavedColorColorButton.Name = "lineModificationMarkingSavedColorColorButton";
			this.lineModificationMarkingSavedColorColorButton.Size = new System.Drawing.Size(112, 21);
			this.lineModificationMarkingSavedColorColorButton.TabIndex = 22;
			this.lineModificationMarkingSavedColorColorButton.Text = "button1";
			this.lineModificationMarkingSavedColorColorButton.UseVisualStyleBackColor = false;
			this.lineModificationMarkingSavedColorColorButton.ColorChanged += new System.EventHandler(this.lineModificationMarkingSavedColorColorButton_ColorChanged);
			// 
			// lineModificationMarkingEnabledCheckBox
			// 
			this.lineModificationMarkingEnabledCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lineModificationMarkingEnabledCheckBox.Location = new System.Drawing.Point(15, 20);
			this.lineModificationMarkingEnabledCheckBox.Name = "lineModificationMarkingEnabledCheckBox";
			this.lineModificationMarkingEnabledCheckBox.Size = new System.Drawing.Size(192, 18);
			this.lineModificationMarkingEnabledCheckBox.TabIndex = 20;
			this.lineModificationMarkingEnabledCheckBox.Text = "Line modification marking enabled";
			this.lineModificationMarkingEnabledCheckBox.CheckedChanged += new System.EventHandler(this.lineModificationMarkingEnabledCheckBox_CheckedChanged);
			// 
			// editor
			// 
			this.editor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.editor.CurrentLineHighlightingVisible = true;
			document1.Text = ((string)(resources.GetObject("document1.Text")));
			this.editor.Document = document1;
			this.editor.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.editor.LineNumberMarginVisible = true;
			this.editor.Location = new System.Drawing.Point(12, 203);
			this.editor.Name = "editor";
			this.editor.SelectionMarginWidth = 6;
			this.editor.Size = new System.Drawing.Size(782, 288);
			this.editor.TabIndex = 0;
			this.editor.UseDisabledRenderingForReadOnlyMode = true;
			this.editor.SelectionChanged += new QuaneniaSoftware.SyntaxEditor.SelectionEventHandler(this.editor_SelectionChanged);
			// 
			// MainForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(806, 505);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.editor);
			this.Controls.Add(this.editor2Label);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Current Line Highlighting and Line Colors";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Most handlers end with Focus so that typing and caret movement go back to the editor
		/// after any control on the panel is used.
		/// </summary>
		private void currentLineHighlightingVisibleCheckBox_CheckedChanged(object sender, System.EventArgs e) {
			editor.CurrentLineHighlightingVisible = currentLineHighlightingVisibleCheckBox.Checked;
			editor.Focus();
		}

		private void currentLineHighlightBackColorColorButton_ColorChanged(object sender, System.EventArgs e) {
			// Only the alpha channel changes with the check box; the RGB comes from the button.
			// For example, with the box checked and the button at Red, FromArgb(128, Red) gives
			// ARGB 128,255,0,0. The renderer is written only when the result differs from its
			// current value.
			int alpha = (currentLineHighlightSemiTransparentCheckBox.Checked ? 128 : 255);
			if (editor.RendererResolved.CurrentLineHighlightBackColor != System.Drawing.Color.FromArgb(alpha, currentLineHighlightBackColorColorButton.Color))
				editor.RendererResolved.CurrentLineHighlightBackColor = System.Drawing.Color.FromArgb(alpha, currentLineHighlightBackColorColorButton.Color);

			editor.Focus();
		}

		private void currentLineHighlightBorderColorColorButton_ColorChanged(object sender, System.EventArgs e) {
			// The border color is applied as chosen, with no alpha adjustment, unlike the back
			// color above.
			if (editor.RendererResolved.CurrentLineHighlightBorderColor != currentLineHighlightBorderColorColorButton.Color)
				editor.RendererResolved.CurrentLineHighlightBorderColor = currentLineHighlightBorderColorColorButton.Color;

			editor.Focus();
		}

		private void currentLineHighlightExtendsToMarginsCheckBox_CheckedChanged(object sender, System.EventArgs e) {
			editor.RendererResolved.CurrentLineHighlightExtendsToMargins = currentLineHighlightExtendsToMarginsCheckBox.Checked;
			editor.Focus();
		}

		/// <summary>
		/// Reuses the back-color handler, so toggling the box recomputes the alpha against the
		/// button's current color and writes the result to the renderer.
		/// </summary>
		private void currentLineHighlightSemiTransparentCheckBox_CheckedChanged(object sender, System.EventArgs e) {
			this.currentLineHighlightBackColorColorButton_ColorChanged(sender, e);
		}

		/// <summary>
		/// For each of the four line properties, an Empty value means the line has no color of its
		/// own. It is shown on the button as Transparent, and the line-color handlers below map
		/// Transparent back to Empty.
		/// </summary>
		private void editor_SelectionChanged(object sender, QuaneniaSoftware.SyntaxEditor.SelectionEventArgs e) {
			System.Drawing.Color color = editor.SelectedView.CurrentDocumentLine.BackColor;
			lineBackColorColorButton.Color = (color != System.Drawing.Color.Empty ? color : System.Drawing.Color.Transparent);
			color = editor.SelectedView.CurrentDocumentLine.BorderTopColor;
			lineBorderTopColorColorButton.Color = (color != System.Drawing.Color.Empty ? color : System.Drawing.Color.Transparent);
			color = editor.SelectedView.CurrentDocumentLine.BorderBottomColor;
			lineBorderBottomColorColorButton.Color = (color != System.Drawing.Color.Empty ? color : System.Drawing.Color.Transparent);
			color = editor.SelectedView.CurrentDocumentLine.SelectionMarginMarkColor;
			lineSelectionMarginMarkColorColorButton.Color = (color != System.Drawing.Color.Empty ? color : System.Drawing.Color.Transparent);
		}

		/// <summary>
		/// Resets the four properties only on the caret line, assigning each one only if it is not
		/// already Empty. The changes sit between SuspendPainting and ResumePainting, so the editor
		/// is not painted until all four are done.
		/// </summary>
		private void lineBackColorClearButton_Click(object sender, System.EventArgs e) {
			editor.SuspendPainting();
			if (editor.SelectedView.CurrentDocumentLine.BackColor != System.Drawing.Color.Empty) editor.SelectedView.CurrentDocumentLine.BackColor = System.Drawing.Color.Empty;
			if (editor.SelectedView.CurrentDocumentLine.BorderTopColor != System.Drawing.Color.Empty) editor.SelectedView.CurrentDocumentLine.BorderTopColor = System.Drawing.Color.Empty;
			if (editor.SelectedView.CurrentDocumentLine.BorderBottomColor != System.Drawing.Color.Empty) editor.SelectedView.CurrentDocumentLine.BorderBottomColor = System.Drawing.Color.Empty;
			if (editor.SelectedView.CurrentDocumentLine.SelectionMarginMarkColor != System.Drawing.Color.Empty) editor.SelectedView.CurrentDocumentLine.SelectionMarginMarkColor = System.Drawing.Color.Empty;
			editor.ResumePainting();
			editor.Focus();
		}

		/// <summary>
		/// Same reset as the Clear button, but applied to every line of the document inside a
		/// single suspend/resume pair.
		/// </summary>
		private void lineBackColorClearAllButton_Click(object sender, System.EventArgs e) {
			editor.SuspendPainting();
			foreach (QuaneniaSoftware.SyntaxEditor.DocumentLine line in editor.Document.Lines) {
				if (line.BackColor != System.Drawing.Color.Empty) line.BackColor = System.Drawing.Color.Empty;
				if (line.BorderTopColor != System.Drawing.Color.Empty) line.BorderTopColor = System.Drawing.Color.Empty;
				if (line.BorderBottomColor != System.Drawing.Color.Empty) line.BorderBottomColor = System.Drawing.Color.Empty;
				if (line.SelectionMarginMarkColor != System.Drawing.Color.Empty) line.SelectionMarginMarkColor = System.Drawing.Color.Empty;
			}
			editor.ResumePainting();
			editor.Focus();
		}

		private void lineBackColorColorButton_ColorChanged(object sender, System.EventArgs e) {
			// Maps the button back to a line value. Transparent becomes Empty, which removes the
			// line's own back color; any other color is stored as is. The comparison means that
			// when the button already matches the line, nothing is written.
			if (editor.SelectedView.CurrentDocumentLine.BackColor != (lineBackColorColorButton.Color != System.Drawing.Color.Transparent ? lineBackColorColorButton.Color : System.Drawing.Color.Empty))
				editor.SelectedView.CurrentDocumentLine.BackColor = (lineBackColorColorButton.Color != System.Drawing.Color.Transparent ? lineBackColorColorButton.Color : System.Drawing.Color.Empty);

			editor.Focus();
		}

		/// <summary>
		/// Same Transparent-to-Empty mapping and compare-before-write as the back color, applied to
		/// the bottom border.
		/// </summary>
		private void lineBorderBottomColorColorButton_ColorChanged(object sender, System.EventArgs e) {
			if (editor.SelectedView.CurrentDocumentLine.BorderBottomColor != (lineBorderBottomColorColorButton.Color != System.Drawing.Color.Transparent ? lineBorderBottomColorColorButton.Color : System.Drawing.Color.Empty))
				editor.SelectedView.CurrentDocumentLine.BorderBottomColor = (lineBorderBottomColorColorButton.Color != System.Drawing.Color.Transparent ? lineBorderBottomColorColorButton.Color : System.Drawing.Color.Empty);

			editor.Focus();
		}

		/// <summary>
		/// Same mapping applied to the top border.
		/// </summary>
		private void lineBorderTopColorColorButton_ColorChanged(object sender, System.EventArgs e) {
			if (editor.SelectedView.CurrentDocumentLine.BorderTopColor != (lineBorderTopColorColorButton.Color != System.Drawing.Color.Transparent ? lineBorderTopColorColorButton.Color : System.Drawing.Color.Empty))
				editor.SelectedView.CurrentDocumentLine.BorderTopColor = (lineBorderTopColorColorButton.Color != System.Drawing.Color.Transparent ? lineBorderTopColorColorButton.Color : System.Drawing.Color.Empty);

			editor.Focus();
		}

		/// <summary>
		/// Clears every line's manual selection-margin mark before switching the mode, on both
		/// enabling and disabling. Per the panel text, modification marking also draws marks in the
		/// selection margin. The document flag is set only after painting resumes.
		/// </summary>
		private void lineModificationMarkingEnabledCheckBox_CheckedChanged(object sender, System.EventArgs e) {
			editor.SuspendPainting();
			foreach (QuaneniaSoftware.SyntaxEditor.DocumentLine line in editor.Document.Lines)
				if (line.SelectionMarginMarkColor != System.Drawing.Color.Empty) line.SelectionMarginMarkColor = System.Drawing.Color.Empty;
			editor.ResumePainting();
			editor.Document.LineModificationMarkingEnabled = lineModificationMarkingEnabledCheckBox.Checked;
			editor.Focus();
		}

		/// <summary>
		/// Unlike the per-line handlers, the renderer colors are written without a prior equality
		/// check.
		/// </summary>
		private void lineModificationMarkingSavedColorColorButton_ColorChanged(object sender, System.EventArgs e) {
			editor.RendererResolved.LineModificationMarkingSavedColor = lineModificationMarkingSavedColorColorButton.Color;
			editor.Focus();
		}

		private void lineModificationMarkingUnsavedColorColorButton_ColorChanged(object sender, System.EventArgs e) {
			editor.RendererResolved.LineModificationMarkingUnsavedColor = lineModificationMarkingUnsavedColorColorButton.Color;
			editor.Focus();
		}

		/// <summary>
		/// Same Transparent-to-Empty mapping as the other line colors, applied to the mark drawn in
		/// the selection margin.
		/// </summary>
		private void lineSelectionMarginMarkColorColorButton_ColorChanged(object sender, System.EventArgs e) {
			if (editor.SelectedView.CurrentDocumentLine.SelectionMarginMarkColor != (lineSelectionMarginMarkColorColorButton.Color != System.Drawing.Color.Transparent ? lineSelectionMarginMarkColorColorButton.Color : System.Drawing.Color.Empty))
				editor.SelectedView.CurrentDocumentLine.SelectionMarginMarkColor = (lineSelectionMarginMarkColorColorButton.Color != System.Drawing.Color.Transparent ? lineSelectionMarginMarkColorColorButton.Color : System.Drawing.Color.Empty);

			editor.Focus();
		}

		/// <summary>
		/// Nothing is written to disk; only the document's Modified flag is reset. This lets the
		/// saved and unsaved marking colors be seen without a real save.
		/// </summary>
		private void mimicSaveButton_Click(object sender, System.EventArgs e) {
			editor.Document.Modified = false;
			editor.Focus();
		}

	}
}
