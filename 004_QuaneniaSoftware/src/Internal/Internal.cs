/*
 * Text-layout helpers for editor controls. VectorText turns a nullable Vector into delimited text
 * and back, and merges an edit into only the selected components. The TextSource subclasses give a
 * WPF TextFormatter text runs by character index; each returns an empty preceding-text span and a
 * one-character TextEndOfLine once the index passes its content. EditorRunProperties and
 * EditorParagraphProperties supply fixed single-line formatting. GeometryEmbeddedObject draws a
 * geometry repeated across cells; it is used as a prompt placeholder by MaskedTextSource and
 * GeometryTextSource.
 */
using QuaneniaSoftware.Windows.Controls.Editors;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.TextFormatting;
namespace QuaneniaSoftware.Internal
{
	/// <summary>
	/// Stateless conversions between nullable Vector values and text. They use NumberFormatHelper's
	/// delimiter and number formatting.
	/// </summary>
	internal static class VectorText
	{
		/// <summary>
		/// Returns null for null or empty text, or when the pattern does not match. Otherwise regex
		/// groups 1 and 2 are parsed with the given format and become X and Y.
		/// </summary>
		public static Vector? ParseVector(string text, string format)
		{
			if (string.IsNullOrEmpty(text))
			{
				return null;
			}
			// The pattern is rebuilt on every call by inserting the current
			// NumberFormatHelper.Delimiter into a resource pattern, so a changed delimiter takes
			// effect on the next parse.
			Regex regex = new Regex(string.Format(CultureInfo.InvariantCulture, ResourceStrings.oHi(33648), NumberFormatHelper.Delimiter), RegexOptions.Singleline);
			Match match = regex.Match(text);
			if (match.Success)
			{
				double? num = NumberFormatHelper.ParseNullableDouble(match.Groups[1].Value, format);
				double x = num.Value;
				double? num2 = NumberFormatHelper.ParseNullableDouble(match.Groups[2].Value, format);
				double y = num2.Value;
				return new Vector(x, y);
			}
			return null;
		}

		/// <summary>
		/// Writes X, then a separator made of the delimiter plus a resource suffix, then Y, each
		/// formatted with the given format. A value with nothing in it gives null rather than an
		/// empty string.
		/// </summary>
		public static string FormatVector(Vector? value, string format)
		{
			if (!value.HasValue)
			{
				return null;
			}
			string text = NumberFormatHelper.Delimiter.ToString() + ResourceStrings.oHi(29496);
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append(NumberFormatHelper.FormatNullableDouble(value.Value.X, format));
			stringBuilder.Append(text);
			stringBuilder.Append(NumberFormatHelper.FormatNullableDouble(value.Value.Y, format));
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Keeps the old value for components the caller may not edit. Example: X only, old (3,4),
		/// new (7,9) gives (7,4); with old null the same edit gives (7,0), because missing old
		/// components default to 0. When All is editable, or new is null, the new value is returned
		/// unchanged, so a null new value clears the whole vector.
		/// </summary>
		public static Vector? MergeEditableParts(VectorEditableParts editableParts, Vector? oldValue, Vector? newValue)
		{
			if (VectorEditableParts.All == editableParts || !newValue.HasValue)
			{
				return newValue;
			}
			double x = ((!oldValue.HasValue) ? 0.0 : oldValue.Value.X);
			if ((editableParts & VectorEditableParts.X) != 0)
			{
				x = newValue.Value.X;
			}
			double y = ((!oldValue.HasValue) ? 0.0 : oldValue.Value.Y);
			if ((editableParts & VectorEditableParts.Y) != 0)
			{
				y = newValue.Value.Y;
			}
			return new Vector(x, y);
		}
	}
	/// <summary>
	/// Masked-input text source in which character index i maps to matchNodes[i] and every run has
	/// length 1. Constructors choose the prompt mode: none, a prompt character, or a prompt
	/// geometry.
	/// </summary>
	internal class MaskedTextSource : TextSource
	{
		private TextRunProperties defaultProperties;

		private IList<MatchNode> matchNodes;

		private TextRunProperties promptProperties;

		/// <summary>
		/// One shared empty span, returned for every GetPrecedingText call so no context is ever
		/// offered before the text.
		/// </summary>
		private static readonly TextSpan<CultureSpecificCharacterBufferRange> EmptyPrecedingText;

		private char? promptChar;

		private Geometry promptGeometry;

		private TextFormattingMode formattingMode;

		public char? PromptChar
		{
			get
			{
				return promptChar;
			}
			private set
			{
				promptChar = value;
			}
		}

		public Geometry PromptGeometry
		{
			get
			{
				return promptGeometry;
			}
			private set
			{
				promptGeometry = value;
			}
		}

		public TextFormattingMode GetFormattingMode()
		{
			return formattingMode;
		}

		private void SetFormattingMode(TextFormattingMode value)
		{
			formattingMode = value;
		}

		/// <summary>
		/// Built once when the type is first used, with the UI culture current at that moment.
		/// </summary>
		static MaskedTextSource()
		{
			EmptyPrecedingText = new TextSpan<CultureSpecificCharacterBufferRange>(0, new CultureSpecificCharacterBufferRange(CultureInfo.CurrentUICulture, new CharacterBufferRange(string.Empty, 0, 0)));
		}

		/// <summary>
		/// The run properties are required; a null node list is allowed and makes GetTextRun end
		/// the line at once.
		/// </summary>
		public MaskedTextSource(IList<MatchNode> textSpanSourceCollection, TextRunProperties properties, TextFormattingMode textFormattingMode)
		{
			if (properties == null)
			{
				throw new ArgumentNullException(ResourceStrings.oHi(35418));
			}
			matchNodes = textSpanSourceCollection;
			defaultProperties = properties;
			this.SetFormattingMode(textFormattingMode);
		}

		/// <summary>
		/// Prompt-character mode: unfilled positions draw promptChar using the separate prompt run
		/// properties.
		/// </summary>
		public MaskedTextSource(IList<MatchNode> textSpanSourceCollection, TextRunProperties properties, TextFormattingMode textFormattingMode, char promptChar, TextRunProperties promptCharTextRunProperties)
			: this(textSpanSourceCollection, properties, textFormattingMode)
		{
			if (promptCharTextRunProperties == null)
			{
				throw new ArgumentNullException(ResourceStrings.oHi(35470));
			}
			PromptChar = promptChar;
			promptProperties = promptCharTextRunProperties;
		}

		/// <summary>
		/// Prompt-geometry mode: unfilled positions draw the geometry as embedded objects; both the
		/// geometry and the prompt properties are required.
		/// </summary>
		public MaskedTextSource(IList<MatchNode> textSpanSourceCollection, TextRunProperties properties, TextFormattingMode textFormattingMode, Geometry promptGeometry, TextRunProperties promptCharTextRunProperties)
			: this(textSpanSourceCollection, properties, textFormattingMode)
		{
			if (promptGeometry == null)
			{
				throw new ArgumentNullException(ResourceStrings.oHi(35520));
			}
			if (promptCharTextRunProperties == null)
			{
				throw new ArgumentNullException(ResourceStrings.oHi(35470));
			}
			PromptGeometry = promptGeometry;
			promptProperties = promptCharTextRunProperties;
		}

		public override TextSpan<CultureSpecificCharacterBufferRange> GetPrecedingText(int textSourceCharacterIndex)
		{
			return EmptyPrecedingText;
		}

		public override int GetTextEffectCharacterIndexFromTextSourceCharacterIndex(int textSourceCharacterIndex)
		{
			return 0;
		}

		/// <summary>
		/// Returns one run per node. Literal nodes always show their character with the default
		/// properties. Acceptable nodes show theirs directly when any prompt is configured.
		/// </summary>
		public override TextRun GetTextRun(int textSourceCharacterIndex)
		{
			char? promptChar;
			char value2;
			if (matchNodes == null || textSourceCharacterIndex >= matchNodes.Count)
			{
				return new TextEndOfLine(1);
			}
			MatchNode node = matchNodes[textSourceCharacterIndex];
			if (node.IsLiteral() || (node.IsAcceptable() && (PromptGeometry != null || PromptChar.HasValue)))
			{
				char c = node.GetLiteralChar();
				return new TextCharacters(c.ToString(), 0, 1, defaultProperties);
			}
			// Reached only for acceptable nodes when there is neither a prompt geometry nor a
			// prompt character, so flag is always reset and the scans decide visibility.
			if (node.IsAcceptable())
			{
				bool flag = true;
				if (PromptGeometry == null)
				{
					promptChar = PromptChar;
					if (!promptChar.HasValue)
					{
						flag = false;
						// Walks backward through consecutive acceptable nodes looking for a
						// literal; a node that is neither literal nor acceptable stops the search.
						// Example: nodes [literal, acceptable, acceptable] make index 2 visible.
						for (int num = textSourceCharacterIndex - 1; num >= 0; num--)
						{
							MatchNode previousNode = matchNodes[num];
							if (previousNode.IsLiteral())
							{
								flag = true;
								break;
							}
							if (!previousNode.IsAcceptable())
							{
								break;
							}
						}
						if (!flag)
						{
							// The same search forward. If no literal is reachable either way, as
							// in [acceptable, acceptable], the character is hidden.
							for (int i = textSourceCharacterIndex + 1; i < matchNodes.Count; i++)
							{
								MatchNode nextNode = matchNodes[i];
								if (nextNode.IsLiteral())
								{
									flag = true;
									break;
								}
								if (!nextNode.IsAcceptable())
								{
									break;
								}
							}
						}
					}
				}
				if (flag)
				{
					char c2 = node.GetLiteralChar();
					return new TextCharacters(c2.ToString(), 0, 1, defaultProperties);
				}
				// TextHidden(1) uses up the index without drawing, keeping indices aligned with
				// matchNodes.
				return new TextHidden(1);
			}
			// Remaining nodes are neither literal nor acceptable: they draw the geometry prompt if
			// set, otherwise the prompt character, otherwise nothing.
			if (PromptGeometry != null)
			{
				return new GeometryEmbeddedObject(1, PromptGeometry, promptProperties, this.GetFormattingMode());
			}
			promptChar = PromptChar;
			if (promptChar.HasValue)
			{
				promptChar = PromptChar;
				value2 = promptChar.Value;
				return new TextCharacters(value2.ToString(), 0, 1, promptProperties);
			}
			return new TextHidden(1);
		}
	}
	/// <summary>
	/// Fixed paragraph settings for single-line editor text: left-aligned, no wrapping, no indent,
	/// no marker, and never a first line. Only the run properties and flow direction come from the
	/// caller.
	/// </summary>
	internal class EditorParagraphProperties : TextParagraphProperties
	{
		private EditorRunProperties defaultTextRunProperties;

		private FlowDirection flowDirection;

		public override TextRunProperties DefaultTextRunProperties => defaultTextRunProperties;

		public override bool FirstLineInParagraph => false;

		public override FlowDirection FlowDirection => flowDirection;

		public override double Indent => 0.0;

		public override double LineHeight => 0.0;

		public override TextAlignment TextAlignment => TextAlignment.Left;

		public override TextMarkerProperties TextMarkerProperties => null;

		public override TextWrapping TextWrapping => TextWrapping.NoWrap;

		public EditorParagraphProperties(EditorRunProperties defaultTextRunProperties, FlowDirection flowDirection)
		{
			if (defaultTextRunProperties == null)
			{
				throw new ArgumentNullException(ResourceStrings.oHi(35418));
			}
			this.defaultTextRunProperties = defaultTextRunProperties;
			this.flowDirection = flowDirection;
		}
	}
	/// <summary>
	/// Immutable run formatting fixed at construction. One em size serves for both hinting and
	/// rendering, and there are no text effects.
	/// </summary>
	internal class EditorRunProperties : TextRunProperties
	{
		private Brush background;

		private BaselineAlignment baselineAlignment;

		private CultureInfo cultureInfo;

		private double fontSize;

		private Brush foreground;

		private NumberSubstitution numberSubstitution;

		private TextDecorationCollection textDecorations;

		private Typeface typeface;

		public override Brush BackgroundBrush => background;

		public override BaselineAlignment BaselineAlignment => baselineAlignment;

		public override CultureInfo CultureInfo => cultureInfo;

		public override double FontHintingEmSize => fontSize;

		public override double FontRenderingEmSize => fontSize;

		public override Brush ForegroundBrush => foreground;

		public override NumberSubstitution NumberSubstitution => numberSubstitution;

		public override TextDecorationCollection TextDecorations => textDecorations;

		public override TextEffectCollection TextEffects => null;

		public override Typeface Typeface => typeface;

		public EditorRunProperties(Typeface typeface, double fontRenderingEmSize, Brush foreground, Brush background, TextDecorationCollection textDecorations, BaselineAlignment baselineAlignment)
		{
			this.typeface = typeface;
			fontSize = fontRenderingEmSize;
			this.foreground = foreground;
			this.background = background;
			this.textDecorations = textDecorations;
			// The culture is read once here, so a later change to CurrentCulture does not affect
			// an existing instance.
			cultureInfo = CultureInfo.CurrentCulture;
			this.baselineAlignment = baselineAlignment;
			this.InitializeNumberSubstitution();
		}

		/// <summary>
		/// Sets native-national digit substitution only when the current culture's
		/// DigitSubstitution is Context or NativeNational. Otherwise numberSubstitution stays null.
		/// </summary>
		private void InitializeNumberSubstitution()
		{
			CultureInfo currentCulture = CultureInfo.CurrentCulture;
			if (currentCulture != null)
			{
				NumberFormatInfo numberFormat = currentCulture.NumberFormat;
				if (numberFormat != null)
				{
					DigitShapes digitSubstitution = numberFormat.DigitSubstitution;
					if (digitSubstitution == DigitShapes.Context || digitSubstitution == DigitShapes.NativeNational)
					{
						numberSubstitution = new NumberSubstitution(NumberCultureSource.User, null, NumberSubstitutionMethod.NativeNational);
					}
				}
			}
		}
	}
	/// <summary>
	/// Text source that fills promptTextLength positions entirely with the prompt geometry, used to
	/// draw masked or placeholder text without real characters.
	/// </summary>
	internal class GeometryTextSource : TextSource
	{
		private TextRunProperties promptProperties;

		private Geometry promptGeometry;

		private bool coverRemainingText;

		private int promptTextLength;

		private static readonly TextSpan<CultureSpecificCharacterBufferRange> EmptyPrecedingText;

		private TextFormattingMode formattingMode;

		static GeometryTextSource()
		{
			EmptyPrecedingText = new TextSpan<CultureSpecificCharacterBufferRange>(0, new CultureSpecificCharacterBufferRange(CultureInfo.CurrentUICulture, new CharacterBufferRange(string.Empty, 0, 0)));
		}

		public GeometryTextSource(Geometry promptGeometry, int promptTextLength, bool coverRemainingText, TextRunProperties promptCharTextRunProperties, TextFormattingMode textFormattingMode)
		{
			this.promptGeometry = promptGeometry;
			this.coverRemainingText = coverRemainingText;
			promptProperties = promptCharTextRunProperties;
			this.SetFormattingMode(textFormattingMode);
			this.promptTextLength = promptTextLength;
		}

		public override TextSpan<CultureSpecificCharacterBufferRange> GetPrecedingText(int textSourceCharacterIndex)
		{
			return EmptyPrecedingText;
		}

		public override int GetTextEffectCharacterIndexFromTextSourceCharacterIndex(int textSourceCharacterIndex)
		{
			return 0;
		}

		/// <summary>
		/// Example with promptTextLength 5: when coverRemainingText is set, index 0 yields one
		/// object of length 5, and the next request at index 5 ends the line. Without it, five
		/// objects of length 1 are returned. A length of 0 or less ends the line immediately.
		/// </summary>
		public override TextRun GetTextRun(int textSourceCharacterIndex)
		{
			if (textSourceCharacterIndex >= promptTextLength)
			{
				return new TextEndOfLine(1);
			}
			return new GeometryEmbeddedObject(coverRemainingText ? (promptTextLength - textSourceCharacterIndex) : 1, promptGeometry, promptProperties, GetFormattingMode());
		}

		public TextFormattingMode GetFormattingMode()
		{
			return formattingMode;
		}

		private void SetFormattingMode(TextFormattingMode value)
		{
			formattingMode = value;
		}
	}
	/// <summary>
	/// Text source that serves a plain string with one set of run properties.
	/// </summary>
	internal class StringTextSource : TextSource
	{
		private TextRunProperties properties;

		private string text;

		private static readonly TextSpan<CultureSpecificCharacterBufferRange> EmptyPrecedingText;

		static StringTextSource()
		{
			EmptyPrecedingText = new TextSpan<CultureSpecificCharacterBufferRange>(0, new CultureSpecificCharacterBufferRange(CultureInfo.CurrentUICulture, new CharacterBufferRange(string.Empty, 0, 0)));
		}

		public StringTextSource(string text, TextRunProperties properties)
		{
			this.text = text;
			this.properties = properties;
		}

		public override TextSpan<CultureSpecificCharacterBufferRange> GetPrecedingText(int textSourceCharacterIndex)
		{
			return EmptyPrecedingText;
		}

		public override int GetTextEffectCharacterIndexFromTextSourceCharacterIndex(int textSourceCharacterIndex)
		{
			return 0;
		}

		public override TextRun GetTextRun(int textSourceCharacterIndex)
		{
			// A null string is treated like an empty one, giving only the end-of-line run.
			if (text == null || textSourceCharacterIndex >= text.Length)
			{
				return new TextEndOfLine(1);
			}
			// Hands out everything from the index to the end as one run. Example: "abc" at index 1
			// gives "bc" with length 2.
			return new TextCharacters(text, textSourceCharacterIndex, text.Length - textSourceCharacterIndex, properties);
		}
	}
	/// <summary>
	/// Embedded object that draws the geometry Length times side by side, like that many
	/// characters. Each cell is the geometry's bounds widened by 1 for spacing.
	/// </summary>
	internal sealed class GeometryEmbeddedObject : TextEmbeddedObject
	{
		private readonly Geometry geometry;

		private readonly int length;

		private readonly TextRunProperties properties;

		private readonly double lineHeight;

		private static readonly CharacterBufferReference EmptyCharacterBufferReference;

		public override LineBreakCondition BreakAfter => LineBreakCondition.BreakPossible;

		public override LineBreakCondition BreakBefore => LineBreakCondition.BreakPossible;

		public override CharacterBufferReference CharacterBufferReference => EmptyCharacterBufferReference;

		public override bool HasFixedSize => true;

		public override int Length => length;

		public override TextRunProperties Properties => properties;

		static GeometryEmbeddedObject()
		{
			EmptyCharacterBufferReference = new CharacterBufferReference(string.Empty, 0);
		}

		public GeometryEmbeddedObject(int length, Geometry geometry, TextRunProperties properties, TextFormattingMode textFormattingMode)
		{
			this.length = length;
			this.geometry = geometry;
			this.properties = properties;
			// Measures a resource string with the run's culture, typeface, size and formatting
			// mode. The resulting height becomes the object's line height and fixes its baseline
			// in Format. The run properties must therefore be non-null.
			FormattedText formattedText = new FormattedText(ResourceStrings.oHi(25360), Properties.CultureInfo, FlowDirection.LeftToRight, Properties.Typeface, Properties.FontRenderingEmSize, Properties.ForegroundBrush, null, textFormattingMode);
			lineHeight = formattedText.Height;
		}

		/// <summary>
		/// Example: geometry bounds of 6 by 8 give a cell of 7 by 8.
		/// </summary>
		private Size GetCellSize()
		{
			Rect bounds = geometry.Bounds;
			Size size = bounds.Size;
			size.Width += 1.0;
			return size;
		}

		/// <summary>
		/// The box sits above the baseline, with its top at minus the height. Sideways swaps the
		/// axes. Example: a 7 by 8 cell with Length 3 gives Rect(0, -8, 21, 8).
		/// </summary>
		public override Rect ComputeBoundingBox(bool rightToLeft, bool sideways)
		{
			Size size = GetCellSize();
			double height;
			double width;
			if (sideways)
			{
				width = size.Height;
				height = size.Width * (double)Length;
			}
			else
			{
				height = size.Height;
				width = size.Width * (double)Length;
			}
			return new Rect(0.0, 0.0 - height, width, height);
		}

		/// <summary>
		/// The outer transform raises the origin by half a cell height. Each later cell pushes an
		/// extra offset of i times the cell width and pops it in finally, so the transform stack
		/// stays balanced even if drawing throws. The outer transform is popped last.
		/// </summary>
		public override void Draw(DrawingContext drawingContext, Point origin, bool rightToLeft, bool sideways)
		{
			if (drawingContext == null)
			{
				throw new ArgumentNullException(ResourceStrings.oHi(25520));
			}
			Size size = GetCellSize();
			drawingContext.PushTransform(new TranslateTransform(origin.X, origin.Y - size.Height / 2.0));
			try
			{
				for (int i = 0; i < Length; i++)
				{
					if (i > 0)
					{
						drawingContext.PushTransform(new TranslateTransform(size.Width * (double)i, 0.0));
					}
					try
					{
						drawingContext.DrawGeometry(Properties.ForegroundBrush, null, geometry);
					}
					finally
					{
						if (i > 0)
						{
							drawingContext.Pop();
						}
					}
				}
			}
			finally
			{
				drawingContext.Pop();
			}
		}

		/// <summary>
		/// Reports width as cell width times length, height as the measured line height, and the
		/// baseline at half that height. Example: a 7-wide cell, length 2 and line height 16 give
		/// 14, 16, 8.
		/// </summary>
		public override TextEmbeddedObjectMetrics Format(double remainingParagraphWidth)
		{
			Size size = GetCellSize();
			return new TextEmbeddedObjectMetrics(size.Width * (double)length, lineHeight, lineHeight / 2.0);
		}
	}
}
