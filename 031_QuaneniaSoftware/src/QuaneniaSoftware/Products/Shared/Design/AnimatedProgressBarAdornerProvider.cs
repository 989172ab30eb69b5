/*
 * Gives the selected item a design-time task pane. The constructor hands the base class the text
 * "AnimatedProgressBar Tasks", and CreateTaskPane wraps the model item in a new
 * AnimatedProgressBarTaskPane.
 */
using Microsoft.Windows.Design.Model;
using QuaneniaSoftware.Products.Windows.Design;

namespace QuaneniaSoftware.Products.Shared.Design {
  /// <summary>Provides the design-time task pane of an <c>AnimatedProgressBar</c>.</summary>
  internal class AnimatedProgressBarAdornerProvider : PrimarySelectionAdornerProviderBase {
    public AnimatedProgressBarAdornerProvider() : base("AnimatedProgressBar Tasks") {
    }

    protected override TaskPane CreateTaskPane(ModelItem item) {
      return new AnimatedProgressBarTaskPane(item);
    }
  }
}
