namespace QuaneniaSoftware.Products.Charts.Design.Models
{
	//Class XYSeriesStackKindModel

	using System;
	using Microsoft.Windows.Design.Metadata;
	using QuaneniaSoftware.Products.Windows.Design;
	using QuaneniaSoftware.Products.Windows.Design.Models;

	///	<summary>
	///	Contains getter metadata for the <see cref="Charts.XYSeriesStackKind"/> class.
	///	</summary>
	public class XYSeriesStackKindModel : ModelBase
	{

		/// <summary>
		/// Initializes a new instance of the <see cref="XYSeriesStackKindModel"/> class.
		/// </summary>
		/// <param name="item">The item.</param>
		protected XYSeriesStackKindModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item)
		{
		}

		///	<summary>
		///	Returns the <see cref="XYSeriesStackKindModel"/> object encapsulating the specified <see cref="Microsoft.Windows.Design.Model.ModelItem"/> object.
		///	</summary>
		///	<param name="item">The <see cref="Microsoft.Windows.Design.Model.ModelItem"/> to be encapsulated.</param>
		///	<returns>The <see cref="XYSeriesStackKindModel"/> object encapsulating <paramref name="item"/>.</returns>
		public static XYSeriesStackKindModel For(Microsoft.Windows.Design.Model.ModelItem item)
		{
			// The constructor is protected, so this factory is the only creation path. Lacking
			// PropertyModel entries, this model hides every public instance property
			// XYSeriesStackKind declares itself. No TypeAttributes exist, so toolbox visibility is
			// decided in RegisterAssemblyMetadata.
			return QuaneniaSoftware.Products.Windows.Design.Models.ModelBase.For<XYSeriesStackKindModel>(
				item, 
				i => new XYSeriesStackKindModel(i));
		}


		///	<summary>Returns the platform type represented by the model.</summary>
		public static System.Type PlatformType {get; set;}


		///	<summary>
		///	Gets a <see cref="TypeIdentifier"/> object for the <see cref="Charts.XYSeriesStackKind"/> class.
		///	</summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/charts", "XYSeriesStackKind");

	}
}
