using System;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Windows.Design.Models {

	/// <summary>
	/// The base of the strongly-typed design-time models, each of which wraps a <see cref="ModelItem"/>
	/// and names the properties of its target type by static <see cref="PropertyModel"/> members.
	/// </summary>
	public abstract class ModelBase {

		/// <summary>The category name for the most-used properties.</summary>
		public const string CommonPropertiesCategoryName = "Common Properties";

		/// <summary>The category name for appearance properties.</summary>
		public const string AppearanceCategoryName = "Appearance";

		/// <summary>The category name for brush properties.</summary>
		public const string BrushesCategoryName = "Brushes";

		/// <summary>The category name for layout properties.</summary>
		public const string LayoutCategoryName = "Layout";

		/// <summary>The category name for miscellaneous properties.</summary>
		public const string MiscCategoryName = "Miscellaneous";

		/// <summary>The category name for other properties.</summary>
		public const string OtherCategoryName = "Other";

		/// <summary>
		/// Initializes a new instance of the <see cref="ModelBase"/> class.
		/// </summary>
		protected ModelBase() {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ModelBase"/> class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		protected ModelBase(ModelItem item) {
			if (item == null) throw new ArgumentNullException("item");
			this.Item = item;
		}

		/// <summary>
		/// Gets the wrapped <see cref="ModelItem"/>.
		/// </summary>
		public ModelItem Item { get; private set; }

		/// <summary>
		/// Returns a model of type <typeparamref name="T"/> wrapping the specified <see cref="ModelItem"/>,
		/// made by <paramref name="factory"/>; or <see langword="null"/> when <paramref name="item"/> is <see langword="null"/>.
		/// </summary>
		/// <typeparam name="T">The model type.</typeparam>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		/// <param name="factory">Creates the model for the item.</param>
		/// <returns>The model, or <see langword="null"/>.</returns>
		public static T For<T>(ModelItem item, Func<ModelItem, T> factory) where T : ModelBase {
			if (factory == null) throw new ArgumentNullException("factory");
			return item == null ? null : factory(item);
		}

	}

}
