namespace QuaneniaSoftware.Products.Charts.Design.Models
{
	//Class XYRangeCollectionModel

	using System;
	using Microsoft.Windows.Design.Metadata;
	using QuaneniaSoftware.Products.Windows.Design;
	using QuaneniaSoftware.Products.Windows.Design.Models;

	///	<summary>
	///	Contains getter metadata for the <see cref="Charts.XYRangeCollection"/> class.
	///	</summary>
	public class XYRangeCollectionModel : DeferrableObservableItemCollectionModel
	{

		/// <summary>
		/// Initializes a new instance of the <see cref="XYRangeCollectionModel"/> class.
		/// </summary>
		/// <param name="item">The item.</param>
		protected XYRangeCollectionModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item)
		{
		}

		///	<summary>
		///	Returns the <see cref="XYRangeCollectionModel"/> object encapsulating the specified <see cref="Microsoft.Windows.Design.Model.ModelItem"/> object.
		///	</summary>
		///	<param name="item">The <see cref="Microsoft.Windows.Design.Model.ModelItem"/> to be encapsulated.</param>
		///	<returns>The <see cref="XYRangeCollectionModel"/> object encapsulating <paramref name="item"/>.</returns>
		public static XYRangeCollectionModel For(Microsoft.Windows.Design.Model.ModelItem item)
		{
			// Instances come only through this factory, as the constructor is protected. This
			// model declares no PropertyModel entries, so registering it hides every public
			// instance property that XYRangeCollection declares itself. A null PlatformType makes
			// RegisterAssemblyMetadata register nothing.
			return QuaneniaSoftware.Products.Windows.Design.Models.ModelBase.For<XYRangeCollectionModel>(
				item, 
				i => new XYRangeCollectionModel(i));
		}


		///	<summary>Returns the platform type represented by the model.</summary>
		public static System.Type PlatformType {get; set;}


		///	<summary>
		///	Gets a <see cref="TypeIdentifier"/> object for the <see cref="Charts.XYRangeCollection"/> class.
		///	</summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/charts", "XYRangeCollection");

	}
}
