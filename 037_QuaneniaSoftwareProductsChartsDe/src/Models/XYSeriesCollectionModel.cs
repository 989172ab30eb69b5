namespace QuaneniaSoftware.Products.Charts.Design.Models
{
	//Class XYSeriesCollectionModel

	using System;
	using Microsoft.Windows.Design.Metadata;
	using QuaneniaSoftware.Products.Windows.Design;
	using QuaneniaSoftware.Products.Windows.Design.Models;

	///	<summary>
	///	Contains getter metadata for the <see cref="Charts.XYSeriesCollection"/> class.
	///	</summary>
	public class XYSeriesCollectionModel : DeferrableObservableItemCollectionModel
	{

		/// <summary>
		/// Initializes a new instance of the <see cref="XYSeriesCollectionModel"/> class.
		/// </summary>
		/// <param name="item">The item.</param>
		protected XYSeriesCollectionModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item)
		{
		}

		///	<summary>
		///	Returns the <see cref="XYSeriesCollectionModel"/> object encapsulating the specified <see cref="Microsoft.Windows.Design.Model.ModelItem"/> object.
		///	</summary>
		///	<param name="item">The <see cref="Microsoft.Windows.Design.Model.ModelItem"/> to be encapsulated.</param>
		///	<returns>The <see cref="XYSeriesCollectionModel"/> object encapsulating <paramref name="item"/>.</returns>
		public static XYSeriesCollectionModel For(Microsoft.Windows.Design.Model.ModelItem item)
		{
			// The protected constructor leaves this lambda as the only way to create the wrapper.
			// With no PropertyModel entries, registration hides every public instance property
			// XYSeriesCollection declares itself. PlatformType must be set first, or
			// RegisterAssemblyMetadata registers nothing.
			return QuaneniaSoftware.Products.Windows.Design.Models.ModelBase.For<XYSeriesCollectionModel>(
				item, 
				i => new XYSeriesCollectionModel(i));
		}


		///	<summary>Returns the platform type represented by the model.</summary>
		public static System.Type PlatformType {get; set;}


		///	<summary>
		///	Gets a <see cref="TypeIdentifier"/> object for the <see cref="Charts.XYSeriesCollection"/> class.
		///	</summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/charts", "XYSeriesCollection");

	}
}
