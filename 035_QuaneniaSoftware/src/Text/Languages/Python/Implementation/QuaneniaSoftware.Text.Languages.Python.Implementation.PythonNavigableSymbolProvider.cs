using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Text;
using QuaneniaSoftware.Text.Languages.Python.Ast;
using QuaneniaSoftware.Text.Languages.Python.Ast.Implementation;
using QuaneniaSoftware.Text.Languages.Python.Resources;
using QuaneniaSoftware.Text.Lexing;
using QuaneniaSoftware.Text.Parsing;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation;

namespace QuaneniaSoftware.Text.Languages.Python.Implementation {
  /// <summary>
  /// Represents a provider that returns <see cref="INavigableSymbol"/> instances.
  /// </summary>
  public class PythonNavigableSymbolProvider : INavigableSymbolProvider {

		private const int CompilationUnitNodeId = 14000;
		private const int ClassDeclarationNodeId = 14010;
		private const int FunctionDeclarationNodeId = 14027;
  
    /// <summary>
		/// Recursively adds <see cref="INavigableSymbol"/> instances from the specified node.
		/// </summary>
		/// <param name="symbols">A collection of <see cref="INavigableSymbol"/> instances.</param>
		/// <param name="snapshot">The <see cref="ITextSnapshot"/> to use when adding <see cref="INavigableSymbol"/> instances.</param>
		/// <param name="node">The <see cref="IAstNode"/> instance to read information from.</param>
		/// <param name="hierarchyLevel">The hierarchy level.</param>
#if CODE_ANALYSIS
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
#endif
		private void AddSymbols(IList<INavigableSymbol> symbols, ITextSnapshot snapshot, IAstNode node, int hierarchyLevel) {
			const string iconPrefix = "pack://application:,,,/PresentationFramework.Aero;component/styles/Images/Aero/Aero24/Generic.shmx;0;";

			if (node != null) {
				// Determine children to recurse if any
				IList<Python.Ast.Implementation.Statement> children = null;
				switch (node.Id) {
					case CompilationUnitNodeId: {
						CompilationUnit compilationUnit = node as CompilationUnit;
						if ((compilationUnit != null) && compilationUnit.HasStatements)
							children = compilationUnit.Statements;
						break;
					}
					case ClassDeclarationNodeId: {
						ClassDeclaration classDeclaration = node as ClassDeclaration;
						if ((classDeclaration != null) && (classDeclaration.Name != null) && !String.IsNullOrEmpty(classDeclaration.Name.Text) && (classDeclaration.Body != null)) {
							if (classDeclaration.StartOffset.HasValue && classDeclaration.EndOffset.HasValue) {
								StringBuilder sb = new StringBuilder(string.Format(CultureInfo.InvariantCulture, S._templates[(int)ContentProviderKey.NavigableSymbol_Class], (classDeclaration.Name.Text.StartsWith("@", StringComparison.Ordinal) ? iconPrefix + "521;6;14;pack://siteoforigin:,,,/" : iconPrefix + "1;6;14;pack://siteoforigin:,,,/")));
								sb.Append(HtmlContentProvider.Escape(classDeclaration.Name.Text));

								NavigableSymbol navigableSymbol = new NavigableSymbol() {
									ContentProvider = new HtmlContentProvider(sb.ToString()),
									HierarchyLevel = hierarchyLevel,
									SnapshotRange = new TextSnapshotRange(snapshot, classDeclaration.StartOffset.Value, classDeclaration.EndOffset.Value)
								};
								symbols.Add(navigableSymbol);
								if (classDeclaration.Body.HasChildStatements)
									children = classDeclaration.Body.ChildStatements;
							}
						}
						break;
					}
					case FunctionDeclarationNodeId: {
						// Ensure valid
						FunctionDeclaration functionDeclaration = node as FunctionDeclaration;
						if ((functionDeclaration != null) && (functionDeclaration.Name != null) && !String.IsNullOrEmpty(functionDeclaration.Name.Text) && (functionDeclaration.Body != null)) {
							if (functionDeclaration.StartOffset.HasValue && functionDeclaration.EndOffset.HasValue) {
								StringBuilder stringBuilder = new StringBuilder(string.Format(CultureInfo.InvariantCulture, S._templates[(int)ContentProviderKey.NavigableSymbol_Class], (functionDeclaration.Name.Text.StartsWith("@", StringComparison.Ordinal) ? iconPrefix + "475;6;14;pack://siteoforigin:,,,/" : iconPrefix + "5;6;14;pack://siteoforigin:,,,/")));
								stringBuilder.Append(HtmlContentProvider.Escape(functionDeclaration.Name.Text));
								stringBuilder.Append(S._templates[(int)ContentProviderKey.NavigableSymbol_FunctionParameters]);

								// Ensure has parameters
								if (functionDeclaration.HasParameters) {
									bool first = true;
									foreach (Parameter parameter in functionDeclaration.Parameters) {
										// Ensure has parameter
										if ((parameter != null) && (parameter.Name != null) && !String.IsNullOrEmpty(parameter.Name.Text)) {
											if (!first)
												stringBuilder.Append(S._templates[(int)ContentProviderKey.NavigableSymbol_FunctionParameters_Separator]);
											first = false;

											switch (parameter.Kind) {
												case ParameterKind.Dictionary:
													stringBuilder.Append(S._templates[(int)ContentProviderKey.NavigableSymbol_FunctionParameters_Dictionary]);
													break;
												case ParameterKind.List:
													stringBuilder.Append(S._templates[(int)ContentProviderKey.NavigableSymbol_FunctionParameters_List]);
													break;
											}
											stringBuilder.Append(HtmlContentProvider.Escape(parameter.Name.Text));
										}
									}
								}

								stringBuilder.Append(S._templates[(int)ContentProviderKey.NavigableSymbol_FunctionParameters_End]);

								NavigableSymbol navigableSymbol = new NavigableSymbol() {
									ContentProvider = new HtmlContentProvider(stringBuilder.ToString()),
									HierarchyLevel = hierarchyLevel,
									SnapshotRange = new TextSnapshotRange(snapshot, functionDeclaration.StartOffset.Value, functionDeclaration.EndOffset.Value)
								};
								symbols.Add(navigableSymbol);
								if (functionDeclaration.Body.HasChildStatements)
									children = functionDeclaration.Body.ChildStatements;
							}
						}
						break;
					}
				}
				
				// Add children
				if (children != null) {
					foreach (Python.Ast.Implementation.Statement child in children) {
							AddSymbols(symbols, snapshot, child, hierarchyLevel + 1);
					}
				}
			}
		}
		
		/// <summary>
		/// Returns a collection of all available symbols.
		/// </summary>
		/// <param name="context">The <see cref="INavigableRequestContext"/> that indicates where the request is coming from.</param>
		/// <param name="snapshotOffset">The <see cref="TextSnapshotOffset"/> at which to start the query.</param>
		/// <param name="parentSymbol">The optional parent symbol to query.</param>
		/// <returns>An <see cref="INavigableSymbolSet"/> instance.</returns>
  	public virtual INavigableSymbolSet GetSymbols(INavigableRequestContext context, TextSnapshotOffset snapshotOffset, INavigableSymbol parentSymbol) {
  		if (context == null)
  			throw new System.ArgumentNullException("context");
  		if (!snapshotOffset.IsDeleted) {
				ICodeDocument document = snapshotOffset.Snapshot.Document as ICodeDocument;
				if ((context == NavigableRequestContexts.NavigableSymbolSelector) && (document != null)) {
					IPythonParseData parseData = document.ParseData as IPythonParseData;
					if (parseData != null) {
						if (parseData.Ast != null) {
							// Build the set
							List<INavigableSymbol> symbols = new List<INavigableSymbol>();
							if (parentSymbol == null)
								AddSymbols(symbols, parseData.Snapshot, parseData.Ast, 0);
							return new NavigableSymbolSet(symbols);
						}
					}
				}
			}
			else
				throw new ArgumentOutOfRangeException("snapshotOffset");

			// Return empty set
			return new NavigableSymbolSet(null);
		}
	}
}
