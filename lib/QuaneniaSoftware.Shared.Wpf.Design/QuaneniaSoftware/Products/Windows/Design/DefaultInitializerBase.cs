using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Windows.Design {

	/// <summary>
	/// The base of default initializers that need the <see cref="EditingContext"/>: the one-argument call is routed to
	/// <see cref="InitializeDefaults(ModelItem, EditingContext)"/> with the item's context.
	/// </summary>
	public abstract class DefaultInitializerBase : DefaultInitializer {

		/// <summary>
		/// Initializes the defaults of a new item.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to initialize.</param>
		public override void InitializeDefaults(ModelItem item) {
			this.InitializeDefaults(item, (item != null ? item.Context : null));
		}

		/// <summary>
		/// Initializes the defaults of a new item.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to initialize.</param>
		/// <param name="context">The <see cref="EditingContext"/>.</param>
		public override void InitializeDefaults(ModelItem item, EditingContext context) {
		}

	}

}
