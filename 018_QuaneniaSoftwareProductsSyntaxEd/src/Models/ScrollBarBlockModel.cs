using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design;

namespace QuaneniaSoftware.Products.SyntaxEditor.Design.Models {

	/// <summary>
	/// The design model for ScrollBarBlock.
	/// </summary>
	public class ScrollBarBlockModel : QuaneniaSoftware.Products.Windows.Design.Models.ContentControlModel {

		/// <summary>
		/// Initializes a new instance of the ScrollBarBlockModel class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to represent.</param>
		protected ScrollBarBlockModel(ModelItem item) : base(item) {}

		/// <summary>
		/// Returns the <see cref="ScrollBarBlockModel"/> for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to represent.</param>
		/// <returns>The <see cref="ScrollBarBlockModel"/>.</returns>
		public static ScrollBarBlockModel For(ModelItem item) {
			// The base here is ContentControlModel. With the constructor protected, outside code
			// obtains a model only through this method, and the delegate given to ModelBase.For
			// does the construction.
			return QuaneniaSoftware.Products.Windows.Design.Models.ModelBase.For<ScrollBarBlockModel>(item, delegate(ModelItem i) {
				// The delegate constructs from its parameter i, not the captured item.
				return new ScrollBarBlockModel(i);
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
			// Each read returns a fresh array. No caller can change what another sees, so the
			// CA1819 suppression above holds.
			get
			{
				// ToolboxBrowsableAttribute(false) keeps ScrollBarBlock out of the toolbox. The
				// trailing comma is valid C#.
				return new Attribute[] {
					new ToolboxBrowsableAttribute(false),
				};
			}
		}

		/// <summary>
		/// The XAML type identifier.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/syntaxeditor", "ScrollBarBlock");
	}
}
