/*
 * Models a lexer definition that is edited at runtime as observable collections of macros and
 * states. It also turns that definition into the flat lists of lexical states and token
 * declarations that the lexer interface exposes. Each interface property rebuilds its list on
 * every read by walking the states in two passes. The first pass keys every item that has both a
 * key and an ID. The highest ID found plus one then seeds a second pass that numbers keyed items
 * still lacking an ID. Token declarations come from each state's default token, its scopes' start
 * and end pattern groups and its own pattern groups, and the first item seen with a given key
 * wins.
 */
namespace QuaneniaSoftware.Text.LanguageSerialization
{
  using QuaneniaSoftware.Text.Lexing;
  using QuaneniaSoftware.Text.Lexing.Implementation;
  using System;
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using System.ComponentModel;
  using System.Linq;

  /// <summary>
  /// Represents a runtime implementation of a lexer that can be defined dynamically (e.g. use in a designer).
  /// </summary>
  public class DynamicLexer : ObjectBase, ILexer
  {

    /// <summary>
    /// Exposed through LexicalMacros; the ID and token logic in this class does not read it.
    /// </summary>
    private ObservableCollection<DynamicLexicalMacro> lexicalMacros;
    /// <summary>
    /// Source for both interface lists and the auto-correct check; assigned only in the
    /// constructor, so editors change its contents rather than replacing it.
    /// </summary>
    private ObservableCollection<DynamicLexicalState> lexicalStates;

    /// <summary>
    /// Computed on every read with no caching, so each read returns a new list reflecting the
    /// current states; IDs assigned while building it are not written back to the editable states.
    /// </summary>
    IList<LexicalStateBase> ILexer.LexicalStates { get { return this.GetLexicalStates(); } }
    IList<TokenDeclarationBase> ILexer.TokenDeclarations { get { return this.GetTokenDeclarations(); } }

    /// <summary>
    /// Adds an item only when it has a non-empty key and an ID and the key is not yet present, so
    /// the first item with a given key wins and later duplicates are dropped; items without an ID
    /// are left for the numbering pass.
    /// </summary>
    private static void AddToDictionary(Dictionary<string, LexicalStateBase> lexicalStateByKey, LexicalStateBase lexicalState) {
      if (lexicalState == null) {
        return;
      }

      if (!string.IsNullOrEmpty(lexicalState.Key)) {
        if (lexicalState.Id != null) {
          if (!lexicalStateByKey.ContainsKey(lexicalState.Key)) {
            lexicalStateByKey[lexicalState.Key] = lexicalState;
          }
        }
      }
    }

    private static void AddToDictionary(Dictionary<string, TokenDeclarationBase> tokenDeclarationByKey, TokenDeclarationBase tokenDeclaration) {
      if (tokenDeclaration == null) {
        return;
      }

      if (!string.IsNullOrEmpty(tokenDeclaration.Key)) {
        if (tokenDeclaration.Id != null) {
          if (!tokenDeclarationByKey.ContainsKey(tokenDeclaration.Key)) {
            tokenDeclarationByKey[tokenDeclaration.Key] = tokenDeclaration;
          }
        }
      }
    }

    /// <summary>
    /// Numbers a keyed state that has no ID yet. States already holding an ID were handled by the
    /// first pass, and a key already present means an earlier item claimed it, so both are skipped
    /// without consuming a number.
    /// </summary>
    private static void EnsureIdExistsAndAddToDictionary(Dictionary<string, LexicalStateBase> lexicalStateByKey, LexicalStateBase lexicalState, ref int nextAvailableId) {
      if (lexicalState == null) {
        return;
      }

      if (lexicalState.Id != null) {
        return;
      }

      if (!string.IsNullOrEmpty(lexicalState.Key)) {
        if (lexicalStateByKey.TryGetValue(lexicalState.Key, out LexicalStateBase existingLexicalState)) {
          return;
        }
        else {
          // The clone receives the new ID, leaving the state in the editable collection with a
          // null ID, so the same state is numbered again on the next read; numbers follow
          // collection order and stay stable only while that order holds.
          lexicalState = (LexicalStateBase)lexicalState.Clone();
          lexicalState.Id = nextAvailableId;
          AddToDictionary(lexicalStateByKey, lexicalState);

          // Incremented only after a successful add, so the numbers handed out are consecutive.
          nextAvailableId++;
        }
      }
    }

    /// <summary>
    /// Same as the state overload, but the declaration is numbered in place without cloning;
    /// callers pass a freshly built declaration, so the source state or pattern group keeps its own
    /// token ID unchanged.
    /// </summary>
    private static void EnsureIdExistsAndAddToDictionary(Dictionary<string, TokenDeclarationBase> tokenDeclarationByKey, TokenDeclarationBase tokenDeclaration, ref int nextAvailableId) {
      if (tokenDeclaration == null || tokenDeclaration.Id != null) {
        return;
      }

      if (!string.IsNullOrEmpty(tokenDeclaration.Key)) {
        if (tokenDeclarationByKey.TryGetValue(tokenDeclaration.Key, out TokenDeclarationBase existingTokenDeclaration)) {
          return;
        }

        tokenDeclaration.Id = nextAvailableId;
        AddToDictionary(tokenDeclarationByKey, tokenDeclaration);
        nextAvailableId++;
      }
    }

    /// <summary>
    /// Example: states A (ID 3), B (no ID), C (ID 1), D (no ID) with distinct keys. The first pass
    /// keys A and C, and the IDs sort to [1, 3], so numbering starts at 4: B gets 4 and D gets 5. A
    /// state with an empty key is left out entirely.
    /// </summary>
    private IList<LexicalStateBase> GetLexicalStates() {
      var lexicalStateByKey = new Dictionary<string, LexicalStateBase>();
      foreach (LexicalStateBase lexicalState in this.lexicalStates) {
        if (lexicalState == null) {
          continue;
        }

        AddToDictionary(lexicalStateByKey, lexicalState);
      }

      // Only the largest ID is used from this list. Two states with different keys but the same
      // explicit ID both stay in the result.
      var lexicalStateIds = new List<int>();
      foreach (LexicalStateBase lexicalState in lexicalStateByKey.Values) {
        if (!lexicalStateIds.Contains(lexicalState.Id.Value)) {
          lexicalStateIds.Add(lexicalState.Id.Value);
        }
      }

      lexicalStateIds.Sort();
      // With no numbered states, numbering starts at 1.
      int nextAvailableId = lexicalStateIds.Count > 0 ? lexicalStateIds[lexicalStateIds.Count - 1] + 1 : 1;
      foreach (LexicalStateBase lexicalState in this.lexicalStates) {
        if (lexicalState == null) {
          continue;
        }

        EnsureIdExistsAndAddToDictionary(lexicalStateByKey, lexicalState, ref nextAvailableId);
      }

      return new List<LexicalStateBase>(lexicalStateByKey.Values);
    }
    /// <summary>
    /// Collects declarations in a fixed order per state: the default token, then each scope's start
    /// and end groups, then the state's own pattern groups. The second pass repeats that order, so
    /// numbering is the same for the same definition.
    /// </summary>
    private IList<TokenDeclarationBase> GetTokenDeclarations() {
      var tokenDeclarationByKey = new Dictionary<string, TokenDeclarationBase>();
      foreach (DynamicLexicalState lexicalState in this.lexicalStates) {
        if (lexicalState == null) {
          continue;
        }

        // The default token is wrapped even when the state leaves its token key empty;
        // AddToDictionary then ignores it.
        AddToDictionary(tokenDeclarationByKey, new ProgrammaticTokenDeclaration() { ClassificationTypeKey = lexicalState.DefaultClassificationTypeKey, Id = lexicalState.DefaultTokenId, Key = lexicalState.DefaultTokenKey });

        foreach (DynamicLexicalScope dynamicLexicalScope in lexicalState.LexicalScopes) {
          if (dynamicLexicalScope == null) {
            continue;
          }

          // A scope may have only a start or only an end group; a missing one contributes nothing.
          if (dynamicLexicalScope.StartLexicalPatternGroup != null) {
            AddToDictionary(tokenDeclarationByKey, new ProgrammaticTokenDeclaration() { ClassificationTypeKey = dynamicLexicalScope.StartLexicalPatternGroup.ClassificationTypeKey, Id = dynamicLexicalScope.StartLexicalPatternGroup.TokenId, Key = dynamicLexicalScope.StartLexicalPatternGroup.TokenKey });
          }
          if (dynamicLexicalScope.EndLexicalPatternGroup != null) {
            AddToDictionary(tokenDeclarationByKey, new ProgrammaticTokenDeclaration() { ClassificationTypeKey = dynamicLexicalScope.EndLexicalPatternGroup.ClassificationTypeKey, Id = dynamicLexicalScope.EndLexicalPatternGroup.TokenId, Key = dynamicLexicalScope.EndLexicalPatternGroup.TokenKey });
          }
        }
        foreach (DynamicLexicalPatternGroup dynamicPatternGroup in lexicalState.LexicalPatternGroups) {
          if (dynamicPatternGroup == null) {
            continue;
          }

          AddToDictionary(tokenDeclarationByKey, new ProgrammaticTokenDeclaration() { ClassificationTypeKey = dynamicPatternGroup.ClassificationTypeKey, Id = dynamicPatternGroup.TokenId, Key = dynamicPatternGroup.TokenKey });
        }
      }

      var tokenDeclarationIds = new List<int>();
      foreach (TokenDeclarationBase tokenDeclaration in tokenDeclarationByKey.Values) {
        if (!tokenDeclarationIds.Contains(tokenDeclaration.Id.Value)) {
          tokenDeclarationIds.Add(tokenDeclaration.Id.Value);
        }
      }

      tokenDeclarationIds.Sort();
      // Token IDs are numbered separately from lexical state IDs, starting from the highest
      // explicit token ID plus one, or from 1.
      int nextAvailableId = tokenDeclarationIds.Count > 0 ? tokenDeclarationIds[tokenDeclarationIds.Count - 1] + 1 : 1;
      foreach (DynamicLexicalState lexicalState in this.lexicalStates) {
        if (lexicalState == null) {
          continue;
        }

        // Rebuilt rather than reused from the first pass; if its key was added there, the lookup
        // finds it and no number is consumed.
        EnsureIdExistsAndAddToDictionary(tokenDeclarationByKey, new ProgrammaticTokenDeclaration() { ClassificationTypeKey = lexicalState.DefaultClassificationTypeKey, Id = lexicalState.DefaultTokenId, Key = lexicalState.DefaultTokenKey }, ref nextAvailableId);

        foreach (DynamicLexicalScope dynamicLexicalScope in lexicalState.LexicalScopes) {
          if (dynamicLexicalScope == null) {
            continue;
          }

          if (dynamicLexicalScope.StartLexicalPatternGroup != null) {
            EnsureIdExistsAndAddToDictionary(tokenDeclarationByKey, new ProgrammaticTokenDeclaration() { ClassificationTypeKey = dynamicLexicalScope.StartLexicalPatternGroup.ClassificationTypeKey, Id = dynamicLexicalScope.StartLexicalPatternGroup.TokenId, Key = dynamicLexicalScope.StartLexicalPatternGroup.TokenKey }, ref nextAvailableId);
          }
          if (dynamicLexicalScope.EndLexicalPatternGroup != null) {
            EnsureIdExistsAndAddToDictionary(tokenDeclarationByKey, new ProgrammaticTokenDeclaration() { ClassificationTypeKey = dynamicLexicalScope.EndLexicalPatternGroup.ClassificationTypeKey, Id = dynamicLexicalScope.EndLexicalPatternGroup.TokenId, Key = dynamicLexicalScope.EndLexicalPatternGroup.TokenKey }, ref nextAvailableId);
          }
        }
        foreach (DynamicLexicalPatternGroup dynamicPatternGroup in lexicalState.LexicalPatternGroups) {
          if (dynamicPatternGroup == null) {
            continue;
          }

          EnsureIdExistsAndAddToDictionary(tokenDeclarationByKey, new ProgrammaticTokenDeclaration() { ClassificationTypeKey = dynamicPatternGroup.ClassificationTypeKey, Id = dynamicPatternGroup.TokenId, Key = dynamicPatternGroup.TokenKey }, ref nextAvailableId);
        }

      }

      return new List<TokenDeclarationBase>(tokenDeclarationByKey.Values);
    }

    /// <summary>
    /// Gets whether the lexer has auto-correct pattern groups.
    /// </summary>
    public bool HasAutoCorrectLexicalPatternGroups {
      get {
        // True as soon as any state defaults to AutoCorrect or any of its pattern groups sets
        // AutoCorrect explicitly; a group whose setting is null does not match by itself.
        if (this.lexicalStates != null) {
          foreach (DynamicLexicalState state in this.lexicalStates) {
            if (state.DefaultCaseSensitivity == CaseSensitivity.AutoCorrect) return true;
            if (state.LexicalPatternGroups.Any(g => g.CaseSensitivity == CaseSensitivity.AutoCorrect)) return true;
          }
        }
        return false;
      }
    }

    /// <summary>
    /// Gets a dictionary of lexical macros of this language exposed by its name.
    /// </summary>
    [Browsable(false)]
    public ObservableCollection<DynamicLexicalMacro> LexicalMacros {
      get { return this.lexicalMacros; }
    }

    /// <summary>
    /// Gets a dictionary of lexical states of this language exposed by its name.
    /// </summary>
    [Browsable(false)]
    public ObservableCollection<DynamicLexicalState> LexicalStates {
      get { return this.lexicalStates; }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DynamicLexer"/> class.
    /// </summary>
    public DynamicLexer() {
      // Both collections exist from construction, so the interface members enumerate them without
      // a null check.
      this.lexicalMacros = new ObservableCollection<DynamicLexicalMacro>();
      this.lexicalStates = new ObservableCollection<DynamicLexicalState>();
    }

  }

}
