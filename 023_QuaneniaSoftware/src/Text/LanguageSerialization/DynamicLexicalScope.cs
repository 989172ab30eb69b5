namespace QuaneniaSoftware.Text.LanguageSerialization
{
  using QuaneniaSoftware.Text.Lexing.Implementation;
  using System;
  using System.ComponentModel;
  using System.ComponentModel.DataAnnotations;

  /// <summary>
  /// Represents a language lexer's scoped state.
  /// </summary>
  public class DynamicLexicalScope : ObjectBase, ICloneable
  {

    private DynamicLexicalPatternGroup endLexicalPatternGroup;
    private bool isAncestorEndScopeCheckEnabled;
    private DynamicLexicalPatternGroup startLexicalPatternGroup;
    private LexicalStateTransition transition;

    /// <summary>
    /// Returns a modifiable clone of the current object.
    /// </summary>
    /// <returns>
    /// A modifiable clone of the current object.
    /// </returns>
    public object Clone() {
      var result = new DynamicLexicalScope();
      // The start and end groups and the transition are cloned rather than shared, so editing the
      // clone leaves this scope untouched. Members that are null stay null.
      result.endLexicalPatternGroup = (this.endLexicalPatternGroup != null ? (DynamicLexicalPatternGroup)this.endLexicalPatternGroup.Clone() : null);
      result.isAncestorEndScopeCheckEnabled = this.isAncestorEndScopeCheckEnabled;
      result.startLexicalPatternGroup = (this.startLexicalPatternGroup != null ? (DynamicLexicalPatternGroup)this.startLexicalPatternGroup.Clone() : null);
      if (this.transition != null)
      {
        result.transition = (LexicalStateTransition)this.transition.Clone();
      }
      return result;
    }

    /// <summary>
    /// Gets or sets the lexical pattern group that ends the scope.
    /// </summary>
    [DefaultValue((string)null)]
    [Display(Order = 2, Description = "The lexical pattern group that ends the scope.")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public DynamicLexicalPatternGroup EndLexicalPatternGroup {
      get { return this.endLexicalPatternGroup; }
      set {
        // A change notification is raised only when the new value differs from the current one.
        if (this.endLexicalPatternGroup != value) {
          this.endLexicalPatternGroup = value;
          this.OnPropertyChanged("EndLexicalPatternGroup");
        }
      }
    }

    /// <summary>
    /// Gets or sets whether ancestor end scope checking is enabled while parsing inside the scope.
    /// </summary>
    [DefaultValue(true)]
    [Display(Order = 3, Description = "Whether ancestor end scope checking is enabled while parsing inside the scope.")]
    public bool IsAncestorEndScopeCheckEnabled {
      get { return this.isAncestorEndScopeCheckEnabled; }
      set {
        if (this.isAncestorEndScopeCheckEnabled != value) {
          this.isAncestorEndScopeCheckEnabled = value;
          this.OnPropertyChanged("IsAncestorEndScopeCheckEnabled");
        }
      }
    }

    /// <summary>
    /// Gets or sets the lexical pattern group that starts the scope.
    /// </summary>
    [DefaultValue((string)null)]
    [Display(Order = 1, Description = "The lexical pattern group that starts the scope.")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public DynamicLexicalPatternGroup StartLexicalPatternGroup {
      get { return this.startLexicalPatternGroup; }
      set {
        if (this.startLexicalPatternGroup != value) {
          this.startLexicalPatternGroup = value;
          this.OnPropertyChanged("StartLexicalPatternGroup");
        }
      }
    }

    /// <summary>
    /// Gets or sets the lexical state transition that is performed immediately after an end scope match.
    /// </summary>
    [DefaultValue((string)null)]
    [Display(Order = 4, Description = "The lexical state transition that is performed immediately after an end scope match.")]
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
    /// Initializes a new instance of the <see cref="DynamicLexicalScope"/> class.
    /// </summary>
    public DynamicLexicalScope() {
      // This must match the DefaultValue(true) attribute on IsAncestorEndScopeCheckEnabled.
      // Designers and serializers that honor that attribute treat a matching value as unchanged
      // and may not persist it.
      isAncestorEndScopeCheckEnabled = true;
    }
  }

}
