namespace QuaneniaSoftware.Products.Charts.Design.Models {
	using System;
	using System.Diagnostics.CodeAnalysis;
	using Microsoft.Windows.Design;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;
	using QuaneniaSoftware.Products.Windows.Design;
	using QuaneniaSoftware.Products.Windows.Design.Models;
	
	/// <summary>Represents the <c>ChartCanvas</c> model.</summary>
	public class ChartCanvasModel : ModelBase {
		
		/// <summary>Initializes a new instance of <c>ChartCanvasModel</c>.</summary>
		/// <param name="item">A <c>ModelItem</c>.</param>
		protected ChartCanvasModel(ModelItem item) : base(item) { }
		
		/// <summary>The type identifier.</summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/charts", "ChartCanvas");
		
		/// <summary>Gets the type attributes for the element.</summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static Attribute[] TypeAttributes {
			// ToolboxBrowsable(false) keeps ChartCanvas out of the toolbox. A fresh array is
			// returned on every read, which the CA1819 suppression covers.
			get {
				return new Attribute[] {
					new ToolboxBrowsableAttribute(false),
				};
			}
		}
		
		/// <summary>Gets the platform type.</summary>
		public static Type PlatformType { get; set; }

		/// <summary>Returns a <c>ChartCanvasModel</c> for the <c>ModelItem</c>.</summary>
		/// <param name="item">A <c>ModelItem</c>.</param>
		/// <returns>A model instance.</returns>
		public static ChartCanvasModel For(ModelItem item) {
			// The protected constructor is reached only through this factory lambda passed to the
			// base For<T>.
			return For<ChartCanvasModel>(item, i => new ChartCanvasModel(i));
		}
	}
}
