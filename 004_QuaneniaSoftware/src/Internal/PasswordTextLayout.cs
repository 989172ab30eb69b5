#define CODE_ANALYSIS
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.TextFormatting;

namespace QuaneniaSoftware.Internal
{
    /// <summary>
    /// Represents a masked read-only run of text.
    /// </summary>
    /// <threadsafety static="true" instance="false" />
    /// <preliminary />
    internal class PasswordTextLayout : TextViewBase
    {

        /// <summary>
        /// Passed to FormatLine as the paragraph width, so the mask row is laid out as one line
        /// against this fixed width.
        /// </summary>
        private const double MaximumLineWidth = 3578000;

        private double fontSize;
        private int characterCount;
        private char passwordChar;
        private FlowDirection flowDirection;
        private TextFormattingMode textFormattingMode;
        private Typeface typeface;
        /// <summary>
        /// Built on first use by TextLine and then reused. Every input to it is set only in a
        /// constructor, so the cached line never needs rebuilding.
        /// </summary>
        private TextLine textLine;

        /// <summary>
        /// Initializes a new instance of the <see cref="PasswordTextLayout"/> class.
        /// </summary>
        /// <param name="fontFamily">The font family.</param>
        /// <param name="fontSize">The size of font in which to render the text.</param>
        /// <param name="fontStyle">The font style.</param>
        /// <param name="fontWeight">The font weight.</param>
        /// <param name="foreground">The foreground brush.</param>
        /// <param name="textFormattingMode">The <see cref="TextFormattingMode" />.</param>
        /// <param name="flowDirection">The flow direction.</param>
        /// <param name="characterCount">The number of masked characters to display.</param>
        /// <param name="passwordChar">The masking character.</param>
        public PasswordTextLayout(FontFamily fontFamily, double fontSize, FontStyle fontStyle, FontWeight fontWeight, Brush foreground, TextFormattingMode textFormattingMode, FlowDirection flowDirection, int characterCount, char passwordChar) {
            // The geometry constructor chains to this one, so every field set here is already in
            // place when its body measures with GetTypeface, GetFontSize and Foreground.
            SetFontSize(fontSize);
            Foreground = foreground;
            SetTextFormattingMode(textFormattingMode);
            this.flowDirection = flowDirection;
            this.SetTypeface(new Typeface(fontFamily, fontStyle, fontWeight, FontStretches.Normal));
            this.SetCharacterCount(characterCount);
            this.SetMaskCharacter(passwordChar);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PasswordTextLayout"/> class.
        /// </summary>
        /// <param name="fontFamily">The font family.</param>
        /// <param name="fontSize">The size of font in which to render the text.</param>
        /// <param name="fontStyle">The font style.</param>
        /// <param name="fontWeight">The font weight.</param>
        /// <param name="foreground">The foreground brush.</param>
        /// <param name="textFormattingMode">The <see cref="TextFormattingMode" />.</param>
        /// <param name="flowDirection">The flow direction.</param>
        /// <param name="characterCount">The number of masked characters to display.</param>
        /// <param name="passwordGeometry">The geometry to use for rendering a mask character.</param>
        public PasswordTextLayout(FontFamily fontFamily, double fontSize, FontStyle fontStyle, FontWeight fontWeight, Brush foreground, TextFormattingMode textFormattingMode, FlowDirection flowDirection, int characterCount, Geometry passwordGeometry) : this(fontFamily, fontSize, fontStyle, fontWeight, foreground, textFormattingMode, flowDirection, characterCount, (char)0) {
            // The chained call passed (char)0 as the mask character. That character is used only
            // while PasswordGeometry is null, and this body always leaves a geometry set.
            this.PasswordGeometry = passwordGeometry;

            // If the geometry was not specified, build a default ellipse sized from the font
            if (this.PasswordGeometry == null) {
                // Only the width of the bullet is needed, so the flow direction is fixed at
                // left-to-right and does not follow this.flowDirection.
                var formattedText = new FormattedText("•", CultureInfo.CurrentUICulture, FlowDirection.LeftToRight, GetTypeface(), GetFontSize(), Foreground, null, textFormattingMode);
                // The dot's diameter is 70% of the bullet width, rounded down and never negative.
                // A 10.0 wide bullet gives 7; a 6.5 wide bullet gives 4.55, which becomes 4.
                var size = Math.Max(0, Math.Floor(formattedText.WidthIncludingTrailingWhitespace * 0.7d));

                // A square bounds gives a circle anchored at the origin. A size of 0 gives a
                // zero-sized ellipse.
                this.PasswordGeometry = new EllipseGeometry(new Rect(0, 0, size, size));
            }
        }

        /// <summary>
        /// Gets the maximum character index for the caret.
        /// </summary>
        /// <value>
        /// The maximum character index for the caret, which is the number of masked characters.
        /// </value>
        public override int CaretMaximum {
            get {
                // Caret positions run from 0 to the mask count inclusive. Five masks allow six
                // positions.
                return this.GetCharacterCount();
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
        /// Gets the foreground brush.
        /// </summary>
        /// <value>A <see cref="Brush"/> that determines the foreground color of the run's text.</value>
        public Brush Foreground { get; private set; }

        /// <summary>
        /// Gets the number of masked characters to display.
        /// </summary>
        /// <returns>The number of masked characters to display.</returns>
        public int GetCharacterCount() {
            return this.characterCount;
        }

        private void SetCharacterCount(int value) {
            this.characterCount = value;
        }

        /// <summary>
        /// Gets the masking character.
        /// </summary>
        /// <returns>The masking character.</returns>
        public char GetMaskCharacter() {
            return this.passwordChar;
        }

        private void SetMaskCharacter(char value) {
            this.passwordChar = value;
        }

        /// <summary>
        /// Gets the geometry to use for rendering a mask character.
        /// </summary>
        public Geometry PasswordGeometry { get; private set; }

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
                    // Masks are centred vertically, whereas plain text sits on the baseline.
                    var runProperties = new EditorRunProperties(GetTypeface(), GetFontSize(), Foreground, null, null, BaselineAlignment.Center);
                    TextSource characterBuffer;

                    // Check for a password geometry
                    if (this.PasswordGeometry != null) {
                        characterBuffer = new GeometryTextSource(this.PasswordGeometry, this.GetCharacterCount(), false, runProperties, this.GetTextFormattingMode());
                    }
                    else {
                        // A count of 0 gives an empty string. A negative count makes the String
                        // constructor throw.
                        var str = new String(this.GetMaskCharacter(), this.GetCharacterCount());
                        characterBuffer = new StringTextSource(str, runProperties);
                    }

                    var textParagraphProperties = new EditorParagraphProperties(runProperties, this.flowDirection);
                    // Uses the same formatting mode that sized the default dot, so the measured
                    // width and the laid-out width agree.
                    var textFormatter = TextFormatter.Create(this.GetTextFormattingMode());
                    // Starts at character 0 with no previous line break, so the whole row is
                    // formatted as the first line of a paragraph.
                    this.textLine = textFormatter.FormatLine(characterBuffer, 0, MaximumLineWidth, textParagraphProperties, null);
                }
                return this.textLine;
            }
        }

        /// <summary>
        /// Gets the typeface to be used for formatting.
        /// </summary>
        /// <returns>The typeface to be used for formatting.</returns>
        public Typeface GetTypeface() {
            return this.typeface;
        }

        private void SetTypeface(Typeface value) {
            this.typeface = value;
        }

    } // Class
}
