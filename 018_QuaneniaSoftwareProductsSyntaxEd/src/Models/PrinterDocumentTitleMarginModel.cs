using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design;

namespace QuaneniaSoftware.Products.SyntaxEditor.Design.Models {

	/// <summary>
	/// The design model for PrinterDocumentTitleMargin.
	/// </summary>
	public class PrinterDocumentTitleMarginModel : PrinterViewMarginBaseModel {

		/// <summary>
		/// Initializes a new instance of the PrinterDocumentTitleMarginModel class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to represent.</param>
		protected PrinterDocumentTitleMarginModel(ModelItem item) : base(item) {}

		/// <summary>
		/// Returns the <see cref="PrinterDocumentTitleMarginModel"/> for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to represent.</param>
		/// <returns>The <see cref="PrinterDocumentTitleMarginModel"/>.</returns>
		public static PrinterDocumentTitleMarginModel For(ModelItem item) {
			// The constructor is protected, so this method is the outside entry point. The model
			// comes from the delegate handed to ModelBase.For, which passes in the item.
			return QuaneniaSoftware.Products.Windows.Design.Models.ModelBase.For<PrinterDocumentTitleMarginModel>(item, delegate(ModelItem i) {
				// The delegate builds from its parameter i and not the enclosing item, so no local
				// is captured.
				return new PrinterDocumentTitleMarginModel(i);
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
			// A fresh array is created per read. No two callers share one, which is what makes the
			// CA1819 suppression above hold.
			get
			{
				// ToolboxBrowsableAttribute(false) keeps PrinterDocumentTitleMargin off the
				// toolbox. The trailing comma is legal and eases adding attributes.
				return new Attribute[] {
					new ToolboxBrowsableAttribute(false),
				};
			}
		}

		/// <summary>
		/// The XAML type identifier.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/syntaxeditor", "PrinterDocumentTitleMargin");
	}
}
