using System;
using System.Windows.Forms;
using QuaneniaSoftware.SyntaxEditor;

namespace QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.Common {

	/// <summary>
	/// Fills a tree view with the nodes of a document's compilation unit.
	/// </summary>
	public class DocumentOutlineUpdater {

		private Guid documentGuid;
		private TreeView treeView;

		/// <summary>
		/// Initializes a new instance for the document with the GUID and the tree view to fill.
		/// </summary>
		public DocumentOutlineUpdater(Guid documentGuid, TreeView treeView) {
			this.documentGuid = documentGuid;
			this.treeView = treeView;
		}

		/// <summary>
		/// Rebuilds the tree from the compilation unit's children. When the tree already showed the same document,
		/// the nodes that were expanded stay expanded.
		/// </summary>
		public void Process(ICompilationUnit compilationUnit) {
			bool sameDocument = documentGuid.Equals(treeView.Tag);
			System.Collections.Generic.HashSet<string> expanded = new System.Collections.Generic.HashSet<string>();
			if (sameDocument)
				CollectExpanded(treeView.Nodes, expanded);

			treeView.BeginUpdate();
			treeView.Nodes.Clear();
			foreach (IAstNode childNode in compilationUnit.ChildNodes)
				this.AddNode(treeView.Nodes, childNode, expanded);
			treeView.Tag = documentGuid;
			treeView.EndUpdate();
		}

		private void AddNode(TreeNodeCollection nodes, IAstNode astNode, System.Collections.Generic.HashSet<string> expanded) {
			TreeNode treeNode = new TreeNode(astNode.DisplayText, astNode.ImageIndex, astNode.ImageIndex);
			treeNode.Tag = astNode;
			nodes.Add(treeNode);
			foreach (IAstNode childNode in astNode.ChildNodes)
				this.AddNode(treeNode.Nodes, childNode, expanded);
			if (expanded.Contains(treeNode.FullPath))
				treeNode.Expand();
		}

		private static void CollectExpanded(TreeNodeCollection nodes, System.Collections.Generic.HashSet<string> expanded) {
			foreach (TreeNode node in nodes) {
				if (node.IsExpanded)
					expanded.Add(node.FullPath);
				CollectExpanded(node.Nodes, expanded);
			}
		}
	}
}
