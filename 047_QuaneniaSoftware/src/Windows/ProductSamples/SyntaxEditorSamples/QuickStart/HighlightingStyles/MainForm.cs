/*
 * Shows how the syntax editor renders different highlighting styles. The constructor first runs
 * InitializeComponent, which must come first because it creates the editor and its document. It
 * then builds a dynamic language whose default lexical state holds one regex pattern group per
 * style, and assigns that language to the editor's document. Each time the selection changes, the
 * handler reads the style of the token under the caret and shows it in two preview controls; the
 * second preview uses a copy with a larger font.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using QuaneniaSoftware.ComponentModel;
using QuaneniaSoftware.SyntaxEditor;
using QuaneniaSoftware.SyntaxEditor.Addons.Dynamic;

namespace QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.QuickStart.HighlightingStyles {
	/// <summary>
	/// Represents the main application form.
	/// </summary>
	public class MainForm : System.Windows.Forms.Form {

		/// <summary>
		/// The only editor on the form; its document text comes from the form's resources and is
		/// lexed with the sample language.
		/// </summary>
		private QuaneniaSoftware.SyntaxEditor.SyntaxEditor editor;
		private System.Windows.Forms.Label editor2Label;
		/// <summary>
		/// Shows the caret token's style as it is, and acts as the source for the zoomed preview.
		/// </summary>
		private TextStylePreview sampleLabel;
		private System.Windows.Forms.Label label5;
		/// <summary>
		/// Shows an enlarged copy of the style in sampleLabel and is only updated when that style
		/// is not null.
		/// </summary>
		private TextStylePreview zoomedInSampleLabel;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		
		/// <summary>
		/// Initializes a new instance of the MainForm class.
		/// </summary>
		public MainForm() {
			//
			// Required for Windows Forms Designer support
			//
            this.InitializeComponent();

            // Create a sample language
		    DynamicSyntaxLanguage sampleLanguage = new DynamicSyntaxLanguage("Sample", false);
	        
			// Add patterns that are complex

			sampleLanguage.DefaultLexicalState.LexicalPatternGroups.Add(new LexicalPatternGroup(LexicalPatternType.Regex, @"""[^""\n]*""", 
				new HighlightingStyle("H1", null, Color.Green, Color.Empty, DefaultableBoolean.True, DefaultableBoolean.Default, HighlightingStyleLineStyle.Default), "BoldGreen"));

			// Single-quoted text on one line, for example 'abc', gets black text on a yellow
			// background; the italic and bold arguments stay Default.
			sampleLanguage.DefaultLexicalState.LexicalPatternGroups.Add(new LexicalPatternGroup(LexicalPatternType.Regex, @"'[^'\n]*'", 
				new HighlightingStyle("H2", null, Color.Black, Color.Yellow, DefaultableBoolean.Default, DefaultableBoolean.Default, HighlightingStyleLineStyle.Default), "YellowBackground"));

			// Backtick spans get white italic text on aquamarine, with the italic argument set to
			// True.
			sampleLanguage.DefaultLexicalState.LexicalPatternGroups.Add(new LexicalPatternGroup(LexicalPatternType.Regex, @"`[^`\n]*`", 
				new HighlightingStyle("H3", null, Color.White, Color.MediumAquamarine, DefaultableBoolean.Default, DefaultableBoolean.True, HighlightingStyleLineStyle.Default), "ItalicAquaBackground"));

			// Empty fore and back colors leave the text colors alone, so this style only adds a
			// purple dashed underline to #...# spans.
			sampleLanguage.DefaultLexicalState.LexicalPatternGroups.Add(new LexicalPatternGroup(LexicalPatternType.Regex, @"#[^#\n]*#", 
				new HighlightingStyle("H4", null, Color.Empty, Color.Empty, DefaultableBoolean.Default, DefaultableBoolean.Default, HighlightingStyleLineStyle.Dash) { UnderlineColor = Color.Purple }, "PurpleDashUnderline"));

			// This also matches backtick spans, and it takes one optional trailing colon, so `x`:
			// matches three characters plus the colon.
			sampleLanguage.DefaultLexicalState.LexicalPatternGroups.Add(new LexicalPatternGroup(LexicalPatternType.Regex, @"`[^`\n]*`:?", 
				new HighlightingStyle("H5", null, Color.Empty, Color.Empty, DefaultableBoolean.Default, DefaultableBoolean.Default, HighlightingStyleLineStyle.Wave) { UnderlineColor = Color.Maroon }, "MaroonWave"));

			// Text in angle brackets, such as <tag>, gets a solid blue underline drawn at double
			// weight.
			sampleLanguage.DefaultLexicalState.LexicalPatternGroups.Add(new LexicalPatternGroup(LexicalPatternType.Regex, @"<[^>\n]*>", 
				new HighlightingStyle("H6", null, Color.Empty, Color.Empty, DefaultableBoolean.Default, DefaultableBoolean.Default, HighlightingStyleLineStyle.Solid) { UnderlineColor = Color.Blue, UnderlineWeight = HighlightingStyleLineWeight.Double }, "DoubleBlueUnderline"));

			// Strike-out properties set here; the underline style argument stays Default.
			sampleLanguage.DefaultLexicalState.LexicalPatternGroups.Add(new LexicalPatternGroup(LexicalPatternType.Regex, @"~[^~\n]*~", 
				new HighlightingStyle("H7", null, Color.Empty, Color.Empty, DefaultableBoolean.Default, DefaultableBoolean.Default, HighlightingStyleLineStyle.Default) { StrikeOutColor = Color.Red, StrikeOutStyle = HighlightingStyleLineStyle.Dot }, "RedDottedStrikeOut"));

			// Same as the tilde style, but solid, orange and double weight.
			sampleLanguage.DefaultLexicalState.LexicalPatternGroups.Add(new LexicalPatternGroup(LexicalPatternType.Regex, @"![^!\n]*!", 
				new HighlightingStyle("H8", null, Color.Empty, Color.Empty, DefaultableBoolean.Default, DefaultableBoolean.Default, HighlightingStyleLineStyle.Default) { StrikeOutColor = Color.Orange, StrikeOutStyle = HighlightingStyleLineStyle.Solid, StrikeOutWeight = HighlightingStyleLineWeight.Double }, "DoubleOrangeStrikeOut"));

			// \s also matches newlines, so *two words* matches and a span can cross lines;
			// punctuation inside stops the match.
			sampleLanguage.DefaultLexicalState.LexicalPatternGroups.Add(new LexicalPatternGroup(LexicalPatternType.Regex, @"\*(\w|\s)*\*", 
				new HighlightingStyle("H9", null, Color.Empty, Color.Empty, DefaultableBoolean.Default, DefaultableBoolean.Default, HighlightingStyleLineStyle.Default) { BorderColor = Color.Lime, BorderCornerStyle = HighlightingStyleBorderCornerStyle.Rounded, BorderStyle = HighlightingStyleLineStyle.Solid }, "RoundedGreenBorder"));

			// Only word characters may appear between the slashes, so /abc/ and // match but /a b/
			// does not.
			sampleLanguage.DefaultLexicalState.LexicalPatternGroups.Add(new LexicalPatternGroup(LexicalPatternType.Regex, @"/\w*/", 
				new HighlightingStyle("H10", null, Color.Empty, Color.Empty, DefaultableBoolean.Default, DefaultableBoolean.Default, HighlightingStyleLineStyle.Default) { BorderColor = Color.Brown, BorderStyle = HighlightingStyleLineStyle.Dash }, "DashedBrownBorder"));
			
			// Greedy .* runs to the last brace on the line, so "{a} x {b}" matches as one span in
			// 8pt Courier New.
			sampleLanguage.DefaultLexicalState.LexicalPatternGroups.Add(new LexicalPatternGroup(LexicalPatternType.Regex, @"{.*}", 
				new HighlightingStyle("H11", null, Color.DarkBlue, Color.Empty, DefaultableBoolean.True, DefaultableBoolean.Default, HighlightingStyleLineStyle.Default) { FontFamilyName = "Courier New", FontSize = 8 }, "CourierNew8pt"));

			// Combines foreground, background, bold, italic, a solid crimson underline, a dotted
			// border and a font change in a single style. The greedy match runs to the last ] on
			// the line.
			sampleLanguage.DefaultLexicalState.LexicalPatternGroups.Add(new LexicalPatternGroup(LexicalPatternType.Regex, @"\[(.|\w)*\]", 
				new HighlightingStyle("H12", null, Color.SlateBlue, Color.LightYellow, DefaultableBoolean.True, DefaultableBoolean.True, HighlightingStyleLineStyle.Solid) { BorderColor = Color.DarkGoldenrod, BorderStyle = HighlightingStyleLineStyle.Dot, 
				FontFamilyName = "Arial", FontSize = 10, UnderlineColor = Color.Crimson }, "ReallyComplexHighlightingStyle"));

			// Set the language
			this.editor.Document.Language = sampleLanguage;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// No resources of its own to release, so disposal passes straight to the base form.
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            QuaneniaSoftware.SyntaxEditor.Document document1 = new QuaneniaSoftware.SyntaxEditor.Document();
            this.editor2Label = new System.Windows.Forms.Label();
            this.editor = new QuaneniaSoftware.SyntaxEditor.SyntaxEditor();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.sampleLabel = new QuaneniaSoftware.SyntaxEditor.TextStylePreview();
            this.label5 = new System.Windows.Forms.Label();
            this.zoomedInSampleLabel = new QuaneniaSoftware.SyntaxEditor.TextStylePreview();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // editor2Label
            // 
            this.editor2Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.editor2Label.Location = new System.Drawing.Point(9, 9);
            this.editor2Label.Name = "editor2Label";
            this.editor2Label.Size = new System.Drawing.Size(659, 49);
            this.editor2Label.TabIndex = 5;
            this.editor2Label.Text = resources.GetString("editor2Label.Text");
            // 
            // editor
            // 
            this.editor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            document1.Text = resources.GetString("document1.Text");
            this.editor.Document = document1;
            this.editor.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editor.Location = new System.Drawing.Point(12, 60);
            this.editor.Name = "editor";
            this.editor.SelectionMarginWidth = 6;
            this.editor.Size = new System.Drawing.Size(445, 300);
            this.editor.SplitType = QuaneniaSoftware.SyntaxEditor.SyntaxEditorSplitType.None;
            this.editor.TabIndex = 0;
            this.editor.UseDisabledRenderingForReadOnlyMode = true;
            this.editor.SelectionChanged += new QuaneniaSoftware.SyntaxEditor.SelectionEventHandler(this.editor_SelectionChanged);
            // 
            // sampleLabel
            // 
            this.sampleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sampleLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sampleLabel.Location = new System.Drawing.Point(469, 79);
            this.sampleLabel.Name = "sampleLabel";
            this.sampleLabel.Size = new System.Drawing.Size(199, 56);
            this.sampleLabel.TabIndex = 115;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(466, 63);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(151, 13);
            this.label5.TabIndex = 116;
            this.label5.Text = "Highlighting Style Under Caret:";
            // 
            // zoomedInSampleLabel
            // 
            this.zoomedInSampleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zoomedInSampleLabel.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zoomedInSampleLabel.Location = new System.Drawing.Point(469, 164);
            this.zoomedInSampleLabel.Name = "zoomedInSampleLabel";
            this.zoomedInSampleLabel.Size = new System.Drawing.Size(199, 56);
            this.zoomedInSampleLabel.TabIndex = 116;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(466, 148);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 117;
            this.label1.Text = "Zoomed In:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Location = new System.Drawing.Point(466, 237);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(202, 126);
            this.label2.TabIndex = 118;
            this.label2.Text = resources.GetString("label2.Text");
            // 
            // MainForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(681, 370);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.zoomedInSampleLabel);
            this.Controls.Add(this.sampleLabel);
            this.Controls.Add(this.editor);
            this.Controls.Add(this.editor2Label);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Highlighting Styles";
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion

        /// <summary>
        /// Raised for every selection change, including caret moves with an empty selection.
        /// </summary>
        private void editor_SelectionChanged(object sender, SelectionEventArgs e) {
            // Tokens that carry no style yield null here, which clears the unzoomed preview.
            this.sampleLabel.HighlightingStyle = this.editor.SelectedView.GetCurrentToken().HighlightingStyle;

            // Zoomed in performs special processing
            if (this.sampleLabel.HighlightingStyle != null) {
                // Enlarges a clone, so the +6 change stays off the style object shared with
                // sampleLabel and the language's pattern group.
                var clonedHighlightingStyle = this.sampleLabel.HighlightingStyle.Clone();
                // Only styles with a set size are enlarged, for example 8 to 14 for H11 and 10 to
                // 16 for H12.
                if (clonedHighlightingStyle.FontSize > 0)
                    clonedHighlightingStyle.FontSize += 6;
                // Reached only for a non-null style; when the caret sits on unstyled text, this
                // preview keeps showing the last style.
                this.zoomedInSampleLabel.HighlightingStyle = clonedHighlightingStyle;
            }
        }
    }
}
