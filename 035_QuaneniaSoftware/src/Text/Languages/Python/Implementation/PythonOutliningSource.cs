using System;
using System.Diagnostics.CodeAnalysis;
using QuaneniaSoftware.Text;
using QuaneniaSoftware.Text.Languages.Python;
using QuaneniaSoftware.Text.Languages.Python.Ast.Implementation;
using QuaneniaSoftware.Text.Parsing;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.Outlining;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.Outlining.Implementation;

namespace QuaneniaSoftware.Text.Languages.Python.Implementation {

	/// <summary>
	/// Represents an <see cref="IOutliningSource"/> for the Python language.
	/// </summary>
	public class PythonOutliningSource : RangeOutliningSourceBase {
		
		#region Static Fields
		
		/// <summary>
		/// Shared by every instance and assigned once in the static constructor, so all class
		/// regions use one definition and all function regions use another.
		/// </summary>
		private static OutliningNodeDefinition classOutliningNodeDefinition;
		private static OutliningNodeDefinition functionOutliningNodeDefinition;
		
		#endregion
 
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="PythonOutliningSource"/> class.
		/// </summary>
		/// <param name="snapshot">The <see cref="ITextSnapshot"/> to which the outlining source applies.</param>
		public PythonOutliningSource(ITextSnapshot snapshot) : base(snapshot) {}

		#endregion
		
		#region Helper Methods

		/// <summary>
		/// A class with no parsed body adds no region.
		/// </summary>
		private void AddClassOutlineNode(ITextBufferReader bufferReader, ClassDeclaration classDeclaration) {
			// Add the class statements
			BlockStatement blockStatement = classDeclaration.Body;
			if (blockStatement != null) AddNodeFromOffsets(bufferReader, blockStatement.StartOffset, blockStatement.EndOffset, classOutliningNodeDefinition);
		}

		private void AddFunctionOutlineNode(ITextBufferReader bufferReader, FunctionDeclaration functionDeclaration) {
			BlockStatement blockStatement = functionDeclaration.Body;
			if (blockStatement == null) return;
			
			// Add the function statements
			AddNodeFromOffsets(bufferReader, blockStatement.StartOffset, blockStatement.EndOffset, functionOutliningNodeDefinition);
		}
		
		/// <summary>
		/// Adds nothing if the start is missing or negative, or if there is no definition. A closed
		/// region is added only when the end is known and lies within the buffer. If there is no
		/// reader, the end is not checked against the buffer.
		/// </summary>
		private void AddNodeFromOffsets(ITextBufferReader bufferReader, int? startOffset, int? endOffset, IOutliningNodeDefinition outliningNodeDefinition) {
			// Guard
			if ((!startOffset.HasValue) || (startOffset.Value < 0) || (outliningNodeDefinition == null))
				return;
				
			// Full node
			if (endOffset.HasValue && ((bufferReader == null) || (endOffset.Value <= bufferReader.Length))) {
				// An empty or inverted range, such as start 10 and end 10, adds nothing.
				if (startOffset.Value >= endOffset.Value) return;
				AddNode(new TextRange(startOffset.Value, endOffset.Value), outliningNodeDefinition);
			}
			
			// Open node
			else {
				// The end is missing or lies past the buffer length, for example a body cut off by
				// an incomplete parse. The region therefore stays open from its start.
				AddOpenNode(startOffset.Value, outliningNodeDefinition);
			}
		}
		
		#endregion

		#region Methods
		
		/// <summary>
		/// Adds the <see cref="IOutliningNode"/> items based on the language-specific structure information in the specified <see cref="IParseData"/> instance.
		/// </summary>
		/// <param name="parseData">The <see cref="IPythonParseData"/> implementation containing the language-specific structure information.</param>
		public virtual void AddNodesFromParseData(IPythonParseData parseData) {
			if (parseData == null) throw new ArgumentNullException("parseData");

			// With no snapshot the reader is null, and end offsets are then used without a bounds
			// check.
			ITextBufferReader reader = ((parseData.Snapshot != null) ? parseData.Snapshot.GetReader(0).BufferReader : null);
			AddNodesFromParseData(parseData, reader);
		}
		
		/// <summary>
		/// Adds the <see cref="IOutliningNode"/> items based on the language-specific structure information in the specified <see cref="IParseData"/> instance.
		/// </summary>
		/// <param name="parseData">The <see cref="IPythonParseData"/> implementation containing the language-specific structure information.</param>
		/// <param name="reader">The <see cref="ITextBufferReader"/> to use when accessing buffer information.</param>
		[SuppressMessage("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters")]
		protected void AddNodesFromParseData(IPythonParseData parseData, ITextBufferReader reader) {
			if (parseData == null) throw new ArgumentNullException("parseData");
			if (parseData.Ast == null) return;
			// Only the root's children are walked, so the root node itself never adds a region.
			foreach (IAstNode node in parseData.Ast.Children) AddNodesRecursive(reader, node);
		}

		/// <summary>
		/// Recursively adds <see cref="IOutliningNode"/> items based on the language-specific structure information in the specified <see cref="IParseData"/> instance.
		/// </summary>
		/// <param name="astNode">The <see cref="IAstNode"/> to examine for outlining information.</param>
		/// <param name="reader">The <see cref="ITextBufferReader"/> to use when accessing buffer information.</param>
		[SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "ast")]
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		protected virtual void AddNodesRecursive(ITextBufferReader reader, IAstNode astNode) {
			if (astNode == null) return;

			switch (astNode.Id) {
				case PythonAstNodeId.ClassDeclaration:
					ClassDeclaration classDeclaration = astNode as ClassDeclaration;
					if (classDeclaration != null) AddClassOutlineNode(reader, classDeclaration);
					break;
				case PythonAstNodeId.FunctionDeclaration:
					FunctionDeclaration functionDeclaration = astNode as FunctionDeclaration;
					if (functionDeclaration != null) AddFunctionOutlineNode(reader, functionDeclaration);
					break;
			}
			
			// Iterate through child nodes
			if (!astNode.HasChildren) return;
			// Recursion continues below classes and functions, so nested methods and classes get
			// their own regions.
			foreach (IAstNode childNode in astNode.Children) {
				AddNodesRecursive(reader, childNode);
			}
		}
		
		#endregion
		
		#region Static Constructor

		/// <summary>
		/// Neither definition has an end delimiter. Only the function definition is marked as an
		/// implementation.
		/// </summary>
		static PythonOutliningSource() {
			// Class outline node registration...
			classOutliningNodeDefinition = new OutliningNodeDefinition("ClassOutliningNodeDefinition") {HasEndDelimiter = false};
			
			// Function outline node registration...
			functionOutliningNodeDefinition = new OutliningNodeDefinition("FunctionOutliningNodeDefinition") {
				HasEndDelimiter = false, 
				IsImplementation = true
			};
		}		

		#endregion
		
	}
}
