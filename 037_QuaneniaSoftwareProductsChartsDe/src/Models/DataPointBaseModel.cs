namespace QuaneniaSoftware.Products.Charts.Design.Models {
	using System;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;
	using QuaneniaSoftware.Products.Windows.Design;
	using QuaneniaSoftware.Products.Windows.Design.Models;
	
	/// <summary>Represents the <c>DataPointBase</c> model.</summary>
	public class DataPointBaseModel : ModelBase {
		
		/// <summary>Initializes a new instance of <c>DataPointBaseModel</c>.</summary>
		/// <param name="item">A <c>ModelItem</c>.</param>
		protected DataPointBaseModel(ModelItem item) : base(item) { }
		
		/// <summary>The type identifier.</summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/charts", "DataPointBase");
		
		/// <summary>Gets the <c>IndexProperty</c> property.</summary>
		public static PropertyModel IndexProperty {
			get {
				// "Index" must match the runtime property on DataPointBase, because a misspelling
				// is not caught at compile time. Each read builds a new PropertyModel.
				return new PropertyModel(Type, "Index", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the index of the data point.")});
			}
		}
		
		/// <summary>Gets the platform type.</summary>
		public static Type PlatformType { get; set; }

		/// <summary>Returns a <c>DataPointBaseModel</c> for the <c>ModelItem</c>.</summary>
		/// <param name="item">A <c>ModelItem</c>.</param>
		/// <returns>A model instance.</returns>
		public static DataPointBaseModel For(ModelItem item) {
			// An instance comes only from a ModelItem: the constructor is protected, and the base
			// For<T> gets a factory lambda.
			return For<DataPointBaseModel>(item, i => new DataPointBaseModel(i));
		}
	}
}
