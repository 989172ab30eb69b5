using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.TextFormatting;

namespace QuaneniaSoftware.Internal
{
    /// <summary>
    /// Represents a read-only run of text.
    /// </summary>
    /// <threadsafety static="true" instance="false" />
    /// <preliminary />
    internal class PlainTextLayout : TextViewBase
    {

        /// <summary>
        /// Passed to FormatLine as the paragraph width, so the text is formatted as a single line
        /// against this fixed width.
        /// </summary>
        private const double MaximumLineWidth = 3578000;

        private FontFamily fontFamily;
        private double fontSize;
        private FontStyle fontStyle;
        private FontWeight fontWeight;
        private FlowDirection flowDirection;
        private TextFormattingMode textFormattingMode;
        /// <summary>
        /// Built on first use by TextLine and then reused. Text and the font settings are set only
        /// in the constructor, so the cache never goes stale.
        /// </summary>
        private TextLine textLine;

        /// <summary>
        /// Initializes a new instance of the <see cref="PlainTextLayout"/> class.
        /// </summary>
        /// <param name="fontFamily">The font family.</param>
        /// <param name="fontSize">The size of font in which to render the text.</param>
        /// <param name="fontStyle">The font style.</param>
        /// <param name="fontWeight">The font weight.</param>
        /// <param name="foreground">The foreground brush.</param>
        /// <param name="textFormattingMode">The <see cref="TextFormattingMode" />.</param>
        /// <param name="flowDirection">The flow direction.</param>
        /// <param name="text">Initial text within the run.</param>
        public PlainTextLayout(FontFamily fontFamily, double fontSize, FontStyle fontStyle, FontWeight fontWeight, Brush foreground, TextFormattingMode textFormattingMode, FlowDirection flowDirection, string text) {
            SetFontFamily(fontFamily);
            SetFontSize(fontSize);
            SetFontStyle(fontStyle);
            SetFontWeight(fontWeight);
            Foreground = foreground;
            SetTextFormattingMode(textFormattingMode);
            this.flowDirection = flowDirection;
            // Text may be null; CaretMaximum treats null as length 0.
            Text = text;
        }

        /// <summary>
        /// Gets the maximum character index for the caret.
        /// </summary>
        /// <value>
        /// The maximum character index for the caret, which is the length of the text.
        /// </value>
        public override int CaretMaximum {
            get {
                // A null text has a single caret position, the same as an empty string.
                if (this.Text == null) {
                    return 0;
                }

                // Positions run from 0 to Length inclusive, so "abc" allows four positions.
                return this.Text.Length;
            }
        }

        /// <summary>
        /// Gets the minimum character index for the caret.
        /// </summary>
        /// <value>
        /// The minimum character index for the caret, which is always zero.
        /// </value>
        public override int CaretMinimum {
            get {
                return 0;
            }
        }

        /// <summary>
        /// Gets the flow direction.
        /// </summary>
        /// <value>
        /// The flow direction.
        /// </value>
        public override FlowDirection FlowDirection {
            get { return this.flowDirection; }
        }

        /// <summary>
        /// Gets the font family.
        /// </summary>
        /// <returns>The font family used to draw the glyphs.</returns>
        public FontFamily GetFontFamily() {
            return this.fontFamily;
        }

        private void SetFontFamily(FontFamily value) {
            this.fontFamily = value;
        }

        /// <summary>
        /// Gets the size of font in which to render the text.
        /// </summary>
        /// <returns>The size of font in which to render the text, in pixel.</returns>
        public double GetFontSize() {
            return this.fontSize;
        }

        private void SetFontSize(double value) {
            this.fontSize = value;
        }

        /// <summary>
        /// Gets the font style.
        /// </summary>
        /// <returns>The style of text used for the run.</returns>
        public FontStyle GetFontStyle() {
            return this.fontStyle;
        }

        private void SetFontStyle(FontStyle value) {
            this.fontStyle = value;
        }

        /// <summary>
        /// Gets the font weight.
        /// </summary>
        /// <returns>The bold, semi-bold, normal, etc., type face applied to a run.</returns>
        public FontWeight GetFontWeight() {
            return this.fontWeight;
        }

        private void SetFontWeight(FontWeight value) {
            this.fontWeight = value;
        }

        /// <summary>
        /// Gets the foreground brush.
        /// </summary>
        /// <value>A <see cref="Brush"/> that determines the foreground color of the run's text.</value>
        public Brush Foreground { get; private set; }

        /// <summary>
        /// Gets the text value.
        /// </summary>
        /// <value>The text value assigned to the run.</value>
        public string Text { get; private set; }

        /// <summary>
        /// Gets the <see cref="TextFormattingMode" />.
        /// </summary>
        /// <returns>The <see cref="TextFormattingMode" />.</returns>
        public TextFormattingMode GetTextFormattingMode() {
            return this.textFormattingMode;
        }

        private void SetTextFormattingMode(TextFormattingMode value) {
            this.textFormattingMode = value;
        }

        /// <summary>
        /// Gets the <see cref="TextLine" />.
        /// </summary>
        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope")]
        protected override TextLine TextLine {
            get {
                if (this.textLine == null) {
                    // The typeface is rebuilt from the stored parts with a normal stretch. Unlike
                    // the password layout, text sits on the baseline rather than being centred.
                    var runProperties = new EditorRunProperties(new Typeface(GetFontFamily(), GetFontStyle(), GetFontWeight(), FontStretches.Normal), GetFontSize(), Foreground, null, null, BaselineAlignment.Baseline);
                    var inlineRunTextParagraphProperties = new EditorParagraphProperties(runProperties, this.flowDirection);
                    var inlineRunTextSource = new StringTextSource(this.Text, runProperties);
                    // The formatter uses the stored formatting mode, so layout follows the mode
                    // chosen by the caller.
                    var textFormatter = TextFormatter.Create(this.GetTextFormattingMode());
                    // Starts at character 0 with no previous line break, so the line covers the
                    // text from its start.
                    this.textLine = textFormatter.FormatLine(inlineRunTextSource, 0, MaximumLineWidth, inlineRunTextParagraphProperties, null);
                }

                return this.textLine;
            }
        }

    } // Class
}
