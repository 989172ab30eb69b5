using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design;

namespace QuaneniaSoftware.Products.SyntaxEditor.Design.Models {

	/// <summary>
	/// The design model for ScrollBarSplitter.
	/// </summary>
	public class ScrollBarSplitterModel : QuaneniaSoftware.Products.Windows.Design.Models.ControlModel {

		/// <summary>
		/// Initializes a new instance of the ScrollBarSplitterModel class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to represent.</param>
		protected ScrollBarSplitterModel(ModelItem item) : base(item) {}

		/// <summary>
		/// Returns the <see cref="ScrollBarSplitterModel"/> for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to represent.</param>
		/// <returns>The <see cref="ScrollBarSplitterModel"/>.</returns>
		public static ScrollBarSplitterModel For(ModelItem item) {
			// Because the constructor is protected, code outside derived classes gets a model
			// here. The instance itself is built by the delegate passed to ModelBase.For.
			return QuaneniaSoftware.Products.Windows.Design.Models.ModelBase.For<ScrollBarSplitterModel>(item, delegate(ModelItem i) {
				// The delegate builds from its parameter i, so it closes over no local.
				return new ScrollBarSplitterModel(i);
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
			// A new array is returned per read. Callers never share one, which is the basis for
			// suppressing CA1819.
			get
			{
				// ToolboxBrowsableAttribute(false) hides ScrollBarSplitter from the toolbox. The
				// trailing comma is legal and lets attributes be appended.
				return new Attribute[] {
					new ToolboxBrowsableAttribute(false),
				};
			}
		}

		/// <summary>
		/// The XAML type identifier.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/syntaxeditor", "ScrollBarSplitter");
	}
}
