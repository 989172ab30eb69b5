namespace QuaneniaSoftware.Text.LanguageSerialization
{
  using QuaneniaSoftware.Text.Lexing.Implementation;
  using QuaneniaSoftware.Text.Utility;
  using System;
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using System.ComponentModel;
  using System.ComponentModel.DataAnnotations;

  /// <summary>
  /// Represents a language lexer's pattern-based definition.
  /// </summary>
  public class DynamicLexicalPatternGroup : ObjectBase, ICloneable, IKeyedObject
  {

    /// <summary>
    /// Null means the group sets no case sensitivity of its own. A null value never counts as
    /// AutoCorrect when the lexer checks for auto-correct groups.
    /// </summary>
    private CaseSensitivity? caseSensitivity;
    private string classificationTypeKey;
    private string key;
    private string lookAheadPattern;
    private string lookBehindPattern;
    /// <summary>
    /// When null, the lexer numbers this group's token if TokenKey is non-empty, but the generated
    /// ID is not stored here.
    /// </summary>
    private int? tokenId;
    /// <summary>
    /// A group with an empty token key contributes no token declaration to the lexer.
    /// </summary>
    private string tokenKey;
    private DynamicLexicalPatternType patternType;
    private ObservableCollection<string> patterns;

    /// <summary>
    /// Gets or sets whether the group is case-sensitive.
    /// </summary>
    [DefaultValue((string)null)]
    [Display(Order = 8, Description = "A nullable CaseSensitivity determining how the lexer should handle case sensitivity for patterns in the state's pattern groups.")]
    public CaseSensitivity? CaseSensitivity {
      get { return this.caseSensitivity; }
      set {
        if (this.caseSensitivity != value) {
          this.caseSensitivity = value;
          this.OnPropertyChanged("CaseSensitivity");
        }
      }
    }

    /// <summary>
    /// Gets or sets the string-based key that identifies the classification type to use for tokens created by the pattern group (e.g. PreprocessorKeyword).
    /// </summary>
    [DefaultValue((string)null)]
    [Display(Order = 3, Description = "The string-based key that identifies the classification type to use for tokens created by the pattern group (e.g. PreprocessorKeyword).")]
    public string ClassificationTypeKey {
      get { return this.classificationTypeKey; }
      set {
        if (this.classificationTypeKey != value) {
          this.classificationTypeKey = value;
          this.OnPropertyChanged("ClassificationTypeKey");
        }
      }
    }

    /// <summary>
    /// Returns a modifiable clone of the current object.
    /// </summary>
    /// <returns>
    /// A modifiable clone of the current object.
    /// </returns>
    public object Clone() {
      // Fields are copied directly, so the clone raises no change notifications. The constructor
      // already created a fresh Patterns collection, and copying items into it keeps the clone
      // from sharing the source's collection.
      var result = new DynamicLexicalPatternGroup();
      result.caseSensitivity = this.caseSensitivity;
      result.classificationTypeKey = this.classificationTypeKey;
      result.key = this.key;
      result.lookAheadPattern = this.lookAheadPattern;
      result.lookBehindPattern = this.lookBehindPattern;
      result.tokenId = this.tokenId;
      result.tokenKey = this.tokenKey;
      result.patternType = this.patternType;
      foreach (var str in this.patterns) {
        result.patterns.Add(str);
      }
      return result;
    }

    /// <summary>
    /// Gets or sets a unique key that identifies the lexical pattern group (e.g. OpenSquareBrace).
    /// </summary>
    [DefaultValue((string)null)]
    [Display(Order = 1, Description = "A unique key that identifies the lexical pattern group (e.g. OpenSquareBrace).")]
    [MergableProperty(false)]
    public string Key {
      get { return this.key; }
      set {
        if (this.key != value) {
          this.key = value;
          this.OnPropertyChanged("Key");
        }
      }
    }

    /// <summary>
    /// Gets or sets the text regular expression pattern for the look-ahead.
    /// </summary>
    [DefaultValue((string)null)]
    [Display(Order = 6, Description = "The text regular expression pattern for the look-ahead.")]
    public string LookAheadPattern {
      get { return this.lookAheadPattern; }
      set {
        if (this.lookAheadPattern != value) {
          this.lookAheadPattern = value;
          this.OnPropertyChanged("LookAheadPattern");
        }
      }
    }

    /// <summary>
    /// Gets or sets the text regular expression pattern for the look-behind.
    /// </summary>
    [DefaultValue((string)null)]
    [Display(Order = 5, Description = "The text regular expression pattern for the look-behind.")]
    public string LookBehindPattern {
      get { return this.lookBehindPattern; }
      set {
        if (this.lookBehindPattern != value) {
          this.lookBehindPattern = value;
          this.OnPropertyChanged("LookBehindPattern");
        }
      }
    }

    /// <summary>
    /// Gets a collection containing the lexical patterns.
    /// </summary>
    [Display(Order = 7, Description = "A collection containing the lexical patterns.")]
    [MergableProperty(false)]
    public ObservableCollection<string> Patterns {
      get { return this.patterns; }
    }

    /// <summary>
    /// Gets or sets a DynamicLexicalPatternType indicating the type of pattern.
    /// </summary>
    [DefaultValue(default(DynamicLexicalPatternType))]
    [Display(Order = 2, Description = "A DynamicLexicalPatternType indicating the type of pattern.")]
    public DynamicLexicalPatternType PatternType {
      get { return this.patternType; }
      set {
        if (this.patternType != value) {
          this.patternType = value;
          this.OnPropertyChanged("PatternType");
        }
      }
    }

    /// <summary>
    /// Sorts the strings in the list based on string length and character values using the specified case-sensitivity determination.
    /// </summary>
    /// <param name="list">The list to sort.</param>
    /// <param name="caseSensitivity">The case-sensitivity to use for the comparison.</param>
    public static void SortStrings(List<string> list, CaseSensitivity caseSensitivity) {
      if (list == null) throw new ArgumentNullException(nameof(list));

      // A string always comes before any shorter string it starts with, so longer alternatives are
      // tried before their prefixes. Otherwise the order is ordinal. For example, case-sensitive
      // input "<", "=", "<=", "<<" sorts to "<<", "<=", "<", "=".
      list.Sort((left, right) => {
        // object min - null simulation
        if (left == null) {
          if (right == null) return 0;
          return -1;
        }
        if (right == null) return 1;

        // Only Sensitive compares exactly. Every other value, AutoCorrect included, ignores case.
        var stringComparison = caseSensitivity == QuaneniaSoftware.Text.CaseSensitivity.Sensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
        // In case-insensitive mode "Abc" and "abc" compare equal. List.Sort is not stable, so
        // their relative order is not preserved.
        if (string.Compare(left, right, stringComparison) == 0) {
          // The strings are the same
          return 0;
        }

        if (left.StartsWith(right, stringComparison)) {
          // Always want the left to come earlier than the right when the left starts with the right
          return -1;
        }
        if (right.StartsWith(left, stringComparison)) {
          // Always want the right to come earlier than the left when the right starts with the left
          return 1;
        }

        return string.Compare(left, right, stringComparison);
      });
    }

    /// <summary>
    /// Gets or sets the numeric ID that identifies the token that this pattern group assigns.
    /// </summary>
    [DefaultValue((string)null)]
    [Display(Order = 4, Description = "The numeric ID that identifies the token that this pattern group assigns.")]
    public int? TokenId {
      get { return this.tokenId; }
      set {
        if (this.tokenId != value) {
          this.tokenId = value;
          this.OnPropertyChanged("TokenId");
        }
      }
    }

    /// <summary>
    /// Gets or sets the key of the token that this pattern group assigns (e.g. StartRegion).
    /// </summary>
    [DefaultValue((string)null)]
    [Display(Order = 3, Description = "The key of the token that this pattern group assigns (e.g. StartRegion).")]
    public string TokenKey {
      get { return this.tokenKey; }
      set {
        if (this.tokenKey != value) {
          this.tokenKey = value;
          this.OnPropertyChanged("TokenKey");
        }
      }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DynamicLexicalPatternGroup"/> class.
    /// </summary>
    public DynamicLexicalPatternGroup() {
      // Patterns has no setter and is assigned only here, so handlers attached to the collection
      // stay valid for the group's lifetime.
      this.patterns = new ObservableCollection<string>();
    }
  }
}
