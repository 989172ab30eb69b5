namespace QuaneniaSoftware.Text.LanguageSerialization
{
  using QuaneniaSoftware.Text.Utility;
  using System;
  using System.ComponentModel;

  /// <summary>
  /// Represents an extensible language lexical macro.
  /// </summary>
  public class DynamicLexicalMacro : ObjectBase, ICloneable, IKeyedObject
  {

    private string key;
    private string pattern;

    /// <summary>
    /// Returns a modifiable clone of the current object.
    /// </summary>
    /// <returns>
    /// A modifiable clone of the current object.
    /// </returns>
    public object Clone() {
      // Copies the fields directly, so building the clone raises no change notifications.
      return new DynamicLexicalMacro() { key = this.key, pattern = this.pattern };
    }

    /// <summary>
    /// Gets or sets a unique key that identifies the macro (e.g. UrlStart).
    /// </summary>
    [DefaultValue((string)null)]
    [Description("A unique key that identifies the macro (e.g. UrlStart).")]
    [MergableProperty(false)]
    public string Key {
      get { return this.key; }
      // A notification is raised only when the value actually changes. Assigning the current value
      // does nothing.
      set {
        if (this.key != value) {
          this.key = value;
          this.OnPropertyChanged("Key");
        }
      }
    }

    /// <summary>
    /// Gets or sets the text regular expression pattern used by this macro (e.g. https?://).
    /// </summary>
    [DefaultValue((string)null)]
    [Description("The text regular expression pattern used by this macro (e.g. https?://).")]
    [MergableProperty(false)]
    public string Pattern {
      get { return this.pattern; }
      set {
        if (this.pattern != value) {
          this.pattern = value;
          this.OnPropertyChanged("Pattern");
        }
      }
    }

  }

}
