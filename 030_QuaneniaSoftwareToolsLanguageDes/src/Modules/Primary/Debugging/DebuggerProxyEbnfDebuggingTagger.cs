/*
 * Connects the Language Designer to a parser debugger loaded from an assembly file, and paints
 * that debugger's progress in the editors. DebuggerWrapper is the public entry point: Load drops
 * any earlier session, creates a DebuggerProxy and passes it the path and parser type name. The
 * proxy reads the assembly bytes, builds the parser, registers it in a "Debugging" language on its
 * own code document and attaches a new Debugger, whose ModeChanged is relayed back through the
 * wrapper's RaiseModeChanged. Every IDebugger member on both classes forwards to the inner object
 * and falls back to false, Stopped or null when nothing is there. The two taggers read the
 * debugger state on each Update call, keep the ranges to highlight and raise TagsChanged over the
 * union of the old and new ranges, which GetTags then serves. EbnfOutliningSource folds text
 * between non-terminal delimiter tokens.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Media;
using QuaneniaSoftware.Text.Implementation;
using QuaneniaSoftware.Text.Lexing;
using QuaneniaSoftware.Text.Parsing.LLParser.Debugging.Implementation;
using QuaneniaSoftware.Text.Parsing.LLParser.Debugging;
using QuaneniaSoftware.Text.Parsing.LLParser;
using QuaneniaSoftware.Text.Parsing;
using QuaneniaSoftware.Text.Tagging;
using QuaneniaSoftware.Text.Tagging.Implementation;
using QuaneniaSoftware.Text.Utility;
using QuaneniaSoftware.Text;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.Highlighting;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.Highlighting.Implementation;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.Outlining.Implementation;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.Outlining;

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Debugging {

	 /// <summary>
	 /// Represents a proxy object that loads and provides access to an <see cref="IDebugger"/> within a temporary <see cref="AppDomain"/> allowing for hot-swapping assemblies.
	 /// </summary>
	 [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
	 internal class DebuggerProxy : InfiniteLifetimeObjectBase, IDebugger {
	
			// Fields
			private IDebugger debugger;
			/// <summary>
			/// The proxy owns this document for its whole lifetime: Load swaps in the debugging
			/// language and Unload resets it to plain text, so SetText works even when no parser is
			/// loaded.
			/// </summary>
			private ICodeDocument document = new NoQueueDocument();
			/// <summary>
			/// Directory of the last assembly loaded or scanned; OnAppDomainAssemblyResolve probes
			/// here for dependencies, and null turns that probing off.
			/// </summary>
			private string searchPath;
			/// <summary>
			/// Set only between Load and Unload; OnModeChanged uses it to relay mode changes.
			/// </summary>
			private DebuggerWrapper wrapper;
	
			// Events
			public event EventHandler ModeChanged {
				add { }
				remove { }
			}
	
			// Methods
			public DebuggerProxy() {
				// An assembly loaded from a byte array has no location of its own, so its
				// dependencies can only be found through this resolve hook, which looks beside the
				// parser's file.
				AppDomain.CurrentDomain.AssemblyResolve += OnAppDomainAssemblyResolve;
			}

			public bool Attach(ICodeDocument document) {
				if (debugger == null)
					return false;
				return debugger.Attach(document);
			}

			public void Detach() {
				if (debugger != null)
					debugger.Detach();
			}

			private static Assembly LoadAssembly(string path) {
				// Loading from bytes rather than from a path leaves the file unlocked, so a
				// rebuilt parser assembly can overwrite it and be loaded again.
				return Assembly.Load(File.ReadAllBytes(path));
			}

			private Assembly OnAppDomainAssemblyResolve(object sender, ResolveEventArgs e) {
				try {
					string assemblyName = e.Name;
					if (!string.IsNullOrEmpty(searchPath) && !string.IsNullOrEmpty(assemblyName)) {
						// Keeps only the simple name before the first comma; a bare name without
						// version details is used unchanged.
						int commaIndex = assemblyName.IndexOf(',');
						if (commaIndex != -1)
							assemblyName = assemblyName.Substring(0, commaIndex);

						string assemblyPath = Path.Combine(searchPath, assemblyName + ".dll");
						// A .dll takes precedence; the .exe is checked only when no .dll exists.
						if (!File.Exists(assemblyPath))
							assemblyPath = Path.Combine(searchPath, assemblyName + ".exe");

						if (File.Exists(assemblyPath))
							return LoadAssembly(assemblyPath);
					}
				}
				catch {}

				return null;
			}

			/// <summary>
			/// Raises the wrapper's own ModeChanged, so listeners see the wrapper as sender rather
			/// than the inner debugger.
			/// </summary>
			private void OnModeChanged(object sender, EventArgs e) {
				if (wrapper != null)
					wrapper.RaiseModeChanged();
			}

			/// <summary>
			/// searchPath is set before the assembly is loaded so that dependencies pulled in while
			/// loading or constructing the parser resolve from the same folder. A missing file,
			/// unknown type, non-parser type or parser without a grammar returns quietly with no
			/// debugger, leaving every member at its fallback.
			/// </summary>
			public void Load(DebuggerWrapper wrapper, string path, string parserTypeName) {
				this.Unload();

				try {
					searchPath = Path.GetDirectoryName(path);
					this.wrapper = wrapper;

					if (File.Exists(path)) {
						Assembly assembly = LoadAssembly(path);
						if (assembly != null) {
							Type parserType = assembly.GetType(parserTypeName);
							if (parserType != null) {
								ILLParser parser = Activator.CreateInstance(parserType) as ILLParser;
								// The as-cast yields null for a type that is not an ILLParser,
								// which lands in the silent no-debugger case.
								if ((parser != null) && (parser.Grammar != null)) {
									SyntaxLanguage language = new SyntaxLanguage("Debugging");
									language.RegisterParser(parser);
									document.Language = language;

									// The ModeChanged subscription made here is undone in Unload
									// before the debugger is released.
									debugger = new Debugger();
									debugger.ModeChanged += OnModeChanged;
									debugger.Attach(document);
								}
							}
						}
					}
				}
				catch (Exception) {
					// Clears any fields set before the failure so no half-loaded session remains,
					// then rethrows to the caller.
					this.Unload();
					throw;
				}
			}

			public void NotifyBreak() {
				if (debugger != null)
					debugger.NotifyBreak();
			}

			public void Pause() {
				if (debugger != null)
					debugger.Pause();
			}

			public bool Start() {
				if (debugger == null)
					return false;
				return debugger.Start();
			}

			/// <summary>
			/// Lists the full names of exported, non-abstract ILLParser types that have a public
			/// parameterless constructor, which are the types Activator.CreateInstance in Load can
			/// build. Returns null when the file does not exist and an empty array when no type
			/// qualifies. searchPath stays set afterwards.
			/// </summary>
			public string[] ScanForParsers(string path) {
				if (File.Exists(path)) {
					searchPath = Path.GetDirectoryName(path);

					Assembly assembly = LoadAssembly(path);
					if (assembly != null) {
						Type[] types = assembly.GetExportedTypes();
						if (types != null) {
							IEnumerable<string> parserTypeNames = types
								.Where(type => !type.IsAbstract && typeof(ILLParser).IsAssignableFrom(type) && (type.GetConstructor(Type.EmptyTypes) != null))
								.Select(type => type.FullName);
							if (parserTypeNames != null)
								return parserTypeNames.ToArray();
						}
					}
				}

				return null;
			}

			/// <summary>
			/// Needs no loaded parser, because the document always exists.
			/// </summary>
			public void SetText(string text) {
				document.SetText(text);
			}

			public void StepInto() {
				if (debugger != null)
					debugger.StepInto();
			}

			public void StepOut() {
				if (debugger != null)
					debugger.StepOut();
			}

			public void StepOver() {
				if (debugger != null)
					debugger.StepOver();
			}

			public void Stop() {
				if (debugger != null)
					debugger.Stop();
			}

			/// <summary>
			/// Clearing searchPath stops further dependency resolution. The debugger is
			/// unsubscribed and detached before being dropped, and the document returns to plain
			/// text so no debugging parser remains registered.
			/// </summary>
			public void Unload() {
				searchPath = null;
				wrapper = null;

				if (debugger != null) {
					debugger.ModeChanged -= OnModeChanged;
					debugger.Detach();
					debugger = null;
				}

				document.Language = SyntaxLanguage.PlainText;
			}
	
			// Properties
			public bool IsAttached {
				get {
					if (debugger == null)
						return false;
					return debugger.IsAttached;
				}
			}

			/// <summary>
			/// With no debugger, reports Stopped so callers and taggers treat it as an idle
			/// session.
			/// </summary>
			public DebuggerMode Mode {
				get {
					if (debugger == null)
						return DebuggerMode.Stopped;
					return debugger.Mode;
				}
			}

			public IDebuggerState State {
				get {
					if (debugger == null)
						return null;
					return debugger.State;
				}
			}
	
			// Nested Types
			private class NoQueueDocument : CodeDocument {
				/// <summary>
				/// Returning null means edits to this document create no parse request of their
				/// own.
				/// </summary>
				protected override IParseRequest CreateParseRequest() {
					return null;
				}
			}
		}

	 /// <summary>
	 /// Represents a wrapper proxy object that loads and provides access to an <see cref="IDebugger"/> within a temporary <see cref="AppDomain"/> allowing for hot-swapping assemblies.
	 /// </summary>
	 public class DebuggerWrapper : InfiniteLifetimeObjectBase, IDebugger {
	
			// Fields
			private DebuggerProxy debuggerProxy;
			/// <summary>
			/// Non-null marks a session created by Load; IsLoaded reports it and Unload checks it
			/// before releasing the proxy.
			/// </summary>
			private AppDomain loaderDomain;
	
			// Events
			public event EventHandler ModeChanged;
	
			// Methods
			public DebuggerWrapper() {
			}

			public bool Attach(ICodeDocument document) {
				if (debuggerProxy == null)
					return false;
				return debuggerProxy.Attach(document);
			}

			private static AppDomain CreateAppDomain(string name) {
				// .NET has a single application domain per process: the parser assembly loads into it.
				return AppDomain.CurrentDomain;
			}

			public void Detach() {
				if (debuggerProxy != null)
					debuggerProxy.Detach();
			}

			/// <summary>
			/// Passes itself to the proxy so the proxy can call RaiseModeChanged. On any exception,
			/// the partly built session is released before rethrowing.
			/// </summary>
			public void Load(string path, string parserTypeName) {
				this.Unload();

				try {
					loaderDomain = CreateAppDomain("LanguageDesignerParserLoader");
					if (loaderDomain != null) {
						debuggerProxy = new DebuggerProxy();
						if (debuggerProxy != null)
							debuggerProxy.Load(this, path, parserTypeName);
					}
				}
				catch (Exception) {
					this.Unload();
					throw;
				}
			}

			public void NotifyBreak() {
				if (debuggerProxy != null)
					debuggerProxy.NotifyBreak();
			}

			public void Pause() {
				if (debuggerProxy != null)
					debuggerProxy.Pause();
			}

			/// <summary>
			/// Copying the delegate to a local first keeps a concurrent unsubscribe from turning it
			/// null between the check and the call.
			/// </summary>
			public void RaiseModeChanged() {
				EventHandler handler = this.ModeChanged;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}

			public bool Start() {
				if (debuggerProxy == null)
					return false;
				return debuggerProxy.Start();
			}

			/// <summary>
			/// Uses a separate, short-lived proxy so scanning leaves a loaded session's proxy
			/// alone; Unload afterwards clears the search path the scan set.
			/// </summary>
			public static string[] ScanForParsers(string path) {
				AppDomain scannerDomain = CreateAppDomain("LanguageDesignerParserScanner");
				if (scannerDomain != null) {
					try {
						DebuggerProxy proxy = new DebuggerProxy();
						if (proxy != null) {
							string[] parserTypeNames = proxy.ScanForParsers(path);
							proxy.Unload();
							return parserTypeNames;
						}
					}
					finally {
					}
				}

				return null;
			}

			public void SetText(string text) {
				if (debuggerProxy != null)
					debuggerProxy.SetText(text);
			}

			public void StepInto() {
				if (debuggerProxy != null)
					debuggerProxy.StepInto();
			}

			public void StepOut() {
				if (debuggerProxy != null)
					debuggerProxy.StepOut();
			}

			public void StepOver() {
				if (debuggerProxy != null)
					debuggerProxy.StepOver();
			}

			public void Stop() {
				if (debuggerProxy != null)
					debuggerProxy.Stop();
			}

			/// <summary>
			/// Load sets loaderDomain before creating the proxy, so a proxy from any Load call is
			/// released here; the method does nothing when Load was never called.
			/// </summary>
			public void Unload() {
				if (loaderDomain != null) {
					if (debuggerProxy != null) {
						debuggerProxy.Unload();
						debuggerProxy = null;
					}

					loaderDomain = null;
				}
			}
	
			// Properties
			public bool IsAttached {
				get {
					if (debuggerProxy == null)
						return false;
					return debuggerProxy.IsAttached;
				}
			}

			/// <summary>
			/// True after any Load that did not throw, even if no parser type could be built; in
			/// that case Start still returns false.
			/// </summary>
			public bool IsLoaded {
				get {
					return (loaderDomain != null);
				}
			}

			public DebuggerMode Mode {
				get {
					if (debuggerProxy == null)
						return DebuggerMode.Stopped;
					return debuggerProxy.Mode;
				}
			}

			public IDebuggerState State {
				get {
					if (debuggerProxy == null)
						return null;
					return debuggerProxy.State;
				}
			}
		}

	 /// <summary>
	 /// Provides tagging for <b>EBNF</b> debugging style for a <see cref="ICodeDocument"/>.
	 /// </summary>
	 public class EbnfDebuggingTagger : TaggerBase<IClassificationTag> {
	
			// Fields
			private static IClassificationType breakpointClassificationType;
			/// <summary>
			/// Kept alongside breakpointTextRanges by Update. Ranges are stored as distinct values,
			/// so two breakpoints on the same line share one entry.
			/// </summary>
			private List<IBreakpoint> breakpoints = new List<IBreakpoint>();
			private List<TextRange> breakpointTextRanges = new List<TextRange>();
			private static IClassificationType currentTermCanMatchClassificationType;
			/// <summary>
			/// Chooses between the can-match and parsing colours for the current term in GetTags.
			/// </summary>
			private bool currentTermIsCanMatch;
			private static IClassificationType currentTermParsingClassificationType;
			/// <summary>
			/// Null when the debugger is stopped, the term stack is empty, or the top term has no
			/// EBNF position.
			/// </summary>
			private TextRange? currentTermTextRange;
	
			// Methods
			static EbnfDebuggingTagger() {
				breakpointClassificationType = new ClassificationType("Breakpoint");
				currentTermCanMatchClassificationType = new ClassificationType("DebuggerCurrentTermCanMatch", "Current Term (Can-Match)");
				currentTermParsingClassificationType = new ClassificationType("DebuggerCurrentTermParsing", "Current Term (Parsing)");

				AmbientHighlightingStyleRegistry.Instance.Register(breakpointClassificationType,
					new HighlightingStyle(new SolidColorBrush(Color.FromArgb(255, 255, 255, 255)), new SolidColorBrush(Color.FromArgb(255, 150, 58, 70))));
				AmbientHighlightingStyleRegistry.Instance.Register(currentTermCanMatchClassificationType,
					new HighlightingStyle(null, new SolidColorBrush(Color.FromArgb(255, 254, 203, 172))));
				AmbientHighlightingStyleRegistry.Instance.Register(currentTermParsingClassificationType,
					new HighlightingStyle(null, new SolidColorBrush(Color.FromArgb(255, 255, 238, 98))));
			}

			/// <summary>
			/// Places this tagger after the one keyed "Token" in the tagger ordering.
			/// </summary>
			public EbnfDebuggingTagger(ICodeDocument document) :
				base("EbnfDebuggingTagger", new Ordering[] { new Ordering("Token", OrderPlacement.After) }, document, true) {
			}

			private static TextRange? GetBreakpointTextRange(IDebugger debugger, ITextSnapshot snapshot, IBreakpoint breakpoint) {
				IDebuggableNonTerminal nonTerminal = breakpoint.Symbol as IDebuggableNonTerminal;
				if (nonTerminal != null) {
					TextPositionRange? positionRange = nonTerminal.EbnfPositionRange;
					if (positionRange.HasValue) {
						TextPositionRange lineRange = new TextPositionRange(positionRange.Value.StartPosition,
							new TextPosition(positionRange.Value.StartPosition.Line, snapshot.Lines[positionRange.Value.StartPosition.Line].Length));
						return snapshot.PositionRangeToTextRange(lineRange);
					}
				}

				return null;
			}

			/// <summary>
			/// The current term wins over breakpoints: a breakpoint whose range intersects the
			/// current term is skipped, so the two highlights never stack.
			/// </summary>
			public override IEnumerable<TagSnapshotRange<IClassificationTag>> GetTags(NormalizedTextSnapshotRangeCollection snapshotRanges, object parameter) {
				if (snapshotRanges != null) {
					foreach (TextSnapshotRange snapshotRange in snapshotRanges) {
						// The current term wins over breakpoints: a breakpoint whose range
						// intersects the current term is skipped, so the two highlights never
						// stack.
						if ((currentTermTextRange.HasValue) && (currentTermTextRange.Value.IntersectsWith(snapshotRange.TextRange))) {
							ClassificationTag tag = new ClassificationTag();
							tag.ClassificationType = (currentTermIsCanMatch ? currentTermCanMatchClassificationType : currentTermParsingClassificationType);
							yield return new TagSnapshotRange<IClassificationTag>(new TextSnapshotRange(snapshotRange.Snapshot, currentTermTextRange.Value), tag);
						}

						foreach (TextRange breakpointTextRange in breakpointTextRanges) {
							if ((breakpointTextRange.IntersectsWith(snapshotRange.TextRange)) &&
								(!((currentTermTextRange.HasValue) && (currentTermTextRange.Value.IntersectsWith(breakpointTextRange))))) {
								ClassificationTag tag = new ClassificationTag();
								tag.ClassificationType = breakpointClassificationType;
								yield return new TagSnapshotRange<IClassificationTag>(new TextSnapshotRange(snapshotRange.Snapshot, breakpointTextRange), tag);
							}
						}
					}
				}
			}

			/// <summary>
			/// Compares the state's breakpoints with the known list, then widens minOffset and
			/// maxOffset over the old current-term range, the removed breakpoint ranges, the new
			/// current-term range and the added breakpoint ranges. One TagsChanged covers them all;
			/// for example, a current term moving from 10-15 to 40-48 refreshes 10-48.
			/// </summary>
			public void Update(IDebugger debugger, ITextSnapshot snapshot) {
				IDebuggerState state = debugger.State;
				int minOffset = int.MaxValue;
				int maxOffset = 0;
				List<IBreakpoint> addedBreakpoints = new List<IBreakpoint>();
				List<IBreakpoint> removedBreakpoints = new List<IBreakpoint>();

				if (state != null) {
					try {
						foreach (IBreakpoint breakpoint in state.Breakpoints) {
							if (!breakpoints.Contains(breakpoint))
								addedBreakpoints.Add(breakpoint);
						}
					}
					catch (AppDomainUnloadedException) {}
				}

				foreach (IBreakpoint breakpoint in breakpoints) {
					// A null state marks every known breakpoint as removed, which clears all
					// breakpoint highlights.
					if ((state == null) || (!state.Breakpoints.Contains(breakpoint)))
						removedBreakpoints.Add(breakpoint);
				}

				if (currentTermTextRange.HasValue) {
					minOffset = Math.Min(minOffset, currentTermTextRange.Value.StartOffset);
					maxOffset = Math.Max(maxOffset, currentTermTextRange.Value.EndOffset);
				}

				foreach (IBreakpoint breakpoint in removedBreakpoints) {
					TextRange? textRange = GetBreakpointTextRange(debugger, snapshot, breakpoint);
					if (textRange.HasValue) {
						if (breakpoints.Contains(breakpoint))
							breakpoints.Remove(breakpoint);
						if (breakpointTextRanges.Contains(textRange.Value))
							breakpointTextRanges.Remove(textRange.Value);

						minOffset = Math.Min(minOffset, textRange.Value.StartOffset);
						maxOffset = Math.Max(maxOffset, textRange.Value.EndOffset);
					}
				}

				// Reset before recomputing, so a stopped debugger or an empty term stack clears
				// the highlight while the old range is already part of the refresh span.
				currentTermTextRange = null;
				if ((state != null) && (state.TermStack.Count > 0) && (debugger.Mode != DebuggerMode.Stopped)) {
					TextPositionRange? positionRange = state.TermStack.Peek().EbnfPositionRange;
					if (positionRange.HasValue) {
						currentTermTextRange = snapshot.PositionRangeToTextRange(positionRange.Value);
						// The break reason set here is read in GetTags to choose the can-match or
						// parsing colour.
						currentTermIsCanMatch = state.IsBreakForCanMatch;
					}
				}

				if (currentTermTextRange.HasValue) {
					minOffset = Math.Min(minOffset, currentTermTextRange.Value.StartOffset);
					maxOffset = Math.Max(maxOffset, currentTermTextRange.Value.EndOffset);
				}

				foreach (IBreakpoint breakpoint in addedBreakpoints) {
					TextRange? textRange = GetBreakpointTextRange(debugger, snapshot, breakpoint);
					if (textRange.HasValue) {
						if (!breakpoints.Contains(breakpoint))
							breakpoints.Add(breakpoint);
						if (!breakpointTextRanges.Contains(textRange.Value))
							breakpointTextRanges.Add(textRange.Value);

						minOffset = Math.Min(minOffset, textRange.Value.StartOffset);
						maxOffset = Math.Max(maxOffset, textRange.Value.EndOffset);
					}
				}

				// maxOffset stays 0 when no range was collected, so no event is raised when
				// nothing changed.
				if (maxOffset > 0)
					this.OnTagsChanged(new TagsChangedEventArgs(new TextSnapshotRange(this.Document.CurrentSnapshot, minOffset, maxOffset)));
			}
		}

	 /// <summary>
	 /// Provides a default <b>EBNF</b> ambient outlining source strategy.
	 /// </summary>
	 public class EbnfOutliningSource : TokenOutliningSourceBase {
	
			// Fields
			private static OutliningNodeDefinition nonTerminalDefinition;
	
			// Methods
			static EbnfOutliningSource() {
				nonTerminalDefinition = new OutliningNodeDefinition("NonTerminal");
				nonTerminalDefinition.IsImplementation = true;
			}

			public EbnfOutliningSource(ITextSnapshot snapshot) : base(snapshot) {
			}

			/// <summary>
			/// Start and end delimiter tokens open and close a NonTerminal node; any other token
			/// key returns None with a null definition and leaves outlining unchanged.
			/// </summary>
			protected override OutliningNodeAction GetNodeActionForToken(IToken token, out IOutliningNodeDefinition definition) {
				switch (token.Key) {
					case "NonTerminalStartDelimiter":
						definition = nonTerminalDefinition;
						return OutliningNodeAction.Start;
					case "NonTerminalEndDelimiter":
						definition = nonTerminalDefinition;
						return OutliningNodeAction.End;
					default:
						definition = null;
						return OutliningNodeAction.None;
				}
			}
		}

	 /// <summary>
	 /// Provides tagging for <b>Source</b> debugging style for a <see cref="ICodeDocument"/>.
	 /// </summary>
	 public class SourceDebuggingTagger : TaggerBase<IClassificationTag> {
	
			// Fields
			private TextRange? currentTokenTextRange;
			private static IClassificationType currentTokenClassificationType;
			private TextRange? lookAheadTokenTextRange;
			private static IClassificationType lookAheadTokenClassificationType;
	
			// Methods
			static SourceDebuggingTagger() {
				currentTokenClassificationType = new ClassificationType("DebuggerCurrentToken", "Current Token");
				lookAheadTokenClassificationType = new ClassificationType("DebuggerLookAheadToken", "Look-Ahead Token");

				AmbientHighlightingStyleRegistry.Instance.Register(currentTokenClassificationType,
					new HighlightingStyle(null, new SolidColorBrush(Color.FromArgb(255, 180, 228, 180))));
				AmbientHighlightingStyleRegistry.Instance.Register(lookAheadTokenClassificationType,
					new HighlightingStyle(null, new SolidColorBrush(Color.FromArgb(255, 255, 238, 98))));
			}

			/// <summary>
			/// Passes no ordering, unlike the EBNF tagger.
			/// </summary>
			public SourceDebuggingTagger(ICodeDocument document) :
				base("SourceDebuggingTagger", null, document, true) {
			}

			/// <summary>
			/// Unlike the EBNF tagger, both highlights are yielded even when the current and
			/// look-ahead ranges overlap.
			/// </summary>
			public override IEnumerable<TagSnapshotRange<IClassificationTag>> GetTags(NormalizedTextSnapshotRangeCollection snapshotRanges, object parameter) {
				if (snapshotRanges != null) {
					foreach (TextSnapshotRange snapshotRange in snapshotRanges) {
						if ((currentTokenTextRange.HasValue) && (currentTokenTextRange.Value.IntersectsWith(snapshotRange.TextRange))) {
							ClassificationTag tag = new ClassificationTag();
							tag.ClassificationType = currentTokenClassificationType;
							yield return new TagSnapshotRange<IClassificationTag>(new TextSnapshotRange(snapshotRange.Snapshot, currentTokenTextRange.Value), tag);
						}

						if ((lookAheadTokenTextRange.HasValue) && (lookAheadTokenTextRange.Value.IntersectsWith(snapshotRange.TextRange))) {
							ClassificationTag tag = new ClassificationTag();
							tag.ClassificationType = lookAheadTokenClassificationType;
							yield return new TagSnapshotRange<IClassificationTag>(new TextSnapshotRange(snapshotRange.Snapshot, lookAheadTokenTextRange.Value), tag);
						}
					}
				}
			}

			/// <summary>
			/// Uses the same union scheme as the EBNF tagger. The old ranges are added first, then
			/// the new ones; for example, a current token moving from 20-25 to 26-30 refreshes
			/// 20-30. A stopped debugger or missing reader clears both ranges, and the old ones are
			/// still refreshed.
			/// </summary>
			public void Update(IDebugger debugger) {
				IDebuggerState state = debugger.State;
				ITokenReader tokenReader = (state != null ? state.TokenReader : null);
				int minOffset = int.MaxValue;
				int maxOffset = 0;

				if (currentTokenTextRange.HasValue) {
					minOffset = Math.Min(minOffset, currentTokenTextRange.Value.StartOffset);
					maxOffset = Math.Max(maxOffset, currentTokenTextRange.Value.EndOffset);
				}
				if (lookAheadTokenTextRange.HasValue) {
					minOffset = Math.Min(minOffset, lookAheadTokenTextRange.Value.StartOffset);
					maxOffset = Math.Max(maxOffset, lookAheadTokenTextRange.Value.EndOffset);
				}

				if ((state != null) && (tokenReader != null) && (debugger.Mode != DebuggerMode.Stopped)) {
					// A reader with no current or look-ahead token gives a null range, which
					// removes that highlight.
					currentTokenTextRange = (tokenReader.Token != null ? tokenReader.Token.TextRange : (TextRange?)null);
					lookAheadTokenTextRange = (tokenReader.LookAheadToken != null ? tokenReader.LookAheadToken.TextRange : (TextRange?)null);
				}
				else {
					currentTokenTextRange = null;
					lookAheadTokenTextRange = null;
				}

				if (currentTokenTextRange.HasValue) {
					minOffset = Math.Min(minOffset, currentTokenTextRange.Value.StartOffset);
					maxOffset = Math.Max(maxOffset, currentTokenTextRange.Value.EndOffset);
				}
				if (lookAheadTokenTextRange.HasValue) {
					minOffset = Math.Min(minOffset, lookAheadTokenTextRange.Value.StartOffset);
					maxOffset = Math.Max(maxOffset, lookAheadTokenTextRange.Value.EndOffset);
				}

				if (maxOffset > 0)
					this.OnTagsChanged(new TagsChangedEventArgs(new TextSnapshotRange(this.Document.CurrentSnapshot, minOffset, maxOffset)));
			}
		}
}
