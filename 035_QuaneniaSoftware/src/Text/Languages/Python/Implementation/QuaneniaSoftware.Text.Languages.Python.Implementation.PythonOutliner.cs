using QuaneniaSoftware.Text.Languages.Python.Ast.Implementation;
using QuaneniaSoftware.Text.Lexing;
using QuaneniaSoftware.Text.Parsing;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.Outlining;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.Outlining.Implementation;

namespace QuaneniaSoftware.Text.Languages.Python.Implementation {
  /// <summary>
  /// Provides the ability to determine outlining nodes.
  /// </summary>
  public class PythonOutliner : IOutliner {
	
		/// <summary>
		/// Returns the outlining source for a specified snapshot.
		/// </summary>
		/// <param name="snapshot">The text snapshot.</param>
		/// <returns>The outlining source or null if not available.</returns>
		public IOutliningSource GetOutliningSource(ITextSnapshot snapshot) {
			if (snapshot != null) {
				ICodeDocument document = snapshot.Document as ICodeDocument;
				if (document != null) {
					IPythonParseData parseData = document.ParseData as IPythonParseData;
					if (parseData != null) {
						// Parse results belong to parseData.Snapshot, which can differ from the
						// requested snapshot, so the source is built on that snapshot and all
						// nodes are added before translating.
						PythonOutliningSource outliningSource = new PythonOutliningSource(parseData.Snapshot);
						outliningSource.AddNodesFromParseData(parseData);
						outliningSource.TranslateTo(snapshot);
						return outliningSource;
					}
				}
			}

			// Null when no snapshot is given, the document is not an ICodeDocument, or it has no
			// Python parse data.
			return null;
		}

		/// <summary>
		/// Returns the type of update strategy to use for automatic outlining updates.
		/// </summary>
		public AutomaticOutliningUpdateTrigger UpdateTrigger { get { return AutomaticOutliningUpdateTrigger.ParseDataChanged; } }
	}
}
