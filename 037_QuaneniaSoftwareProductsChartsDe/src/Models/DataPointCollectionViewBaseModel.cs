namespace QuaneniaSoftware.Products.Charts.Design.Models {
	using System;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;
	using QuaneniaSoftware.Products.Windows.Design;
	using QuaneniaSoftware.Products.Windows.Design.Models;
	
	/// <summary>Represents the <c>DataPointCollectionViewBase</c> model.</summary>
	public class DataPointCollectionViewBaseModel : ModelBase {
		
		/// <summary>Initializes a new instance of <c>DataPointCollectionViewBaseModel</c>.</summary>
		/// <param name="item">A <c>ModelItem</c>.</param>
		protected DataPointCollectionViewBaseModel(ModelItem item) : base(item) { }
		
		/// <summary>The type identifier.</summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/charts", "DataPointCollectionViewBase");
		
		/// <summary>Gets the <c>CollectionProperty</c> property.</summary>
		public static PropertyModel CollectionProperty {
			get {
				// "Collection" must match the runtime member on DataPointCollectionViewBase
				// exactly, because the compiler does not check the string. Each read builds a new
				// PropertyModel and attribute array.
				return new PropertyModel(Type, "Collection", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("")});
			}
		}
		
		/// <summary>Gets the platform type.</summary>
		public static Type PlatformType { get; set; }

		/// <summary>Returns a <c>DataPointCollectionViewBaseModel</c> for the <c>ModelItem</c>.</summary>
		/// <param name="item">A <c>ModelItem</c>.</param>
		/// <returns>A model instance.</returns>
		public static DataPointCollectionViewBaseModel For(ModelItem item) {
			// The protected constructor is reached only through this lambda, so instances come
			// from a ModelItem via the base For<T>.
			return For<DataPointCollectionViewBaseModel>(item, i => new DataPointCollectionViewBaseModel(i));
		}
	}
}
