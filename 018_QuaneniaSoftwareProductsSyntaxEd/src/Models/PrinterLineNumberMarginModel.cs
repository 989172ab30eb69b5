using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design;

namespace QuaneniaSoftware.Products.SyntaxEditor.Design.Models {

	/// <summary>
	/// The design model for PrinterLineNumberMargin.
	/// </summary>
	public class PrinterLineNumberMarginModel : PrinterViewMarginBaseModel {

		/// <summary>
		/// Initializes a new instance of the PrinterLineNumberMarginModel class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to represent.</param>
		protected PrinterLineNumberMarginModel(ModelItem item) : base(item) {}

		/// <summary>
		/// Returns the <see cref="PrinterLineNumberMarginModel"/> for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to represent.</param>
		/// <returns>The <see cref="PrinterLineNumberMarginModel"/>.</returns>
		public static PrinterLineNumberMarginModel For(ModelItem item) {
			// Outside derived classes, callers must come through here because the constructor is
			// protected. Building the instance is left to the delegate given to ModelBase.For.
			return QuaneniaSoftware.Products.Windows.Design.Models.ModelBase.For<PrinterLineNumberMarginModel>(item, delegate(ModelItem i) {
				// The delegate creates the model from its parameter i, not the captured item.
				return new PrinterLineNumberMarginModel(i);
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
			// Every read returns a new array. A caller that edits it does not affect other
			// callers, so the CA1819 suppression is sound.
			get
			{
				// ToolboxBrowsableAttribute(false) hides PrinterLineNumberMargin from the toolbox.
				// The trailing comma is valid C#.
				return new Attribute[] {
					new ToolboxBrowsableAttribute(false),
				};
			}
		}

		/// <summary>
		/// The XAML type identifier.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/syntaxeditor", "PrinterLineNumberMargin");
	}
}
