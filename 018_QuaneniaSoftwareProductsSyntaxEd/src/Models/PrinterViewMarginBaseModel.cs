using System;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design;

namespace QuaneniaSoftware.Products.SyntaxEditor.Design.Models {

	/// <summary>
	/// The design model for PrinterViewMarginBase.
	/// </summary>
	public class PrinterViewMarginBaseModel : QuaneniaSoftware.Products.Windows.Design.Models.ControlModel {

		/// <summary>
		/// Initializes a new instance of the PrinterViewMarginBaseModel class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to represent.</param>
		protected PrinterViewMarginBaseModel(ModelItem item) : base(item) {}

		/// <summary>
		/// Returns the <see cref="PrinterViewMarginBaseModel"/> for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to represent.</param>
		/// <returns>The <see cref="PrinterViewMarginBaseModel"/>.</returns>
		public static PrinterViewMarginBaseModel For(ModelItem item) {
			// The printer margin models derive from this class but declare their own static Type
			// and PlatformType. Those hide the ones here, so each margin keeps its own XAML
			// identifier and platform type.
			return QuaneniaSoftware.Products.Windows.Design.Models.ModelBase.For<PrinterViewMarginBaseModel>(item, delegate(ModelItem i) {
				// The delegate builds from its parameter i rather than the captured item.
				return new PrinterViewMarginBaseModel(i);
			});
		}

		/// <summary>
		/// Gets or sets the platform implementation object type.
		/// </summary>
		/// <value>
		/// The <see cref="System.Type"/> of the platform implementation.
		/// </value>
		public static Type PlatformType { get; set; }

		/// <summary>
		/// The XAML type identifier.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/syntaxeditor", "PrinterViewMarginBase");
	}
}
