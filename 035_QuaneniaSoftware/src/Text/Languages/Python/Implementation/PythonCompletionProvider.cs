/*
 * Builds the IntelliPrompt completion list for Python code in the editor. RequestSession creates a
 * context at the end of the selection and gives up inside comments, literal strings and numeric
 * literals. Otherwise it resolves the context and turns each resolver result into a CompletionItem
 * keyed by name, using the AddResolution overloads; statement keywords are added only when the
 * context has no target expression. Toggle filters are attached for the kinds of item actually
 * present, plus Public/All tabs when any resolved name starts with an underscore, and then the
 * session opens. The text change sink reruns RequestSession when "." is typed, and
 * DocstringDisplayMode feeds the field, function and type content providers.
 */
using QuaneniaSoftware.Internal;
using QuaneniaSoftware.Products.SyntaxEditor.Addons.Python;
using QuaneniaSoftware.Text;
using QuaneniaSoftware.Text.Lexing;
using QuaneniaSoftware.Text.Languages.Python.Implementation;
using QuaneniaSoftware.Text.Languages.Python.Ast.Implementation;
using QuaneniaSoftware.Text.Parsing;
using QuaneniaSoftware.Text.Languages.Python.Ast;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.Highlighting;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows.Input;
using PythonSR = QuaneniaSoftware.Products.SyntaxEditor.Addons.Python.SR;
using QuaneniaSoftware.Text.Languages.Python;
using QuaneniaSoftware.Text.RegularExpressions;
using QuaneniaSoftware.Text.Languages.Python.Resolution;

namespace QuaneniaSoftware.Text.Languages.Python.Implementation {
  /// <summary>
  /// Represents an <see cref="CompletionProviderBase">IntelliPrompt completion provider</see> for the Python language.
  /// </summary>
  /// <remarks>
  /// This type supports the Quanenia SyntaxEditor infrastructure and is not intended to be used directly from your
  /// code.
  /// </remarks>
  public class PythonCompletionProvider : CompletionProviderBase, IEditorDocumentTextChangeEventSink {

    /// <summary>
    /// Backs DocstringDisplayMode. It is read only while items are being built, so a change applies
    /// to sessions requested after it and not to one already open.
    /// </summary>
    private PythonDocstringDisplayMode docstringDisplayMode;

    /// <summary>
    /// Provides synchronous event notification for a document text change.
    /// </summary>
    /// <param name="editor">The <see cref="SyntaxEditor"/> the change applies to.</param>
    /// <param name="e">An <see cref="EditorSnapshotChangedEventArgs"/> that contains event data.</param>
    void IEditorDocumentTextChangeEventSink.NotifyDocumentTextChanged(SyntaxEditor editor, EditorSnapshotChangedEventArgs e) {
      // Forwards to the virtual handler so a subclass can change the behavior without
      // reimplementing the interface.
      this.OnDocumentTextChanged(editor, e);
    }

    /// <summary>
    /// Provides synchronous event notification for a document text changing.
    /// </summary>
    /// <param name="editor">The <see cref="SyntaxEditor"/> the change applies to.</param>
    /// <param name="e">An <see cref="EditorSnapshotChangingEventArgs"/> that contains event data.</param>
    void IEditorDocumentTextChangeEventSink.NotifyDocumentTextChanging(SyntaxEditor editor, EditorSnapshotChangingEventArgs e) {
      // Forwards to the virtual handler, which does nothing unless a subclass overrides it.
      this.OnDocumentTextChanging(editor, e);
    }

    /// <summary>
    /// Adds a field item and returns whether one was added, so RequestSession can set
    /// containsField. A result with no field or with a null or empty name adds nothing and returns
    /// false.
    /// </summary>
    private bool AddResolution(
      Dictionary<string, ICompletionItem> items,
      IHighlightingStyleRegistry highlightingStyleRegistry,
      IFieldResolverResult result
    ) {
      if (result.Field == null)
        return false;

      string name = result.Name;
      if (string.IsNullOrEmpty(name))
        return false;

      // The indexer overwrites any earlier item with the same name, so only the last result for a
      // given name survives. For example, a parameter "x" followed by a variable "x" leaves one
      // item tagged with the variable result, and the kind filters will treat it as a variable.
      // The result is stored as the Tag, and the filters test that Tag.
      items[name] = new CompletionItem(
        name,
        new CommonImageSourceProvider(CommonImageKind.Field),
        new FieldContentProvider(highlightingStyleRegistry, result, false, this.DocstringDisplayMode),
        name,
        null,
        result
      );

      return true;
    }

    /// <summary>
    /// Adds a function item; the icon is chosen from Function.IsPublic. It returns false, adding
    /// nothing, when there is no function or no name.
    /// </summary>
    private bool AddResolution(
      Dictionary<string, ICompletionItem> items,
      IHighlightingStyleRegistry highlightingStyleRegistry,
      IFunctionResolverResult result
    ) {
      if (result.Function == null)
        return false;

      string name = result.Name;
      if (string.IsNullOrEmpty(name))
        return false;

      items[name] = new CompletionItem(
        name,
        new CommonImageSourceProvider(result.Function.IsPublic ? CommonImageKind.MethodPublic : CommonImageKind.MethodPrivate),
        new FunctionContentProvider(highlightingStyleRegistry, result, false, this.DocstringDisplayMode),
        name,
        null,
        result
      );

      return true;
    }

    /// <summary>
    /// Adds a keyword item with no content provider and a null Tag. The keyword filter therefore
    /// recognizes keyword items by their image kind and not by their Tag.
    /// </summary>
    private static void AddResolution(
      Dictionary<string, ICompletionItem> items,
      string value
    ) {
      items[value] = new CompletionItem(
        value,
        new CommonImageSourceProvider(CommonImageKind.Keyword),
        null,
        value,
        null,
        null
      );
    }

    /// <summary>
    /// Adds the keyword items and returns whether it added any.
    /// </summary>
    private static bool AddResolution(
      Dictionary<string, ICompletionItem> items,
      IPythonContext context
    ) {
      bool addConstants = false;
      bool addKeywordsCommon = false;
      bool addKeywordsAdvanced = false;

      // Both flags become true only when the context or its Location is null. With any known
      // location, nothing is added and the method returns false. RequestSession never passes a
      // null context, so in practice a null Location is the deciding case.
      if ((context == null) || (context.Location == null))
        addConstants = addKeywordsCommon = true;

      // Runs whenever the branch above fired; it always adds these three words together with the
      // statement keywords below.
      if (addConstants || addKeywordsCommon) {
        AddResolution(items, "lambda");
        AddResolution(items, "not");
        AddResolution(items, "yield");
        addKeywordsAdvanced = true;
      }

      if (addConstants) {
        AddResolution(items, "and");
        AddResolution(items, "as");
        AddResolution(items, "assert");
        AddResolution(items, "break");
        AddResolution(items, "class");
        AddResolution(items, "continue");
        AddResolution(items, "def");
        AddResolution(items, "del");
        AddResolution(items, "elif");
        AddResolution(items, "else");
        AddResolution(items, "except");
        AddResolution(items, "finally");
        AddResolution(items, "for");
        AddResolution(items, "from");
        AddResolution(items, "global");
        AddResolution(items, "if");
        AddResolution(items, "import");
        AddResolution(items, "in");
        AddResolution(items, "is");
        AddResolution(items, "nonlocal");
        AddResolution(items, "or");
        AddResolution(items, "pass");
        AddResolution(items, "raise");
        AddResolution(items, "return");
        AddResolution(items, "try");
        AddResolution(items, "while");
        AddResolution(items, "with");
        addKeywordsAdvanced = true;
      }

      // True exactly when the keyword items were added, which is what makes RequestSession show
      // the Keywords filter.
      return addKeywordsAdvanced;
    }

    /// <summary>
    /// Adds a module item. Unlike the field, function and type overloads, its content provider
    /// receives no docstring mode. It returns false when there is no module or no name.
    /// </summary>
    private bool AddResolution(
      Dictionary<string, ICompletionItem> items,
      IHighlightingStyleRegistry highlightingStyleRegistry,
      IModuleResolverResult result
    ) {
      if (result.Module == null)
        return false;

      string name = result.Name;
      if (string.IsNullOrEmpty(name))
        return false;

      items[name] = new CompletionItem(
        name,
        new CommonImageSourceProvider(CommonImageKind.Module),
        new ModuleContentProvider(highlightingStyleRegistry, result, false),
        name,
        null,
        result
      );

      return true;
    }

    /// <summary>
    /// Adds a package item and returns false when there is no package or no name. This is the same
    /// pattern as the module overload.
    /// </summary>
    private bool AddResolution(
      Dictionary<string, ICompletionItem> items,
      IHighlightingStyleRegistry highlightingStyleRegistry,
      IPackageResolverResult result
    ) {
      if (result.Package == null)
        return false;

      string name = result.Name;
      if (string.IsNullOrEmpty(name))
        return false;

      items[name] = new CompletionItem(
        name,
        new CommonImageSourceProvider(CommonImageKind.Package),
        new PackageContentProvider(highlightingStyleRegistry, result, false),
        name,
        null,
        result
      );

      return true;
    }

    /// <summary>
    /// Adds a parameter item and returns false when there is no parameter or no name.
    /// </summary>
    private bool AddResolution(
      Dictionary<string, ICompletionItem> items,
      IHighlightingStyleRegistry highlightingStyleRegistry,
      IParameterResolverResult result
    ) {
      if (result.Parameter == null)
        return false;

      string name = result.Name;
      if (string.IsNullOrEmpty(name))
        return false;

      items[name] = new CompletionItem(
        name,
        new CommonImageSourceProvider(CommonImageKind.Parameter),
        new ParameterContentProvider(highlightingStyleRegistry, result, false),
        name,
        null,
        result
      );

      return true;
    }

    /// <summary>
    /// Adds a type item; the icon comes from Type.IsPublic and the docstring mode is passed to the
    /// content provider. It returns false when there is no type or no name.
    /// </summary>
    private bool AddResolution(
      Dictionary<string, ICompletionItem> items,
      IHighlightingStyleRegistry highlightingStyleRegistry,
      ITypeResolverResult result
    ) {
      if (result.Type == null)
        return false;

      string name = result.Name;
      if (string.IsNullOrEmpty(name))
        return false;

      items[name] = new CompletionItem(
        name,
        new CommonImageSourceProvider(result.Type.IsPublic ? CommonImageKind.TypePublic : CommonImageKind.TypePrivate),
        new TypeContentProvider(highlightingStyleRegistry, result, false, this.DocstringDisplayMode),
        name,
        null,
        result
      );

      return true;
    }

    /// <summary>
    /// Adds a variable item, shown with the constant icon when IsConstant is set and the field icon
    /// otherwise. It returns false when there is no variable or no name.
    /// </summary>
    private bool AddResolution(
      Dictionary<string, ICompletionItem> items,
      IHighlightingStyleRegistry highlightingStyleRegistry,
      IVariableResolverResult result
    ) {
      if (result.Variable == null)
        return false;

      string name = result.Name;
      if (string.IsNullOrEmpty(name))
        return false;

      items[name] = new CompletionItem(
        name,
        new CommonImageSourceProvider(result.Variable.IsConstant ? CommonImageKind.Constant : CommonImageKind.Field),
        new VariableContentProvider(highlightingStyleRegistry, result, false),
        name,
        null,
        result
      );

      return true;
    }

    /// <summary>
    /// Creates an <see cref="IPythonContext">Python context</see> from the specified <see cref="IEditorView">view</see>.
    /// </summary>
    /// <param name="view">The view to use for creating the context.</param>
    /// <returns>An <see cref="IPythonContext">Python context</see>.</returns>
    protected virtual IPythonContext CreateContext(IEditorView view) {
      // A null view throws, whereas RequestSession treats a null view as "no session".
      if (view == null)
        throw new ArgumentNullException("view");

      // Builds the context at the end offset of the selection, asking for locals. An override that
      // returns null makes RequestSession return false.
      return new Implementation.PythonContextFactory().CreateContext(view.Selection.EndSnapshotOffset, PythonContextKind.Locals);
    }

    /// <summary>
    /// Gets or sets the display mode to use for docstrings.
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Docstring")]
    public PythonDocstringDisplayMode DocstringDisplayMode {
      get { return this.docstringDisplayMode; }
      set { this.docstringDisplayMode = value; }
    }

    /// <summary>
    /// Occurs when the document text has changed.
    /// </summary>
    /// <param name="editor">The <see cref="SyntaxEditor"/> the change applies to.</param>
    /// <param name="e">An <see cref="EditorSnapshotChangedEventArgs"/> that contains event data.</param>
    protected virtual void OnDocumentTextChanged(SyntaxEditor editor, EditorSnapshotChangedEventArgs e) {
      // Skips events already handled and changes whose source is not the active view, such as
      // changes from another view or made in code.
      if ((editor != null) && (e != null) && !e.Handled) {
        ITextChange textChange = e.TextChange;
        if ((textChange != null) && (textChange.Source == editor.ActiveView)) {
          string typedText = e.TypedText;
          // Only a single "." typed at once triggers completion. Pasted text containing a dot does
          // not, because TypedText must equal "." exactly.
          if (typedText == ".") {
            IToken token = editor.ActiveView.GetReader().Token;
            // The session opens only when the token under the reader has lexical state id 14000.
            // It is requested with canCommitWithoutPopup false, so a lone match still shows the
            // list.
            if ((token != null) && (token.LexicalStateId == 14000))
              this.RequestSession(editor.ActiveView, false);
          }
        }
      }
    }

    /// <summary>
    /// Occurs when the document text is changing.
    /// </summary>
    /// <param name="editor">The <see cref="SyntaxEditor"/> the change applies to.</param>
    /// <param name="e">An <see cref="EditorSnapshotChangingEventArgs"/> that contains event data.</param>
    protected virtual void OnDocumentTextChanging(SyntaxEditor editor, EditorSnapshotChangingEventArgs e) {
      // Do nothing by default
    }

    /// <summary>
    /// Called when the completion session is opening.
    /// </summary>
    /// <param name="session">The <see cref="CompletionSession"/> that is opening.</param>
    /// <returns>
    /// <c>True</c> if the completion session should open; otherwise, <c>false</c>.
    /// </returns>
    protected virtual bool OnSessionOpening(ICompletionSession session) {
      // A null session throws. Overrides that return false stop RequestSession from opening the
      // list.
      if (session == null)
        throw new ArgumentNullException("session");

      // Sorting happens here, after all items are added and just before opening. An override that
      // skips the base call leaves the items in dictionary order.
      session.SortItems();

      return true;
    }

    /// <summary>
    /// Builds and opens a completion session for the view. It returns true only when a session with
    /// at least one item was opened.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public override bool RequestSession(IEditorView view, bool canCommitWithoutPopup) {
      if (view == null)
        return false;

      // Uses the virtual CreateContext, so subclasses can supply a different context. A null
      // context means no session.
      IPythonContext context = this.CreateContext(view);
      if (context == null)
        return false;

      if (context.Location != null) {
        // No completion inside comments or string literals. With a null Location the method goes
        // on, and later adds the keywords.
        if ((context.Location == PythonContextLocations.Comment) || (context.Location == PythonContextLocations.LiteralString))
          return false;
      }

      // A target that is a numeric literal of any of the listed kinds yields no session, for
      // example the "1." of a float. Other literal kinds fall through to resolution.
      LiteralExpression literalExpression = context.TargetExpression as LiteralExpression;
      if (literalExpression != null) {
        switch (literalExpression.Kind) {
          case LiteralExpressionKind.Complex:
          case LiteralExpressionKind.Float:
          case LiteralExpressionKind.Imaginary:
          case LiteralExpressionKind.Number:
          case LiteralExpressionKind.NumberBinary:
          case LiteralExpressionKind.NumberHex:
          case LiteralExpressionKind.NumberOctal:
            return false;
        }
      }

      // A null set, or a set with null Results, means no session. An empty Results list does not
      // stop here, but without keywords it ends at the item count check.
      IResolverResultSet resolverResultSet = context.Resolve();
      if ((resolverResultSet == null) || (resolverResultSet.Results == null))
        return false;

      // Each flag records whether at least one item of that kind was added. The flags decide which
      // toggle filters exist.
      bool containsPackage = false;
      bool containsModule = false;
      bool containsType = false;
      bool containsField = false;
      bool containsFunction = false;
      bool containsParameter = false;
      bool containsVariable = false;
      // Set once any resolved name begins with "_". Names are tested even for results of kinds
      // that add no item, which are skipped by the type tests below.
      bool isProtectedOrPrivateAllowed = false;

      // Keyed by name, so duplicate names from different results collapse to one item.
      Dictionary<string, ICompletionItem> items = new Dictionary<string, ICompletionItem>();
      // The highlighting style registry is taken from the view through ITextView and handed to
      // every content provider.
      IHighlightingStyleRegistry highlightingStyleRegistry = ((ITextView)view).HighlightingStyleRegistry;
      foreach (IResolverResult result in resolverResultSet.Results) {
        if (!isProtectedOrPrivateAllowed && result != null && result.Name != null && result.Name.StartsWith("_", StringComparison.Ordinal))
          isProtectedOrPrivateAllowed = true;

        // The tests run in this order and the first interface that matches wins. A result
        // implementing several of these interfaces is added and counted only under the first. The
        // |= keeps a flag true once any add succeeds.
        if (result is IPackageResolverResult packageResult)
          containsPackage |= this.AddResolution(items, highlightingStyleRegistry, packageResult);
        else if (result is IModuleResolverResult moduleResult)
          containsModule |= this.AddResolution(items, highlightingStyleRegistry, moduleResult);
        else if (result is ITypeResolverResult typeResult)
          containsType |= this.AddResolution(items, highlightingStyleRegistry, typeResult);
        else if (result is IFieldResolverResult fieldResult)
          containsField |= this.AddResolution(items, highlightingStyleRegistry, fieldResult);
        else if (result is IFunctionResolverResult functionResult)
          containsFunction |= this.AddResolution(items, highlightingStyleRegistry, functionResult);
        else if (result is IParameterResolverResult parameterResult)
          containsParameter |= this.AddResolution(items, highlightingStyleRegistry, parameterResult);
        else if (result is IVariableResolverResult variableResult)
          containsVariable |= this.AddResolution(items, highlightingStyleRegistry, variableResult);
      }

      // Add keyword items
      bool containsKeyword = false;
      // Keywords are offered only when there is no target expression. Even then they are added
      // only if the context Location is null.
      if (context.TargetExpression == null) {
        containsKeyword |= PythonCompletionProvider.AddResolution(items, context);
      }

      CompletionSession session = new CompletionSession();
      session.CanCommitWithoutPopup = canCommitWithoutPopup;
      // Items that do not match the typed text can be filtered out of the list.
      session.CanFilterUnmatchedItems = true;
      // The leading "^" negates the set. Any character outside the listed letters, digits and
      // underscore commits the selection.
      session.CommitCharacters = new CharClass("^abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789_");
      session.Context = context;
      // Matching also accepts acronyms and shorthand, not just prefixes.
      session.MatchOptions = CompletionMatchOptions.UseAcronyms | CompletionMatchOptions.UseShorthand;

      // Every filter shortcut below uses Alt: V, F, C, M, P and K for the kind toggles, and B and
      // A for the Public and All tabs.
      const ModifierKeys CompletionFilterModifierKeys = ModifierKeys.Alt;

      // One Variables toggle covers variables, parameters and fields, matching on the item Tag.
      if (containsVariable || containsParameter || containsField) 
        session.Filters.Add(new CompletionFilter(SR.GetString(SRName.IntelliPromptCompletionFilterButtonVariablesText), delegate (ICompletionSession mysession, ICompletionItem item) {
          if (item.Tag is IVariableResolverResult)
            return CompletionFilterResult.Show;
          else if (item.Tag is IFieldResolverResult)
            return CompletionFilterResult.Show;
          else if (item.Tag is IParameterResolverResult)
            return CompletionFilterResult.Show;
          return CompletionFilterResult.Hide;
        }) { 
          Content = new CommonImageSourceProvider(CommonImageKind.Parameter).GetImageSource(),
          DisplayMode = CompletionFilterDisplayMode.ToggleButton, 
          GroupName = "Type", 
          KeyGesture = new KeyGesture(Key.V, CompletionFilterModifierKeys), 
          ToolTip = PythonSR.GetString(SRName.IntelliPromptCompletionFilterButtonVariablesToolTip),
        });

      // Functions toggle, added only when a function item exists; it shows items whose Tag is a
      // function result.
      if (containsFunction)
        session.Filters.Add(new CompletionFilter(SR.GetString(SRName.IntelliPromptCompletionFilterButtonFunctionsText), delegate (ICompletionSession mysession, ICompletionItem item) {
          if (item.Tag is IFunctionResolverResult)
            return CompletionFilterResult.Show;
          return CompletionFilterResult.Hide;
        }) { 
          Content = new CommonImageSourceProvider(CommonImageKind.MethodPublic).GetImageSource(),
          DisplayMode = CompletionFilterDisplayMode.ToggleButton, 
          GroupName = "Type", 
          KeyGesture = new KeyGesture(Key.F, CompletionFilterModifierKeys), 
          ToolTip = PythonSR.GetString(SRName.IntelliPromptCompletionFilterButtonFunctionsToolTip),
        });

      // Classes toggle, shown for type results.
      if (containsType)
        session.Filters.Add(new CompletionFilter(SR.GetString(SRName.IntelliPromptCompletionFilterButtonClassesText), delegate (ICompletionSession mysession, ICompletionItem item) {
          if (item.Tag is ITypeResolverResult)
            return CompletionFilterResult.Show;
          return CompletionFilterResult.Hide;
        }) { 
          Content = new CommonImageSourceProvider(CommonImageKind.TypePublic).GetImageSource(),
          DisplayMode = CompletionFilterDisplayMode.ToggleButton, 
          GroupName = "Type", 
          KeyGesture = new KeyGesture(Key.C, CompletionFilterModifierKeys), 
          ToolTip = PythonSR.GetString(SRName.IntelliPromptCompletionFilterButtonClassesToolTip),
        });

      // Modules toggle, shown for module results.
      if (containsModule)
        session.Filters.Add(new CompletionFilter(SR.GetString(SRName.IntelliPromptCompletionFilterButtonModulesText), delegate (ICompletionSession mysession, ICompletionItem item) {
          if (item.Tag is IModuleResolverResult)
            return CompletionFilterResult.Show;
          return CompletionFilterResult.Hide;
        }) { 
          Content = new CommonImageSourceProvider(CommonImageKind.Module).GetImageSource(),
          DisplayMode = CompletionFilterDisplayMode.ToggleButton, 
          GroupName = "Type", 
          KeyGesture = new KeyGesture(Key.M, CompletionFilterModifierKeys), 
          ToolTip = PythonSR.GetString(SRName.IntelliPromptCompletionFilterButtonModulesToolTip),
        });

      // Packages toggle, shown for package results.
      if (containsPackage)
        session.Filters.Add(new CompletionFilter(SR.GetString(SRName.IntelliPromptCompletionFilterButtonPackagesText), delegate (ICompletionSession mysession, ICompletionItem item) {
          if (item.Tag is IPackageResolverResult)
            return CompletionFilterResult.Show;
          return CompletionFilterResult.Hide;
        }) { 
          Content = new CommonImageSourceProvider(CommonImageKind.Package).GetImageSource(),
          DisplayMode = CompletionFilterDisplayMode.ToggleButton, 
          GroupName = "Type", 
          KeyGesture = new KeyGesture(Key.P, CompletionFilterModifierKeys), 
          ToolTip = PythonSR.GetString(SRName.IntelliPromptCompletionFilterButtonPackagesToolTip),
        });

      // Keywords toggle, added only when keyword items were added. Keyword items have a null Tag,
      // so this filter checks the image kind instead.
      if (containsKeyword)
        session.Filters.Add(new CompletionFilter(SR.GetString(SRName.IntelliPromptCompletionFilterButtonKeywordsText), delegate (ICompletionSession mysession, ICompletionItem item) {
          // The cast holds for this session because every item built in this class uses
          // CommonImageSourceProvider.
          CommonImageSourceProvider commonImageSourceProvider = (CommonImageSourceProvider)item.ImageSourceProvider;
          if (commonImageSourceProvider.ImageKind == CommonImageKind.Keyword)
            return CompletionFilterResult.Show;
          return CompletionFilterResult.Hide;
        }) { 
          Content = new CommonImageSourceProvider(CommonImageKind.Keyword).GetImageSource(),
          DisplayMode = CompletionFilterDisplayMode.ToggleButton, 
          GroupName = "Type", 
          KeyGesture = new KeyGesture(Key.K, CompletionFilterModifierKeys), 
          ToolTip = PythonSR.GetString(SRName.IntelliPromptCompletionFilterButtonKeywordsToolTip),
        });

      // When only one kind toggle was added, it is removed, so the toggles appear only when at
      // least two kinds are present. This runs before the tabs are added, so it never removes a
      // tab.
      if (session.Filters.Count == 1)
        session.Filters.Clear();

      // The Public and All tabs are added only when some resolved name starts with "_".
      if (isProtectedOrPrivateAllowed) {
        session.Filters.Add(new CompletionFilter(SR.GetString(SRName.IntelliPromptCompletionFilterTabPublicText), delegate (ICompletionSession mysession, ICompletionItem item) {
          // The Public tab hides every item whose text starts with "_" and shows all others,
          // including keywords.
          if ((item.Text != null) && item.Text.StartsWith("_", StringComparison.Ordinal))
            return CompletionFilterResult.Hide;
          return CompletionFilterResult.Show;
        }) { 
          ToolTip = PythonSR.GetString(SRName.IntelliPromptCompletionFilterTabPublicText),
          Content = PythonSR.GetString(SRName.IntelliPromptCompletionFilterTabPublicText),
          DisplayMode = CompletionFilterDisplayMode.Tab, 
          KeyGesture = new KeyGesture(Key.B, CompletionFilterModifierKeys)
        });

        // The All tab shows everything. It is an implicit tab, unlike Public.
        session.Filters.Add(new CompletionFilter(SR.GetString(SRName.IntelliPromptCompletionFilterTabAllText), delegate (ICompletionSession mysession, ICompletionItem item) {
          return CompletionFilterResult.Show;
        }) {
          ToolTip = PythonSR.GetString(SRName.IntelliPromptCompletionFilterTabAllText),
          Content = PythonSR.GetString(SRName.IntelliPromptCompletionFilterTabAllText),
          DisplayMode = CompletionFilterDisplayMode.ImplicitTab,
          KeyGesture = new KeyGesture(Key.A, CompletionFilterModifierKeys)
        });
      }

      // Adding inside a batch applies all items in one update; null entries are skipped.
      using (session.Items.CreateBatch())
        session.Items.AddRange(items.Values.Where(i => i != null));

      // OnSessionOpening sorts the items and may veto the session. A session with zero items is
      // never opened, and the method then returns false.
      if (this.OnSessionOpening(session) && (session.Items.Count > 0)) {
        // The caret is scrolled into view first, so the list appears next to it.
        view.Scroller.ScrollToCaret();

        TextSnapshotRange? sessionRange = context.InitializationSnapshotRange;
        // When the initialization range starts somewhere other than the context offset, the
        // session opens over that range. For example, a range starting at 10 with the offset at 13
        // makes the three characters before the caret part of the session. When the two are equal,
        // or there is no range, the default Open is used.
        if ((sessionRange != null) && (sessionRange.Value.StartOffset != context.SnapshotOffset.Offset))
          session.Open(view, sessionRange.Value.TextRange);
        else
          session.Open(view);

        return true;
      }

      return false;
    }

  }

}
