using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design;

namespace QuaneniaSoftware.Products.SyntaxEditor.Design.Models {

	/// <summary>
	/// The design model for PrinterWordWrapGlyphMargin.
	/// </summary>
	public class PrinterWordWrapGlyphMarginModel : PrinterViewMarginBaseModel {

		/// <summary>
		/// Initializes a new instance of the PrinterWordWrapGlyphMarginModel class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to represent.</param>
		protected PrinterWordWrapGlyphMarginModel(ModelItem item) : base(item) {}

		/// <summary>
		/// Returns the <see cref="PrinterWordWrapGlyphMarginModel"/> for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to represent.</param>
		/// <returns>The <see cref="PrinterWordWrapGlyphMarginModel"/>.</returns>
		public static PrinterWordWrapGlyphMarginModel For(ModelItem item) {
			// The constructor is protected, so this is the outside way to obtain a model. The
			// instance comes from the delegate that ModelBase.For receives with the item.
			return QuaneniaSoftware.Products.Windows.Design.Models.ModelBase.For<PrinterWordWrapGlyphMarginModel>(item, delegate(ModelItem i) {
				// The delegate uses its parameter i, not the outer item, so nothing is captured.
				return new PrinterWordWrapGlyphMarginModel(i);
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
			// A new array is built on each read. Edits by one caller never reach another, which is
			// why CA1819 can be suppressed.
			get
			{
				// ToolboxBrowsableAttribute(false) hides PrinterWordWrapGlyphMargin from the
				// designer toolbox. The trailing comma is legal C#.
				return new Attribute[] {
					new ToolboxBrowsableAttribute(false),
				};
			}
		}

		/// <summary>
		/// The XAML type identifier.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/syntaxeditor", "PrinterWordWrapGlyphMargin");
	}
}
