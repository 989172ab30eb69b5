using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design;

namespace QuaneniaSoftware.Products.SyntaxEditor.Design.Models {

	/// <summary>
	/// The design model for ScrollBarTray.
	/// </summary>
	public class ScrollBarTrayModel : QuaneniaSoftware.Products.Windows.Design.Models.ContentControlModel {

		/// <summary>
		/// Initializes a new instance of the ScrollBarTrayModel class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to represent.</param>
		protected ScrollBarTrayModel(ModelItem item) : base(item) {}

		/// <summary>
		/// Returns the <see cref="ScrollBarTrayModel"/> for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to represent.</param>
		/// <returns>The <see cref="ScrollBarTrayModel"/>.</returns>
		public static ScrollBarTrayModel For(ModelItem item) {
			// The base here is ContentControlModel. Since the constructor is protected, other code
			// reaches a model through here, with construction done by the delegate that
			// ModelBase.For receives.
			return QuaneniaSoftware.Products.Windows.Design.Models.ModelBase.For<ScrollBarTrayModel>(item, delegate(ModelItem i) {
				// The delegate uses its parameter i rather than the outer item.
				return new ScrollBarTrayModel(i);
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
			// Each read creates a new array, so edits by one caller are never seen by another.
			// That is why CA1819 can be suppressed.
			get
			{
				// ToolboxBrowsableAttribute(false) keeps ScrollBarTray off the toolbox. The
				// trailing comma is valid C#.
				return new Attribute[] {
					new ToolboxBrowsableAttribute(false),
				};
			}
		}

		/// <summary>
		/// The XAML type identifier.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/syntaxeditor", "ScrollBarTray");
	}
}
