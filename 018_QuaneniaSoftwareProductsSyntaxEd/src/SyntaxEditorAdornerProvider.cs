using System.Windows;
using QuaneniaSoftware.Products.SyntaxEditor.Design;
using QuaneniaSoftware.Products.Windows.Design;

namespace QuaneniaSoftware.Products.SyntaxEditor.Design {
	/// <summary>
	/// Represents an adorner provider for a <see cref="T:QuaneniaSoftware.Products.Windows.Design.TaskPane">task pane</see> that appears in the
	/// Visual Studio or Blend IDE designer.
	/// </summary>
	internal class SyntaxEditorAdornerProvider : PrimarySelectionAdornerProviderBase {

		/////////////////////////////////////////////////////////////////////////////////////////////////////////
		/// PUBLIC CONSTRUCTORS
		/////////////////////////////////////////////////////////////////////////////////////////////////////////

		/// <summary>
		/// Initializes a new instance of the SyntaxEditorAdornerProvider class.
		/// </summary>
		public SyntaxEditorAdornerProvider() : base("SyntaxEditor Tasks") {
		}

		/////////////////////////////////////////////////////////////////////////////////////////////////////////
		/// PROTECTED METHODS
		/////////////////////////////////////////////////////////////////////////////////////////////////////////

		/// <summary>
		/// Returns a <see cref="T:QuaneniaSoftware.Products.Windows.Design.TaskPane"></see> for the adorner.
		/// </summary>
		/// <param name="item">A <see cref="T:Microsoft.Windows.Design.Model.ModelItem"></see> to return a task pane for.</param>
		/// <returns>A <see cref="T:QuaneniaSoftware.Products.Windows.Design.TaskPane"></see> for the adorner.</returns>
		protected override TaskPane CreateTaskPane(Microsoft.Windows.Design.Model.ModelItem item) {
			// A new pane is created on every call, bound to the given model item and to this
			// provider's designer context, so each pane works on only the one selected editor it
			// was built for.
			return new SyntaxEditorTaskPane(this.Context, item);
		}

	}

}
