namespace QuaneniaSoftware.Text.LanguageSerialization
{
  using QuaneniaSoftware.Text.Lexing.Implementation;
  using QuaneniaSoftware.Text.Utility;
  using System.Collections.ObjectModel;
  using System.ComponentModel;
  using System.ComponentModel.DataAnnotations;

  /// <summary>
  /// Represents a language lexer's pattern-based state.
  /// </summary>
  public class DynamicLexicalState : LexicalStateBase
  {

    /// <summary>
    /// Setting this to AutoCorrect makes the lexer report auto-correct pattern groups even when no
    /// group sets that value itself. The constructor's Insensitive value must stay equal to the
    /// DefaultValue attribute on the property, or designers may persist or drop it wrongly.
    /// </summary>
    private CaseSensitivity defaultCaseSensitivity;
    private string defaultClassificationTypeKey;
    /// <summary>
    /// An empty key leaves this state's default token out of the lexer's token declarations.
    /// </summary>
    private string defaultTokenKey;
    /// <summary>
    /// When null, the lexer numbers the default token as long as DefaultTokenKey is non-empty. The
    /// generated ID is not stored back here.
    /// </summary>
    private int? defaultTokenId;
    private LexicalStateTransition transition;
    private ObservableCollection<DynamicLexicalStateRef> childLexicalStates;
    private ObservableCollection<DynamicLexicalPatternGroup> lexicalPatternGroups;
    private ObservableCollection<DynamicLexicalScope> lexicalScopes;

    /// <summary>
    /// Gets a collection containing the child lexical states.
    /// </summary>
    [Browsable(false)]
    public ObservableCollection<DynamicLexicalStateRef> ChildLexicalStates {
      get { return this.childLexicalStates; }
    }

    /// <summary>
    /// Returns a modifiable clone of the current object.
    /// </summary>
    /// <returns>
    /// A modifiable clone of the current object.
    /// </returns>
    public override object Clone() {
      // The base Description, Id and Key are copied as well, so a clone keeps any explicit ID. A
      // null ID stays null and is numbered by the lexer later.
      var result = new DynamicLexicalState();
      result.Description = this.Description;
      result.Id = this.Id;
      result.Key = this.Key;
      result.defaultCaseSensitivity = this.defaultCaseSensitivity;
      result.defaultClassificationTypeKey = this.defaultClassificationTypeKey;
      result.defaultTokenId = this.defaultTokenId;
      result.defaultTokenKey = this.defaultTokenKey;

      // Child state refs, pattern groups and scopes are each cloned, so the clone shares no
      // collection or item with the original.
      foreach (var lexicalStateRef in this.childLexicalStates)
        result.childLexicalStates.Add((DynamicLexicalStateRef)lexicalStateRef.Clone());
      foreach (var lexicalPatternGroup in this.lexicalPatternGroups)
        result.lexicalPatternGroups.Add((DynamicLexicalPatternGroup)lexicalPatternGroup.Clone());
      foreach (var lexicalScope in this.lexicalScopes)
        result.lexicalScopes.Add((DynamicLexicalScope)lexicalScope.Clone());

      if (this.transition != null)
        result.transition = (LexicalStateTransition)this.transition.Clone();

      return result;
    }
    
    /// <summary>
    /// Gets or sets a CaseSensitivity determining how the lexer should handle case sensitivity for patterns in the state's pattern groups.
    /// </summary>
    [Display(Order = 104, Description = "A CaseSensitivity determining how the lexer should handle case sensitivity for patterns in the state's pattern groups.")]
    [DefaultValue(CaseSensitivity.Insensitive)]
    public CaseSensitivity DefaultCaseSensitivity {
      get { return this.defaultCaseSensitivity; }
      set {
        if (this.defaultCaseSensitivity != value) {
          this.defaultCaseSensitivity = value;
          this.OnPropertyChanged("DefaultCaseSensitivity");
        }
      }
    }

    /// <summary>
    /// Gets or sets the string-based key that identifies the default classification type to use for tokens within the lexical state (e.g. PreprocessorKeyword).
    /// </summary>
    [DefaultValue((string)null)]
    [Display(Order = 101, Description = "The string-based key that identifies the default classification type to use for tokens within the lexical state (e.g. PreprocessorKeyword).")]
    public string DefaultClassificationTypeKey {
      get { return this.defaultClassificationTypeKey; }
      set {
        if (this.defaultClassificationTypeKey != value) {
          this.defaultClassificationTypeKey = value;
          this.OnPropertyChanged("DefaultClassificationTypeKey");
        }
      }
    }

    /// <summary>
    /// Gets or sets the ID of the default token that this state assigns.
    /// </summary>
    [DefaultValue((string)null)]
    [Display(Order = 103, Description = "The ID of the default token that this state assigns.")]
    public int? DefaultTokenId {
      get { return this.defaultTokenId; }
      set {
        if (this.defaultTokenId != value) {
          this.defaultTokenId = value;
          this.OnPropertyChanged("DefaultTokenId");
        }
      }
    }

    /// <summary>
    /// Gets or sets the key of the default token that this state assigns and is used as a constant's name (e.g. StartRegion). 
    /// </summary>
    [DefaultValue((string)null)]
    [Display(Order = 102, Description = "The key of the default token that this state assigns and is used as a constant's name (e.g. StartRegion).")]
    public string DefaultTokenKey {
      get { return this.defaultTokenKey; }
      set {
        if (this.defaultTokenKey != value) {
          this.defaultTokenKey = value;
          this.OnPropertyChanged("DefaultTokenKey");
        }
      }
    }

    /// <summary>
    /// Gets a collection containing the lexical pattern groups.
    /// </summary>
    [Browsable(false)]
    public ObservableCollection<DynamicLexicalPatternGroup> LexicalPatternGroups {
      get { return this.lexicalPatternGroups; }
    }

    /// <summary>
    /// Gets a collection containing the lexical scopes.
    /// </summary>
    [Browsable(false)]
    public ObservableCollection<DynamicLexicalScope> LexicalScopes {
      get { return this.lexicalScopes; }
    }

    /// <summary>
    /// Gets or sets the lexical state transition that is performed immediately after a start scope match.
    /// </summary>
    [DefaultValue((string)null)]
    [Display(Order = 105, Description = "The lexical state transition that is performed immediately after a start scope match.")]
    [MergableProperty(false)]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public LexicalStateTransition Transition {
      get { return this.transition; }
      set {
        if (this.transition != value) {
          this.transition = value;
          this.OnPropertyChanged("Transition");
        }
      }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DynamicLexicalState"/> class.
    /// </summary>
    public DynamicLexicalState() {
      // Initialize
      defaultCaseSensitivity = CaseSensitivity.Insensitive;
      // The collections are created once here and never replaced, so handlers attached to them
      // stay valid for the state's lifetime.
      childLexicalStates = new ObservableCollection<DynamicLexicalStateRef>();
      lexicalPatternGroups = new ObservableCollection<DynamicLexicalPatternGroup>();
      lexicalScopes = new ObservableCollection<DynamicLexicalScope>();
    }
  }

}
