using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design;

namespace QuaneniaSoftware.Products.SyntaxEditor.Design.Models {

	/// <summary>
	/// The design model for TextView.
	/// </summary>
	public class TextViewModel : QuaneniaSoftware.Products.Windows.Design.Models.ContentControlModel {

		/// <summary>
		/// Initializes a new instance of the TextViewModel class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to represent.</param>
		protected TextViewModel(ModelItem item) : base(item) {}

		/// <summary>
		/// Returns the <see cref="TextViewModel"/> for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to represent.</param>
		/// <returns>The <see cref="TextViewModel"/>.</returns>
		public static TextViewModel For(ModelItem item) {
			// The base here is ContentControlModel. Because the constructor is protected, this is
			// the outside entry point, and the delegate passed to ModelBase.For creates the
			// instance.
			return QuaneniaSoftware.Products.Windows.Design.Models.ModelBase.For<TextViewModel>(item, delegate(ModelItem i) {
				// The delegate constructs from i, its own parameter, so it captures nothing.
				return new TextViewModel(i);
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
			// A new array is returned on each read. No caller can alter what another receives,
			// which supports the CA1819 suppression.
			get
			{
				// ToolboxBrowsableAttribute(false) keeps TextView out of the toolbox. The trailing
				// comma is valid C#.
				return new Attribute[] {
					new ToolboxBrowsableAttribute(false),
				};
			}
		}

		/// <summary>
		/// The XAML type identifier.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/syntaxeditor", "TextView");
	}
}
