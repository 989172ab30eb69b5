namespace QuaneniaSoftware.Products.Charts.Design.Models
{
	using QuaneniaSoftware.Products.Windows.Design.Models;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;
	using System;

	/// <summary>
	/// Represents a model for a <see cref="SeriesItemsSourceConverter"/> object.
	/// </summary>
	public class SeriesItemsSourceConverterModel : ModelBase
	{
		/// <summary>
		/// A <see cref="TypeIdentifier"/> for the <see cref="SeriesItemsSourceConverter"/> type.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/charts", "SeriesItemsSourceConverter");

		/// <summary>
		/// The platform runtime type for the model.
		/// </summary>
		public static Type PlatformType { get; set; }

		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		/// <param name="item">The underlying <see cref="ModelItem"/>.</param>
		protected SeriesItemsSourceConverterModel(ModelItem item) : 
				base(item) { }
		
		/// <summary>
		/// Returns the <see cref="SeriesItemsSourceConverterModel"/> wrapper for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">An item that supports the <see cref="SeriesItemsSourceConverterModel"/> being requested.</param>
		public static SeriesItemsSourceConverterModel For(ModelItem item)
		{
			// This wrapper lists no property models. It only supplies the type identifier,
			// PlatformType and this For method. The lambda is the only way the generic helper in
			// ModelBase can reach the protected constructor.
			return For<SeriesItemsSourceConverterModel>(item, i => new SeriesItemsSourceConverterModel(i));
		}
	}
}
