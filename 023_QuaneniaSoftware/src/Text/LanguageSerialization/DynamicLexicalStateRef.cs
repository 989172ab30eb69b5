using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace QuaneniaSoftware.Text.LanguageSerialization
{
	/// <summary>
	/// Represents a reference to a dynamic lexical state.
	/// </summary>
	public class DynamicLexicalStateRef : ObjectBase, ICloneable, QuaneniaSoftware.Text.Utility.IKeyedObject
	{
		private string key;

		public object Clone()
		{
			// Copies the field directly, so building the clone raises no Key change notification.
			// Strings are immutable, so this copy is complete.
			return new DynamicLexicalStateRef { key = this.key };
		}

		/// <summary>Gets or sets the key.</summary>
		/// <value>The key.</value>
		[DefaultValue(null)]
		[Description("A unique key that identifies the lexical state (e.g. PreprocessorDirective).")]
		[MergableProperty(false)]
		public string Key {
			get { return this.key; }
			set {
				// Compares with ordinal, case-sensitive string equality. Reassigning the same key
				// raises no notification.
				if (this.key != value) {
					this.key = value;
					this.OnPropertyChanged("Key");
				}
			}
		}
	}
}
