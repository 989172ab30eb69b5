namespace QuaneniaSoftware.Products.Charts.Design.Models
{
	//Class XYSeriesLineKindModel

	using System;
	using Microsoft.Windows.Design.Metadata;
	using QuaneniaSoftware.Products.Windows.Design;
	using QuaneniaSoftware.Products.Windows.Design.Models;

	///	<summary>
	///	Contains getter metadata for the <see cref="Charts.XYSeriesLineKind"/> class.
	///	</summary>
	public class XYSeriesLineKindModel : ModelBase
	{

		/// <summary>
		/// Initializes a new instance of the <see cref="XYSeriesLineKindModel"/> class.
		/// </summary>
		/// <param name="item">The item.</param>
		protected XYSeriesLineKindModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item)
		{
		}

		///	<summary>
		///	Returns the <see cref="XYSeriesLineKindModel"/> object encapsulating the specified <see cref="Microsoft.Windows.Design.Model.ModelItem"/> object.
		///	</summary>
		///	<param name="item">The <see cref="Microsoft.Windows.Design.Model.ModelItem"/> to be encapsulated.</param>
		///	<returns>The <see cref="XYSeriesLineKindModel"/> object encapsulating <paramref name="item"/>.</returns>
		public static XYSeriesLineKindModel For(Microsoft.Windows.Design.Model.ModelItem item)
		{
			// Wrappers are created only through this lambda. No PropertyModel entries exist here,
			// so each public instance property XYSeriesLineKind declares itself is hidden. With no
			// TypeAttributes, toolbox visibility comes only from RegisterAssemblyMetadata.
			return QuaneniaSoftware.Products.Windows.Design.Models.ModelBase.For<XYSeriesLineKindModel>(
				item, 
				i => new XYSeriesLineKindModel(i));
		}


		///	<summary>Returns the platform type represented by the model.</summary>
		public static System.Type PlatformType {get; set;}


		///	<summary>
		///	Gets a <see cref="TypeIdentifier"/> object for the <see cref="Charts.XYSeriesLineKind"/> class.
		///	</summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/charts", "XYSeriesLineKind");

	}
}
