using QuaneniaSoftware.Windows.Controls.Rendering;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.Highlighting;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Windows.Media;

namespace QuaneniaSoftware.Text.LanguageSerialization
{
	/// <summary>
	/// Represents a dark <see cref="IHighlightingStyle"/>.
	/// </summary>
	public class DarkHighlightingStyle : ObjectBase, IHighlightingStyle
	{
		/// <summary>
		/// Only these two colours are stored. Every other IHighlightingStyle member is implemented
		/// explicitly with a fixed value and a setter that discards its input. Conversion to or
		/// from HighlightingStyle carries just these two colours.
		/// </summary>
		private Color? m_Background;
		private Color? m_Foreground;

		/// <summary>
		/// Creates a new instance of <c>DarkHighlightingStyle</c>.
		/// </summary>
		/// <param name="style">A <see cref="HighlightingStyle"/>.</param>
		/// <returns>A new instance of <c>DarkHighlightingStyle</c>.</returns>
		public static DarkHighlightingStyle From(HighlightingStyle style) => style != null
			? new DarkHighlightingStyle
			{
				Foreground = style.Foreground,
				Background = style.Background
			}
			: null;

		/// <summary>
		/// 指示此样式的背景水平未完成。
		/// </summary>
		/// <value>如果背景较短且未完全覆盖其他样式化的范围，则为<c>true</c>。</value>
		bool IHighlightingStyle.BackgroundSpansVirtualSpace
		{
			// Writes through the interface are ignored and raise no notification. Reads always
			// return the fixed value.
			get => false;
			set
			{
			}
		}

		/// <summary>
		/// 获取或设置粗体启用。
		/// </summary>
		bool? IHighlightingStyle.Bold
		{
			// Always reads null through the interface, whatever was assigned.
			get => null;
			set
			{
			}
		}

		/// <summary>
		/// Gets or sets a brush used for the border.
		/// </summary>
		Color? IHighlightingStyle.BorderColor
		{
			get => null;
			set
			{
			}
		}

		/// <summary>
		/// Gets or sets the kind of corners to use around a border and background region.
		/// </summary>
		HighlightingStyleBorderCornerKind IHighlightingStyle.BorderCornerKind
		{
			get => HighlightingStyleBorderCornerKind.None;
			set
			{
			}
		}

		/// <summary>
		/// Gets or sets the line kind around a border and background region.
		/// </summary>
		LineKind IHighlightingStyle.BorderKind
		{
			get => LineKind.None;
			set
			{
			}
		}

		/// <summary>
		/// Gets or sets the font family name.
		/// </summary>
		string IHighlightingStyle.FontFamilyName
		{
			get => null;
			set
			{
			}
		}

		/// <summary>
		/// Gets or sets the font size.
		/// </summary>
		float IHighlightingStyle.FontSize
		{
			// Font size always reads 0 and the font family reads null; HasFontChange is false to
			// match.
			get => 0;
			set
			{
			}
		}

		/// <summary>
		/// Gets a value indicating if the style has a background.
		/// </summary>
		bool IHighlightingStyle.HasBackground => this.Background != null;

		/// <summary>
		/// Gets a value indicating if the style has a border.
		/// </summary>
		bool IHighlightingStyle.HasBorder => false;

		/// <summary>
		/// Gets a value indicating if the style has a default formatting.
		/// </summary>
		bool IHighlightingStyle.HasDefaultFormatting => this.HasNonDefaultValue;

		/// <summary>
		/// Gets a value indicating if the style has a font change.
		/// </summary>
		bool IHighlightingStyle.HasFontChange => false;

		/// <summary>
		/// Gets a value indicating if the style has a strikethrough.
		/// </summary>
		bool IHighlightingStyle.HasStrikethrough => false;

		/// <summary>
		/// Gets a value indicating if the style has an underline.
		/// </summary>
		bool IHighlightingStyle.HasUnderline => false;

		/// <summary>
		/// Gets or sets a value indicating if the <see cref="IHighlightingStyle.BackgroundSpansVirtualSpace"/> property is editable.
		/// </summary>
		bool IHighlightingStyle.IsBackgroundEditable
		{
			get => true;
			set
			{
			}
		}

		/// <summary>
		/// Gets or sets a value indicating if the <see cref="IHighlightingStyle.Bold"/> property is editable.
		/// </summary>
		bool IHighlightingStyle.IsBoldEditable
		{
			get => true;
			set
			{
			}
		}

		/// <summary>
		/// Gets or sets a value indicating if the <see cref="IHighlightingStyle.BorderColor"/>, <see cref="IHighlightingStyle.BorderCornerKind"/>, and <see cref="IHighlightingStyle.BorderKind"/> properties are editable.
		/// </summary>
		bool IHighlightingStyle.IsBorderEditable
		{
			// Border editing is reported as off, matching HasBorder being false and the fixed
			// border values.
			get => false;
			set
			{
			}
		}

		/// <summary>
		/// Gets or sets a value indicating if the <see cref="IHighlightingStyle.Foreground"/> property is editable.
		/// </summary>
		bool IHighlightingStyle.IsForegroundEditable
		{
			get => true;
			set
			{
			}
		}

		/// <summary>
		/// Gets or sets a value indicating if the <see cref="IHighlightingStyle.Italic"/> property is editable.
		/// </summary>
		bool IHighlightingStyle.IsItalicEditable
		{
			get => true;
			set
			{
			}
		}

		/// <summary>
		/// Gets or sets italic enabled.
		/// </summary>
		bool? IHighlightingStyle.Italic
		{
			get => null;
			set
			{
			}
		}

		/// <summary>
		/// Gets or sets a brush used for the strikethrough.
		/// </summary>
		Color? IHighlightingStyle.StrikethroughColor
		{
			get => null;
			set
			{
			}
		}

		/// <summary>
		/// Gets or sets the line kind around a strikethrough region.
		/// </summary>
		LineKind IHighlightingStyle.StrikethroughKind
		{
			get => LineKind.None;
			set
			{
			}
		}

		/// <summary>
		/// Gets or sets the strikethrough weight.
		/// </summary>
		TextLineWeight IHighlightingStyle.StrikethroughWeight
		{
			get => TextLineWeight.None;
			set
			{
			}
		}

		/// <summary>
		/// Gets or sets the tag.
		/// </summary>
		object IHighlightingStyle.Tag
		{
			get => null;
			set
			{
			}
		}

		/// <summary>
		/// Gets or sets a brush used for the underline.
		/// </summary>
		Color? IHighlightingStyle.UnderlineColor
		{
			get => null;
			set
			{
			}
		}

		/// <summary>
		/// Gets or sets the line kind around an underline region.
		/// </summary>
		LineKind IHighlightingStyle.UnderlineKind
		{
			get => LineKind.None;
			set
			{
			}
		}

		/// <summary>
		/// Gets or sets the underline weight.
		/// </summary>
		TextLineWeight IHighlightingStyle.UnderlineWeight
		{
			get => TextLineWeight.None;
			set
			{
			}
		}

		/// <summary>
		/// Gets or sets the background.
		/// </summary>
		/// <value>The background.</value>
		[
		DefaultValue((string)null),
		System.ComponentModel.DataAnnotations.Display(Description = "The background brush of the highlighting style.", Order = 2)
		]
		public Color? Background
		{
			get => this.m_Background;
			set
			{
				// Object.Equals on the boxed values: two nulls are equal, null and a colour are
				// not, and two colours compare by value. So reassigning the same colour raises
				// nothing.
				if (!Equals(this.m_Background, value))
				{
					this.m_Background = value;
					this.OnPropertyChanged(nameof(this.Background));
				}
			}
		}

		/// <summary>
		/// Returns a value indicating if two instances are equal.
		/// </summary>
		/// <param name="obj">The object to evaluate.</param>
		/// <returns>A value indicating if the two objects are equal.</returns>
		public override bool Equals(object obj)
		{
			// Null, or any other type, is unequal. This includes a HighlightingStyle with the same
			// colours.
			if (obj is DarkHighlightingStyle style == false)
				return false;
			// Equality depends only on the two colours, so two different instances with the same
			// colours are equal.
			return Equals(this.m_Foreground, style.m_Foreground) && Equals(this.m_Background, style.m_Background);
		}

		/// <summary>
		/// Gets or sets the foreground.
		/// </summary>
		/// <value>The foreground.</value>
		[
		DefaultValue((string)null),
		System.ComponentModel.DataAnnotations.Display(Description = "The foreground brush of the highlighting style.", Order = 1)
		]
		public Color? Foreground
		{
			get => this.m_Foreground;
			set
			{
				if (!Equals(this.m_Foreground, value))
				{
					this.m_Foreground = value;
					this.OnPropertyChanged(nameof(this.Foreground));
				}
			}
		}

		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>A 32-bit signed integer that is the hash code for this instance.</returns>
		public override int GetHashCode()
		{
			// Equal styles share a foreground, so hashing on the foreground alone keeps equal
			// instances that have one in the same bucket.
			if (this.m_Foreground != null)
				return this.m_Foreground.GetHashCode();
			else
				return this.m_Background.GetHashCode();
		}

		/// <summary>
		/// Gets a value indicating if the <see cref="HighlightingStyle"/> has a non-default value.
		/// </summary>
		/// <value><c>true</c> if the <see cref="HighlightingStyle"/> has a non-default value; otherwise <c>false</c>.</value>
		[
		Browsable(false)
		]
		public bool HasNonDefaultValue
		{
			get
			{
				// True as soon as either colour is set. ShouldSerializeDarkStyle and
				// HasDefaultFormatting both read this.
				if (this.Background != null)
					return true;

				if (this.Foreground != null)
					return true;

				// Both colours null, as on a new instance, gives false.
				return false;
			}
		}

		/// <summary>
		/// Casts <see cref="HighlightingStyle"/>to <see cref="DarkHighlightingStyle"/>.
		/// </summary>
		/// <param name="style">The style to cast.</param>
		/// <returns>A <see cref="DarkHighlightingStyle"/>.</returns>
		public static implicit operator DarkHighlightingStyle(HighlightingStyle style) => From(style);

		/// <summary>
		/// Casts <see cref="DarkHighlightingStyle"/>to <see cref="HighlightingStyle"/>.
		/// </summary>
		/// <param name="style">The style to cast.</param>
		/// <returns>A <see cref="HighlightingStyle"/>.</returns>
		public static implicit operator HighlightingStyle(DarkHighlightingStyle style) => style != null
			? new HighlightingStyle
			{
				Foreground = style.Foreground,
				Background = style.Background
			}
			: null;
	}
}
