using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design.PropertyEditing;
using QuaneniaSoftware.Products.Windows.Design;

namespace QuaneniaSoftware.Products.Legacy.Design {
	/// <summary>
	/// Represents an adorner provider for <c>DateTimePicker</c> controls.
	/// </summary>
	internal class DateTimePickerAdornerProvider : PrimarySelectionAdornerProviderBase {

		/// <summary>
		/// Initializes a new instance of <see cref="DateTimePickerAdornerProvider"/> class.
		/// </summary>
		public DateTimePickerAdornerProvider() : base("DateTimePicker Tasks") {
		}

		/// <summary>
		/// Creates the <see cref="TaskPane"/> for the item.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to create the task pane for.</param>
		/// <returns>A <see cref="TaskPane"/> for the item.</returns>
		protected override TaskPane CreateTaskPane(ModelItem item) {
			// Each call builds a new pane tied to the given model item. This class keeps no pane
			// between calls, so one is never reused for another selected picker.
			return new DateTimePickerTaskPane(item);
		}
	}
}
