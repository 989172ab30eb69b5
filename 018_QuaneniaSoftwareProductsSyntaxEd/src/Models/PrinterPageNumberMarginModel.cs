using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design;

namespace QuaneniaSoftware.Products.SyntaxEditor.Design.Models {

	/// <summary>
	/// The design model for PrinterPageNumberMargin.
	/// </summary>
	public class PrinterPageNumberMarginModel : PrinterViewMarginBaseModel {

		/// <summary>
		/// Initializes a new instance of the PrinterPageNumberMarginModel class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to represent.</param>
		protected PrinterPageNumberMarginModel(ModelItem item) : base(item) {}

		/// <summary>
		/// Returns the <see cref="PrinterPageNumberMarginModel"/> for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to represent.</param>
		/// <returns>The <see cref="PrinterPageNumberMarginModel"/>.</returns>
		public static PrinterPageNumberMarginModel For(ModelItem item) {
			// Because the constructor is protected, other code reaches a model through this
			// method. Creation happens in the delegate that ModelBase.For receives along with the
			// item.
			return QuaneniaSoftware.Products.Windows.Design.Models.ModelBase.For<PrinterPageNumberMarginModel>(item, delegate(ModelItem i) {
				// The delegate builds from i, its own parameter, so it closes over no local.
				return new PrinterPageNumberMarginModel(i);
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
		/// Gets the attributes to apply to the type.
		/// </summary>
		/// <value>
		/// The attributes to apply to the type, which hide it from the toolbox.
		/// </value>
		[SuppressMessage(
			"Microsoft.Performance",
			"CA1819:PropertiesShouldNotReturnArrays"
		)]
		public static Attribute[] TypeAttributes
		{
			// A new array per read means no caller can alter what another receives. That is the
			// basis for suppressing CA1819.
			get
			{
				// ToolboxBrowsableAttribute(false) keeps PrinterPageNumberMargin out of the
				// toolbox. The trailing comma is legal.
				return new Attribute[] {
					new ToolboxBrowsableAttribute(false),
				};
			}
		}

		/// <summary>
		/// The XAML type identifier.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/syntaxeditor", "PrinterPageNumberMargin");
	}
}
