namespace QuaneniaSoftware.Products.Charts.Design.Models {
	using System;
	using System.Diagnostics.CodeAnalysis;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;
	using QuaneniaSoftware.Products.Windows.Design;
	using QuaneniaSoftware.Products.Windows.Design.Models;
	
	/// <summary>Represents the <c>PieSliceStyleSelector</c> model.</summary>
	public class PieSliceStyleSelectorModel : ModelBase {
		
		/// <summary>Initializes a new instance of <c>PieSliceStyleSelectorModel</c>.</summary>
		/// <param name="item">A <c>ModelItem</c>.</param>
		protected PieSliceStyleSelectorModel(ModelItem item) : base(item) { }
		
		/// <summary>The type identifier.</summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/charts", "PieSliceStyleSelector");
		
		/// <summary>Gets the platform type.</summary>
		public static Type PlatformType { get; set; }

		/// <summary>Returns a <c>PieSliceStyleSelectorModel</c> for the <c>ModelItem</c>.</summary>
		/// <param name="item">A <c>ModelItem</c>.</param>
		/// <returns>A model instance.</returns>
		public static PieSliceStyleSelectorModel For(ModelItem item) {
			// This model declares no property models and no type attributes, so the designer gets
			// only its type identity. The lambda lets the base For<T> reach the protected
			// constructor.
			return For<PieSliceStyleSelectorModel>(item, i => new PieSliceStyleSelectorModel(i));
		}
	}
}
