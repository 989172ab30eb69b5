using QuaneniaSoftware.Text.Utility;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.Highlighting;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace QuaneniaSoftware.Text.LanguageSerialization
{
	/// <summary>
	/// Represents a custom classification type in a serialized language.
	/// </summary>
	public class ClassificationType : ObjectBase, IKeyedObject
	{
		// Fields
		private DarkHighlightingStyle darkStyle;
		/// <summary>
		/// Both style fields start null and stay null until assigned or reset. The ShouldSerialize
		/// methods skip a null style.
		/// </summary>
		private HighlightingStyle defaultStyle;
		private string description;
		/// <summary>
		/// The Display Order values list Key first in the property grid, then Description,
		/// DefaultStyle and DarkStyle.
		/// </summary>
		private string key;

		/// <summary>
		/// Gets or sets the dark highlighting style.
		/// </summary>
		/// <value>The dark highlighting style.</value>
		[
		TypeConverter(typeof(ExpandableObjectConverter)),
		System.ComponentModel.DataAnnotations.Display(Description = "The HighlightingStyle to use for the classification type when dark themes are active.", Order = 4)
		]
		public DarkHighlightingStyle DarkStyle
		{
			get
			{
				// May be null, so check before reading its colours.
				return this.darkStyle;
			}
			set
			{
				if (this.darkStyle != value)
				{
					// A HighlightingStyle assigned here is first converted to a new
					// DarkHighlightingStyle. Only its foreground and background carry over; its
					// other settings are dropped.
					this.darkStyle = value;
					this.OnPropertyChanged("DarkStyle");
				}
			}
		}

		/// <summary>
		/// Gets or set the default highlighting style.
		/// </summary>
		/// <value>The default highlighting style.</value>
		[
		TypeConverter(typeof(ExpandableObjectConverter)),
		System.ComponentModel.DataAnnotations.Display(Description = "The default HighlightingStyle to use for the classification type.", Order = 3)
		]
		public HighlightingStyle DefaultStyle
		{
			get
			{
				return this.defaultStyle;
			}
			set
			{
				if (this.defaultStyle != value)
				{
					// A DarkHighlightingStyle assigned here becomes a new HighlightingStyle
					// holding just its two colours.
					this.defaultStyle = value;
					this.OnPropertyChanged("DefaultStyle");
				}
			}
		}

		/// <summary>
		/// Gets or sets the full textual representation of the classification type (e.g. XML Doc Tag).
		/// </summary>
		/// <value>The full textual representation of the classification type (e.g. XML Doc Tag).</value>
		[
		DefaultValue((string)null),
		MergableProperty(false),
		System.ComponentModel.DataAnnotations.Display(Description = "The full textual representation of the classification type (e.g. XML Doc Tag).", Order = 2)
		]
		public string Description
		{
			get
			{
				return this.description;
			}
			set
			{
				if (this.description != value)
				{
					this.description = value;
					this.OnPropertyChanged("Description");
				}
			}
		}

		/// <summary>
		/// Gets or sets the key.
		/// </summary>
		/// <value>The key.</value>
		[
		DefaultValue((string)null),
		MergableProperty(false),
		System.ComponentModel.DataAnnotations.Display(Description = "A unique key that identifies the classification type and is used as a property name (e.g. XmlDocumentationTag).", Order = 1)
		]
		public string Key
		{
			get
			{
				return this.key;
			}
			set
			{
				// Same rule as the other setters, written as an early return: equal text raises no
				// PropertyChanged.
				if (this.key == value)
					return;
				this.key = value;
				this.OnPropertyChanged("Key");
			}
		}

		/// <summary>
		/// 重置<see cref="DarkStyle"/>至默认值。
		/// </summary>
		public virtual void ResetDarkStyle() => this.darkStyle = new DarkHighlightingStyle();

		/// <summary>
		/// 重置<see cref="DefaultStyle"/>至默认值。
		/// </summary>
		public virtual void ResetDefaultStyle() => this.defaultStyle = new HighlightingStyle();

		/// <summary>
		/// 确定是否序列化<see cref="DarkStyle"/>。
		/// </summary>
		/// <returns>如果需要对<see cref="DarkStyle"/>进行序列化，则为true，否则为false。</returns>
		public virtual bool ShouldSerializeDarkStyle() => this.DarkStyle != null && this.DarkStyle.HasNonDefaultValue;

		/// <summary>
		/// 确定是否序列化<see cref="DefaultStyle"/>。
		/// </summary>
		/// <returns>如果需要对<see cref="DefaultStyle"/>进行序列化，则为true，否则为false。</returns>
		public virtual bool ShouldSerializeDefaultStyle() => this.DefaultStyle != null && this.DefaultStyle.HasNonDefaultValue;
	}
}
