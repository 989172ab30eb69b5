/*
 * A Windows Forms demo that loads a C# language definition into a syntax editor and seeds it with
 * bookmark line indicators and span indicators. Its buttons add, toggle, navigate and clear those
 * indicators. Every span indicator goes through AddSpanIndicator, which finds or creates a named
 * layer with a display priority and rejects empty selections or overlaps within that layer. Hover
 * and double-click handlers hit-test the indicator margin and the text to report an indicator by
 * name. The selection colour controls write directly into the editor's resolved renderer, and the
 * semi-transparent checkbox reruns the back-colour handler so the alpha follows it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuaneniaSoftware.SyntaxEditor;
using QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.Common;
using QuaneniaSoftware.Windows.SampleBrowser;

namespace QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.QuickStart.Indicators
{
    public class MainForm : Form
    {
        /// <summary>
        /// Hosts the document; every handler reads or changes indicators through this editor's
        /// Document and SelectedView.
        /// </summary>
        private QuaneniaSoftware.SyntaxEditor.SyntaxEditor editor;
        private Label editor2Label;
        private ColorButton selectionBackColorColorButton;
        private Label label1;
        private Label label2;
        private ColorButton selectionBorderColorColorButton;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private CheckBox selectionSemiTransparentCheckBox;
        private GroupBox groupBox3;
        private Label label8;
        private ImageList imageList;
        private Button bookmarkToggleButton;
        private Button bookmarkClearButton;
        private Button bookmarkNextButton;
        private Button bookmarkPreviousButton;
        private Button bookmarkEnableButton;
        private Label label3;
        private Button addErrorIndicatorButton;
        /// <summary>
        /// Has no ColorChanged handler; its colour is only read when an error or custom indicator
        /// is added.
        /// </summary>
        private ColorButton errorIndicatorColorColorButton;
        private Button addCustomIndicatorButton;
        private Button clearIndicatorsButton;
        private Button addBreakpointIndicatorButton;
        private Button enableDisableBreakpointIndicatorButton;
        private Label label4;
        private ColorButton selectionForeColorColorButton;
        /// <summary>
        /// Owns the image list, so disposing this container in Dispose also releases the button
        /// images.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public MainForm()
        {
            // This must run first, because the rest of the constructor uses the editor and the
            // colour buttons that it creates.
            this.InitializeComponent();

            // Load C# language
            this.editor.Document.LoadLanguageFromXml(Program.DynamicLexersPath + "QuaneniaSoftware.CSharp.xml", 0);

            // Add normal/bookmark indicator to line 1
            this.editor.Document.LineIndicators.Add(new BookmarkLineIndicator(), 1);

            // Add disabled bookmark indicator to line 10
            BookmarkLineIndicator disabledBookmarkLineIndicator = new BookmarkLineIndicator();
            // This is the flag that bookmarkEnableButton_Click flips for the bookmark on the
            // caret's line.
            disabledBookmarkLineIndicator.CanNavigateTo = false;
            this.editor.Document.LineIndicators.Add(disabledBookmarkLineIndicator, 10);

            // Add normal/bookmark indicator to line 16
            this.editor.Document.LineIndicators.Add(new BookmarkLineIndicator(), 16);

            // Add wavy line error span indicator
            this.AddSpanIndicator("Syntax error", 900, new WaveLineSpanIndicator(Color.Red), new TextRange(268, 277));

            // Add breakpoint span indicator
            this.AddSpanIndicator("Breakpoint", 200, new BreakpointSpanIndicator(), new TextRange(454, 464));

            // Add indicator using custom class in Common assembly
            this.AddSpanIndicator("Custom", 1000, new CustomSpanIndicator(Color.Red), new TextRange(484, 504));

            // Select some text
            editor.SelectedView.Selection.TextRange = new TextRange(443, 459);

            // Initialize selection coloring controls to match editor
            this.selectionBackColorColorButton.Color = editor.RendererResolved.SelectionFocusedBackColor;
            // The border colour is set to a fixed value here rather than read back from the
            // renderer, unlike the other two colour buttons.
            this.selectionBorderColorColorButton.Color = Color.Navy;
            this.selectionForeColorColorButton.Color = editor.RendererResolved.SelectionFocusedForeColor;
            // The handlers are already attached by InitializeComponent, so changing Checked from
            // false to true raises CheckedChanged. That reapplies the back colour with alpha 200.
            this.selectionSemiTransparentCheckBox.Checked = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                    this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-style setup that creates, places and wires every control. The editor's initial
        /// text comes from the form's resources, so the fixed offsets in the constructor depend on
        /// that text.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            QuaneniaSoftware.SyntaxEditor.Document document1 = new QuaneniaSoftware.SyntaxEditor.Document();
            this.editor2Label = new Label();
            this.label1 = new Label();
            this.label2 = new Label();
            this.groupBox1 = new GroupBox();
            this.label4 = new Label();
            this.selectionForeColorColorButton = new ColorButton();
            this.selectionSemiTransparentCheckBox = new CheckBox();
            this.selectionBackColorColorButton = new ColorButton();
            this.selectionBorderColorColorButton = new ColorButton();
            this.groupBox2 = new GroupBox();
            this.bookmarkClearButton = new Button();
            this.imageList = new ImageList(this.components);
            this.bookmarkNextButton = new Button();
            this.bookmarkPreviousButton = new Button();
            this.bookmarkEnableButton = new Button();
            this.bookmarkToggleButton = new Button();
            this.label8 = new Label();
            this.groupBox3 = new GroupBox();
            this.enableDisableBreakpointIndicatorButton = new Button();
            this.addCustomIndicatorButton = new Button();
            this.clearIndicatorsButton = new Button();
            this.addBreakpointIndicatorButton = new Button();
            this.addErrorIndicatorButton = new Button();
            this.errorIndicatorColorColorButton = new ColorButton();
            this.label3 = new Label();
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
            this.editor2Label.Size = new System.Drawing.Size(465, 13);
            this.editor2Label.TabIndex = 5;
            this.editor2Label.Text = "Change the options to see some of SyntaxEditor\'s indicator features and set the " +
                "selection colors...";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Back color";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Border color";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.selectionForeColorColorButton);
            this.groupBox1.Controls.Add(this.selectionSemiTransparentCheckBox);
            this.groupBox1.Controls.Add(this.selectionBackColorColorButton);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.selectionBorderColorColorButton);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.FlatStyle = FlatStyle.System;
            this.groupBox1.Location = new System.Drawing.Point(577, 33);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(208, 155);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Selection Colors";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(22, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 13);
            this.label4.TabIndex = 18;
            this.label4.Text = "Fore color";
            // 
            // selectionForeColorColorButton
            // 
            this.selectionForeColorColorButton.BackColor = System.Drawing.SystemColors.Window;
            this.selectionForeColorColorButton.Color = System.Drawing.Color.Red;
            this.selectionForeColorColorButton.Location = new System.Drawing.Point(82, 71);
            this.selectionForeColorColorButton.Name = "selectionForeColorColorButton";
            this.selectionForeColorColorButton.Size = new System.Drawing.Size(112, 21);
            this.selectionForeColorColorButton.TabIndex = 17;
            this.selectionForeColorColorButton.Text = "button1";
            this.selectionForeColorColorButton.UseVisualStyleBackColor = false;
            this.selectionForeColorColorButton.ColorChanged += new EventHandler(this.selectionForeColorColorButton_ColorChanged);
            // 
            // selectionSemiTransparentCheckBox
            // 
            this.selectionSemiTransparentCheckBox.FlatStyle = FlatStyle.System;
            this.selectionSemiTransparentCheckBox.Location = new System.Drawing.Point(17, 98);
            this.selectionSemiTransparentCheckBox.Name = "selectionSemiTransparentCheckBox";
            this.selectionSemiTransparentCheckBox.Size = new System.Drawing.Size(163, 18);
            this.selectionSemiTransparentCheckBox.TabIndex = 18;
            this.selectionSemiTransparentCheckBox.Text = "Back color semi-transparent";
            this.selectionSemiTransparentCheckBox.CheckedChanged += new EventHandler(this.selectionSemiTransparentCheckBox_CheckedChanged);
            // 
            // selectionBackColorColorButton
            // 
            this.selectionBackColorColorButton.BackColor = System.Drawing.SystemColors.Window;
            this.selectionBackColorColorButton.Color = System.Drawing.Color.Red;
            this.selectionBackColorColorButton.Location = new System.Drawing.Point(82, 17);
            this.selectionBackColorColorButton.Name = "selectionBackColorColorButton";
            this.selectionBackColorColorButton.Size = new System.Drawing.Size(112, 21);
            this.selectionBackColorColorButton.TabIndex = 15;
            this.selectionBackColorColorButton.Text = "button1";
            this.selectionBackColorColorButton.UseVisualStyleBackColor = false;
            this.selectionBackColorColorButton.ColorChanged += new EventHandler(this.selectionBackColorColorButton_ColorChanged);
            // 
            // selectionBorderColorColorButton
            // 
            this.selectionBorderColorColorButton.BackColor = System.Drawing.SystemColors.Window;
            this.selectionBorderColorColorButton.Color = System.Drawing.Color.Red;
            this.selectionBorderColorColorButton.Location = new System.Drawing.Point(82, 44);
            this.selectionBorderColorColorButton.Name = "selectionBorderColorColorButton";
            this.selectionBorderColorColorButton.Size = new System.Drawing.Size(112, 21);
            this.selectionBorderColorColorButton.TabIndex = 16;
            this.selectionBorderColorColorButton.Text = "button1";
            this.selectionBorderColorColorButton.UseVisualStyleBackColor = false;
            this.selectionBorderColorColorButton.ColorChanged += new EventHandler(this.selectionBorderColorColorButton_ColorChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.bookmarkClearButton);
            this.groupBox2.Controls.Add(this.bookmarkNextButton);
            this.groupBox2.Controls.Add(this.bookmarkPreviousButton);
            this.groupBox2.Controls.Add(this.bookmarkEnableButton);
            this.groupBox2.Controls.Add(this.bookmarkToggleButton);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Location = new System.Drawing.Point(26, 33);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(159, 155);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Line Indicators";
            // 
            // bookmarkClearButton
            // 
            this.bookmarkClearButton.ImageIndex = 4;
            this.bookmarkClearButton.ImageList = this.imageList;
            this.bookmarkClearButton.Location = new System.Drawing.Point(116, 123);
            this.bookmarkClearButton.Name = "bookmarkClearButton";
            this.bookmarkClearButton.Size = new System.Drawing.Size(26, 23);
            this.bookmarkClearButton.TabIndex = 8;
            this.bookmarkClearButton.Click += new EventHandler(this.bookmarkClearButton_Click);
            // 
            // imageList
            // 
            this.imageList.Images.AddStrip(((System.Drawing.Image)(resources.GetObject("imageList.ImageStrip"))));
            this.imageList.TransparentColor = Color.Transparent;
            this.imageList.Images.SetKeyName(0, "");
            this.imageList.Images.SetKeyName(1, "");
            this.imageList.Images.SetKeyName(2, "");
            this.imageList.Images.SetKeyName(3, "");
            this.imageList.Images.SetKeyName(4, "");
            // 
            // bookmarkNextButton
            // 
            this.bookmarkNextButton.ImageIndex = 3;
            this.bookmarkNextButton.ImageList = this.imageList;
            this.bookmarkNextButton.Location = new System.Drawing.Point(91, 123);
            this.bookmarkNextButton.Name = "bookmarkNextButton";
            this.bookmarkNextButton.Size = new System.Drawing.Size(26, 23);
            this.bookmarkNextButton.TabIndex = 7;
            this.bookmarkNextButton.Click += new EventHandler(this.bookmarkNextButton_Click);
            // 
            // bookmarkPreviousButton
            // 
            this.bookmarkPreviousButton.ImageIndex = 2;
            this.bookmarkPreviousButton.ImageList = this.imageList;
            this.bookmarkPreviousButton.Location = new System.Drawing.Point(66, 123);
            this.bookmarkPreviousButton.Name = "bookmarkPreviousButton";
            this.bookmarkPreviousButton.Size = new System.Drawing.Size(26, 23);
            this.bookmarkPreviousButton.TabIndex = 6;
            this.bookmarkPreviousButton.Click += new EventHandler(this.bookmarkPreviousButton_Click);
            // 
            // bookmarkEnableButton
            // 
            this.bookmarkEnableButton.ImageIndex = 1;
            this.bookmarkEnableButton.ImageList = this.imageList;
            this.bookmarkEnableButton.Location = new System.Drawing.Point(41, 123);
            this.bookmarkEnableButton.Name = "bookmarkEnableButton";
            this.bookmarkEnableButton.Size = new System.Drawing.Size(26, 23);
            this.bookmarkEnableButton.TabIndex = 5;
            this.bookmarkEnableButton.Click += new EventHandler(this.bookmarkEnableButton_Click);
            // 
            // bookmarkToggleButton
            // 
            this.bookmarkToggleButton.ImageIndex = 0;
            this.bookmarkToggleButton.ImageList = this.imageList;
            this.bookmarkToggleButton.Location = new System.Drawing.Point(16, 123);
            this.bookmarkToggleButton.Name = "bookmarkToggleButton";
            this.bookmarkToggleButton.Size = new System.Drawing.Size(26, 23);
            this.bookmarkToggleButton.TabIndex = 4;
            this.bookmarkToggleButton.Click += new EventHandler(this.bookmarkToggleButton_Click);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(13, 20);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(129, 100);
            this.label8.TabIndex = 20;
            this.label8.Text = "Line indicators are placed on document lines.  A common example of line indicator" +
                "s is a bookmark.  Use these buttons to add bookmarks and then navigate to them.";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.enableDisableBreakpointIndicatorButton);
            this.groupBox3.Controls.Add(this.addCustomIndicatorButton);
            this.groupBox3.Controls.Add(this.clearIndicatorsButton);
            this.groupBox3.Controls.Add(this.addBreakpointIndicatorButton);
            this.groupBox3.Controls.Add(this.addErrorIndicatorButton);
            this.groupBox3.Controls.Add(this.errorIndicatorColorColorButton);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.FlatStyle = FlatStyle.System;
            this.groupBox3.Location = new System.Drawing.Point(191, 33);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(380, 155);
            this.groupBox3.TabIndex = 14;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Span Indicators";
            // 
            // enableDisableBreakpointIndicatorButton
            // 
            this.enableDisableBreakpointIndicatorButton.FlatStyle = FlatStyle.System;
            this.enableDisableBreakpointIndicatorButton.Location = new System.Drawing.Point(135, 123);
            this.enableDisableBreakpointIndicatorButton.Name = "enableDisableBreakpointIndicatorButton";
            this.enableDisableBreakpointIndicatorButton.Size = new System.Drawing.Size(112, 23);
            this.enableDisableBreakpointIndicatorButton.TabIndex = 13;
            this.enableDisableBreakpointIndicatorButton.Text = "Enable/Disable Brkpt";
            this.enableDisableBreakpointIndicatorButton.Click += new EventHandler(this.enableDisableBreakpointIndicatorButton_Click);
            // 
            // addCustomIndicatorButton
            // 
            this.addCustomIndicatorButton.FlatStyle = FlatStyle.System;
            this.addCustomIndicatorButton.Location = new System.Drawing.Point(253, 95);
            this.addCustomIndicatorButton.Name = "addCustomIndicatorButton";
            this.addCustomIndicatorButton.Size = new System.Drawing.Size(112, 23);
            this.addCustomIndicatorButton.TabIndex = 11;
            this.addCustomIndicatorButton.Text = "Add Custom Indicator";
            this.addCustomIndicatorButton.Click += new EventHandler(this.addCustomIndicatorButton_Click);
            // 
            // clearIndicatorsButton
            // 
            this.clearIndicatorsButton.FlatStyle = FlatStyle.System;
            this.clearIndicatorsButton.Location = new System.Drawing.Point(253, 123);
            this.clearIndicatorsButton.Name = "clearIndicatorsButton";
            this.clearIndicatorsButton.Size = new System.Drawing.Size(112, 23);
            this.clearIndicatorsButton.TabIndex = 14;
            this.clearIndicatorsButton.Text = "Clear Indicators";
            this.clearIndicatorsButton.Click += new EventHandler(this.clearIndicatorsButton_Click);
            // 
            // addBreakpointIndicatorButton
            // 
            this.addBreakpointIndicatorButton.FlatStyle = FlatStyle.System;
            this.addBreakpointIndicatorButton.Location = new System.Drawing.Point(18, 123);
            this.addBreakpointIndicatorButton.Name = "addBreakpointIndicatorButton";
            this.addBreakpointIndicatorButton.Size = new System.Drawing.Size(112, 23);
            this.addBreakpointIndicatorButton.TabIndex = 12;
            this.addBreakpointIndicatorButton.Text = "Add Breakpoint";
            this.addBreakpointIndicatorButton.Click += new EventHandler(this.addBreakpointIndicatorButton_Click);
            // 
            // addErrorIndicatorButton
            // 
            this.addErrorIndicatorButton.FlatStyle = FlatStyle.System;
            this.addErrorIndicatorButton.Location = new System.Drawing.Point(135, 95);
            this.addErrorIndicatorButton.Name = "addErrorIndicatorButton";
            this.addErrorIndicatorButton.Size = new System.Drawing.Size(112, 23);
            this.addErrorIndicatorButton.TabIndex = 10;
            this.addErrorIndicatorButton.Text = "Add Error Wavy Line";
            this.addErrorIndicatorButton.Click += new EventHandler(this.addErrorIndicatorButton_Click);
            // 
            // errorIndicatorColorColorButton
            // 
            this.errorIndicatorColorColorButton.BackColor = System.Drawing.SystemColors.Window;
            this.errorIndicatorColorColorButton.Color = System.Drawing.Color.Red;
            this.errorIndicatorColorColorButton.Location = new System.Drawing.Point(17, 97);
            this.errorIndicatorColorColorButton.Name = "errorIndicatorColorColorButton";
            this.errorIndicatorColorColorButton.Size = new System.Drawing.Size(112, 21);
            this.errorIndicatorColorColorButton.TabIndex = 9;
            this.errorIndicatorColorColorButton.Text = "button1";
            this.errorIndicatorColorColorButton.UseVisualStyleBackColor = false;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(15, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(344, 86);
            this.label3.TabIndex = 21;
            this.label3.Text = resources.GetString("label3.Text");
            // 
            // editor
            // 
            this.editor.Anchor = (AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right;
            document1.Text = resources.GetString("document1.Text");
            this.editor.Document = document1;
            this.editor.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editor.Location = new System.Drawing.Point(12, 203);
            this.editor.Name = "editor";
            this.editor.SelectionMarginWidth = 6;
            this.editor.Size = new System.Drawing.Size(786, 368);
            this.editor.TabIndex = 0;
            this.editor.UseDisabledRenderingForReadOnlyMode = true;
            this.editor.ViewMouseDown += new EditorViewMouseEventHandler(this.editor_ViewMouseDown);
            this.editor.ViewMouseHover += new EditorViewMouseEventHandler(this.editor_ViewMouseHover);
            // 
            // MainForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(810, 583);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.editor);
            this.Controls.Add(this.editor2Label);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Line and Span Indicators";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Uses the "Breakpoint" layer at priority 200 and covers the current selection; an empty
        /// selection is refused inside AddSpanIndicator.
        /// </summary>
        private void addBreakpointIndicatorButton_Click(object sender, EventArgs e)
        {
            this.AddSpanIndicator("Breakpoint", 200, new BreakpointSpanIndicator(), editor.SelectedView.Selection.TextRange);
            editor.Focus();
        }

        /// <summary>
        /// Goes to its own layer at priority 1000 and uses the colour from the error colour button.
        /// </summary>
        private void addCustomIndicatorButton_Click(object sender, EventArgs e)
        {
            this.AddSpanIndicator("Custom", 1000, new CustomSpanIndicator(this.errorIndicatorColorColorButton.Color), editor.SelectedView.Selection.TextRange);
            editor.Focus();
        }

        /// <summary>
        /// Uses the "Syntax error" layer at priority 900, with a wavy line drawn in the chosen
        /// colour.
        /// </summary>
        private void addErrorIndicatorButton_Click(object sender, EventArgs e)
        {
            this.AddSpanIndicator("Syntax error", 900, new WaveLineSpanIndicator(this.errorIndicatorColorColorButton.Color), editor.SelectedView.Selection.TextRange);
            editor.Focus();
        }

        private void bookmarkClearButton_Click(object sender, EventArgs e)
        {
            // Removes bookmarks by name across the whole document, including ones with
            // CanNavigateTo turned off.
            editor.Document.LineIndicators.Clear(BookmarkLineIndicator.DefaultName);
            editor.Focus();
        }

        private void bookmarkEnableButton_Click(object sender, EventArgs e)
        {
            // IndexOf gives -1 when the caret's line has no bookmark, and the branch below is then
            // skipped.
            int index = editor.SelectedView.CurrentDocumentLine.LineIndicators.IndexOf(BookmarkLineIndicator.DefaultName);
            if (index != -1)
            {
                ((BookmarkLineIndicator)(editor.SelectedView.CurrentDocumentLine.LineIndicators[index])).CanNavigateTo = !((BookmarkLineIndicator)(editor.SelectedView.CurrentDocumentLine.LineIndicators[index])).CanNavigateTo;
                // The glyph depends on CanNavigateTo, so the editor is repainted to show the
                // flipped state.
                this.editor.Invalidate();
            }
            this.editor.Focus();
        }

        private void bookmarkNextButton_Click(object sender, EventArgs e)
        {
            // Moves to the next line that holds an indicator with the bookmark name.
            editor.SelectedView.GotoNextLineIndicator(BookmarkLineIndicator.DefaultName);
            editor.Focus();
        }

        private void bookmarkPreviousButton_Click(object sender, EventArgs e)
        {
            editor.SelectedView.GotoPreviousLineIndicator(BookmarkLineIndicator.DefaultName);
            editor.Focus();
        }

        private void bookmarkToggleButton_Click(object sender, EventArgs e)
        {
            // Removes any bookmark on the caret's line, or adds a new one to the document at the
            // caret's line number, so each click reverses the previous one.
            if (editor.SelectedView.CurrentDocumentLine.LineIndicators.Contains(BookmarkLineIndicator.DefaultName))
            {
                editor.SelectedView.CurrentDocumentLine.LineIndicators.Clear(BookmarkLineIndicator.DefaultName);
            }
            else
            {
                // Toggle bookmark on/off
                editor.Document.LineIndicators.Add(new BookmarkLineIndicator(), editor.Caret.DocumentPosition.Line);
            }
            editor.Focus();
        }

        private void clearIndicatorsButton_Click(object sender, EventArgs e)
        {
            // Drops every layer, so the next add recreates its layer with the priority passed in
            // at that time.
            editor.Document.SpanIndicatorLayers.Clear();
        }

        private void editor_ViewMouseDown(object sender, EditorViewMouseEventArgs e)
        {
            // Only double-clicks are handled; single clicks fall through.
            if (e.Clicks == 2)
            {
                switch (e.HitTestResult.Target)
                {
                    case SyntaxEditorHitTestTarget.IndicatorMargin:
                        // Only handle if it's the first display line for the doc line
                        if (e.HitTestResult.DisplayLine.IsFirstForDocumentLine)
                        {
                            Indicator[] indicators = e.HitTestResult.DocumentLine.GetAllVisibleIndicators();
                            // Scans from the end and reports the first glyph-bearing indicator it
                            // finds. For example, with three indicators where only the ones at
                            // index 0 and 1 have glyphs, it checks index 2, then reports index 1.
                            for (int i = indicators.Length - 1; i >= 0; i--)
                            {
                                Indicator indicator = indicators[i];
                                if (indicator.HasGlyph)
                                {
                                    MessageBox.Show(string.Format("You double-clicked a '{0}' indicator glyph.", indicator.Name));
                                    break;
                                }
                            }
                        }
                        break;
                }
            }
        }

        private void editor_ViewMouseHover(object sender, EditorViewMouseEventArgs e)
        {
            switch (e.HitTestResult.Target)
            {
                case SyntaxEditorHitTestTarget.IndicatorMargin:
                    // Only handle if it's the first display line for the doc line
                    if (e.HitTestResult.DisplayLine.IsFirstForDocumentLine)
                    {
                        Indicator[] indicators = e.HitTestResult.DocumentLine.GetAllVisibleIndicators();
                        for (int i = indicators.Length - 1; i >= 0; i--)
                        {
                            Indicator indicator = indicators[i];
                            if (indicator.HasGlyph)
                            {
                                e.ToolTipText = string.Format("A <b>{0}</b> indicator is under the mouse.", indicator.Name);
                                break;
                            }
                        }
                    }
                    break;

                case SyntaxEditorHitTestTarget.Text:
                    // An offset of -1 means the pointer is not over a character, so no tooltip is
                    // built.
                    if (e.HitTestResult.Offset != -1)
                    {
                        // Queries a one-character range at the pointer. For example, offset 455
                        // gives the range 455 to 456, which lies inside the breakpoint span 454 to
                        // 464 added at start-up.
                        SpanIndicator[] indicators = editor.Document.SpanIndicatorLayers.GetIndicatorsForTextRange(new TextRange(e.HitTestResult.Offset, e.HitTestResult.Offset + 1), true);
                        // When several span indicators cover the character, the last one in the
                        // returned array is the one named in the tooltip.
                        if ((indicators != null) && (indicators.Length > 0))
                            e.ToolTipText = string.Format("A <b>{0}</b> span indicator is under the mouse with the range <b>{1}</b>.", indicators[indicators.Length - 1].Name, indicators[indicators.Length - 1].TextRange);
                    }
                    break;
            }
        }

        private void enableDisableBreakpointIndicatorButton_Click(object sender, EventArgs e)
        {
            // The indexer returns null when no breakpoint has been added yet, or after the layers
            // were cleared.
            SpanIndicatorLayer spanIndicatorLayer = editor.Document.SpanIndicatorLayers["Breakpoint"];
            if (spanIndicatorLayer != null)
            {
                // Get the indicators at the caret position
                SpanIndicator[] indicators = spanIndicatorLayer.GetIndicatorsForTextRange(new TextRange(editor.Caret.Offset));
                if (indicators != null)
                {
                    // The cast holds because only BreakpointSpanIndicator instances are ever added
                    // under the "Breakpoint" key.
                    foreach (BreakpointSpanIndicator indicator in indicators)
                        indicator.Enabled = !indicator.Enabled;

                    this.editor.Invalidate();
                }
            }
            this.editor.Focus();
        }

        private void selectionBackColorColorButton_ColorChanged(object sender, EventArgs e)
        {
            // Alpha is 200 when semi-transparent is checked and 255 otherwise. For example, a
            // chosen colour with components R, G and B becomes ARGB(200, R, G, B).
            editor.RendererResolved.SelectionFocusedBackColor = Color.FromArgb(this.selectionSemiTransparentCheckBox.Checked ? 200 : 255, this.selectionBackColorColorButton.Color);
            this.editor.Focus();
        }

        private void selectionBorderColorColorButton_ColorChanged(object sender, EventArgs e)
        {
            editor.RendererResolved.SelectionFocusedBorderColor = this.selectionBorderColorColorButton.Color;
            this.editor.Focus();
        }

        private void selectionForeColorColorButton_ColorChanged(object sender, EventArgs e)
        {
            editor.RendererResolved.SelectionFocusedForeColor = this.selectionForeColorColorButton.Color;
            this.editor.Focus();
        }

        private void selectionSemiTransparentCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Reapplies the current back colour so that only its alpha changes.
            this.selectionBackColorColorButton_ColorChanged(sender, e);
        }

        /// <summary>
        /// Adds a span indicator to a layer for the specified text range.
        /// </summary>
        /// <param name="layerKey">The key of the layer.</param>
        /// <param name="layerDisplayPriority">A value indicating the display priority of the layer.</param>
        /// <param name="indicator">The indicator to add to the layer.</param>
        /// <param name="textRange">The <see cref="TextRange"/> of the indicator.</param>
        private void AddSpanIndicator(string layerKey, int layerDisplayPriority, SpanIndicator indicator, TextRange textRange)
        {
            // A zero-length range means nothing is selected, so nothing is added and no layer is
            // created.
            if (textRange.AbsoluteLength == 0)
            {
                MessageBox.Show("Please make a selection first.");
                return;
            }

            // Try to retreive a layer
            SpanIndicatorLayer layer = editor.Document.SpanIndicatorLayers[layerKey];

            // Create a new layer if we do not have one...
            if (layer == null)
            {
                // The priority takes effect only when the layer is created. Later calls with the
                // same key but a different priority reuse the existing layer and ignore the new
                // value.
                layer = new SpanIndicatorLayer(layerKey, layerDisplayPriority);
                editor.Document.SpanIndicatorLayers.Add(layer);
            }

            // Make sure the indicator doesn't overlap with any others in the layer
            if (layer.OverlapsWith(textRange))
            {
                // Overlaps are checked only within this one layer. Indicators in different layers,
                // such as a breakpoint and a wavy line, may cover the same text.
                MessageBox.Show("Span indicators within the same layer may not overlap.");
                return;
            }

            // Add the indicator
            layer.Add(indicator, textRange);
        }
    }
}
