using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Windows;
using System.Windows.Media;
using QuaneniaSoftware.Windows.Controls.Rendering;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.Highlighting;

namespace QuaneniaSoftware.Text.LanguageSerialization
{
	/// <summary>
	/// Represents properties of a highlighting style.
	/// </summary>
	public class HighlightingStyle : ObjectBase, IHighlightingStyle, INotifyPropertyChanged {

		/// <summary>
		/// In the nullable fields, null means "not set" and is distinct from false or any color.
		/// Equals and HasNonDefaultValue both depend on that difference.
		/// </summary>
		private Color? background;
		private bool backgroundSpansVirtualSpace;
		private bool? bold;
		private Color? foreground;
		private bool? italic;

		/// <summary>
		/// Gets or sets the background brush.
		/// </summary>
		/// <value>The background brush.</value>
		[DefaultValue(null)]
		[Display(Description = "The background brush of the highlighting style.", Order = 2)]
		public Color? Background {
			get { return this.background; }
			set {
				// Nullable comparison: assigning null over null, or the same color again, raises
				// no notification.
				if (this.background != value) {
					this.background = value;
					this.OnPropertyChanged("Background");
				}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the background should span virtual space when the styled range includes a line terminator.
		/// </summary>
		/// <value>A value indicating whether the background should span virtual space when the styled range includes a line terminator.</value>
		[DefaultValue(false)]
		[Display(Description = "Whether the background should span virtual space when the styled range includes a line terminator.", Order = 3)]
		public bool BackgroundSpansVirtualSpace {
			get { return this.backgroundSpansVirtualSpace; }
			set {
				if (this.backgroundSpansVirtualSpace != value) {
					this.backgroundSpansVirtualSpace = value;
					this.OnPropertyChanged("BackgroundSpansVirtualSpace");
				}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the style uses boldface.
		/// </summary>
		/// <value>A value indicating whether the style uses boldface.</value>
		[DefaultValue(null)]
		[Display(Description = "Whether the highlighting style uses boldface.", Order = 4)]
		public bool? Bold {
			get { return this.bold; }
			set {
				if (this.bold != value) {
					this.bold = value;
					this.OnPropertyChanged("Bold");
				}
			}
		}

		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal to this instance.
		/// </summary>
		/// <param name="obj">The <see cref="System.Object"/> to compare with this instance.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object obj) {
			// Equality uses only the five stored values, where two nulls count as matching. Null
			// or any other type gives false.
			HighlightingStyle styleToCompare = obj as HighlightingStyle;
			if (styleToCompare != null) {
				return (
					(this.foreground == styleToCompare.foreground) &&
					(this.background == styleToCompare.background) &&
					(this.bold == styleToCompare.bold) &&
					(this.italic == styleToCompare.italic) &&
					(this.backgroundSpansVirtualSpace == styleToCompare.backgroundSpansVirtualSpace)
				);
			}
			return false;
		}

		/// <summary>
		/// Gets or sets the foreground brush.
		/// </summary>
		/// <value>The foreground brush.</value>
		[DefaultValue(null)]
		[Display(Description = "The foreground brush of the highlighting style.", Order = 1)]
		public Color? Foreground {
			get { return this.foreground; }
			set {
				if (this.foreground != value) {
					this.foreground = value;
					this.OnPropertyChanged("Foreground");
				}
			}
		}

		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>A hash code for this instance.</returns>
		public override int GetHashCode() {
			// Equal styles always share the same foreground, so hashing only that value keeps
			// their hashes equal when it is set.
			if (this.foreground.HasValue)
				return this.foreground.GetHashCode();
			return this.background.GetHashCode() ^ this.bold.GetHashCode() ^ this.italic.GetHashCode();
		}

		/// <summary>
		/// Gets a value indicating whether this instance has a non-default value.
		/// </summary>
		/// <value>A value indicating whether this instance has a non-default value.</value>
		[Browsable(false)]
		public bool HasNonDefaultValue {
			// BackgroundSpansVirtualSpace counts only when true, because false is its default.
			get { return (this.Foreground.HasValue || this.Background.HasValue || this.Bold.HasValue || this.Italic.HasValue || this.BackgroundSpansVirtualSpace); }
		}

		/// <summary>
		/// Gets or sets a value indicating whether the style uses italics.
		/// </summary>
		/// <value>A value indicating whether the style uses italics.</value>
		[DefaultValue(null)]
		[Display(Description = "Whether the highlighting style uses italics.", Order = 5)]
		public bool? Italic {
			get { return this.italic; }
			set {
				if (this.italic != value) {
					this.italic = value;
					this.OnPropertyChanged("Italic");
				}
			}
		}

		#region IHighlightingStyle Members

		/// <summary>
		/// Border, font, strikethrough, underline and tag are not stored here. Their getters return
		/// fixed "none" values and their setters discard input, so assigning them through the
		/// interface has no effect.
		/// </summary>
		Color? IHighlightingStyle.BorderColor {
			get { return null; }
			set {
			}
		}

		HighlightingStyleBorderCornerKind IHighlightingStyle.BorderCornerKind {
			get { return default(HighlightingStyleBorderCornerKind); }
			set {
			}
		}

		LineKind IHighlightingStyle.BorderKind {
			get { return LineKind.None; }
			set {
			}
		}

		string IHighlightingStyle.FontFamilyName {
			get { return null; }
			set {
			}
		}

		float IHighlightingStyle.FontSize {
			// Returns 0, consistent with HasFontChange always being false.
			get { return 0; }
			set {
			}
		}

		/// <summary>
		/// True only when a background color is set.
		/// </summary>
		bool IHighlightingStyle.HasBackground {
			get { return this.background.HasValue; }
		}

		bool IHighlightingStyle.HasBorder {
			get { return false; }
		}

		bool IHighlightingStyle.HasDefaultFormatting {
			get { return this.HasNonDefaultValue; }
		}

		bool IHighlightingStyle.HasFontChange {
			get { return false; }
		}

		bool IHighlightingStyle.HasStrikethrough {
			get { return false; }
		}

		bool IHighlightingStyle.HasUnderline {
			get { return false; }
		}

		/// <summary>
		/// Only background, bold, foreground and italic report as editable, matching what this
		/// class stores. The setters ignore input, so editability can't change.
		/// </summary>
		bool IHighlightingStyle.IsBackgroundEditable {
			get { return true; }
			set {
			}
		}

		bool IHighlightingStyle.IsBoldEditable {
			get { return true; }
			set {
			}
		}

		/// <summary>
		/// Border reports not editable because no border data exists here.
		/// </summary>
		bool IHighlightingStyle.IsBorderEditable {
			get { return false; }
			set {
			}
		}

		bool IHighlightingStyle.IsForegroundEditable {
			get { return true; }
			set {
			}
		}

		bool IHighlightingStyle.IsItalicEditable {
			get { return true; }
			set {
			}
		}

		Color? IHighlightingStyle.StrikethroughColor {
			get { return null; }
			set {
			}
		}

		LineKind IHighlightingStyle.StrikethroughKind {
			get { return LineKind.None; }
			set {
			}
		}

		TextLineWeight IHighlightingStyle.StrikethroughWeight {
			get { return default(TextLineWeight); }
			set {
			}
		}

		object IHighlightingStyle.Tag {
			get { return null; }
			set {
			}
		}

		Color? IHighlightingStyle.UnderlineColor {
			get { return null; }
			set {
			}
		}

		LineKind IHighlightingStyle.UnderlineKind {
			get { return LineKind.None; }
			set {
			}
		}

		TextLineWeight IHighlightingStyle.UnderlineWeight {
			get { return default(TextLineWeight); }
			set {
			}
		}

		#endregion
	}
}
