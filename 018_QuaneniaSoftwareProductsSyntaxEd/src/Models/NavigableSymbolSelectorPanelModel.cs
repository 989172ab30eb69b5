using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design;

namespace QuaneniaSoftware.Products.SyntaxEditor.Design.Models {

	/// <summary>
	/// The design model for NavigableSymbolSelectorPanel.
	/// </summary>
	public class NavigableSymbolSelectorPanelModel : QuaneniaSoftware.Products.Windows.Design.Models.PanelModel {

		/// <summary>
		/// Initializes a new instance of the NavigableSymbolSelectorPanelModel class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to represent.</param>
		protected NavigableSymbolSelectorPanelModel(ModelItem item) : base(item) {}

		/// <summary>
		/// Returns the <see cref="NavigableSymbolSelectorPanelModel"/> for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to represent.</param>
		/// <returns>The <see cref="NavigableSymbolSelectorPanelModel"/>.</returns>
		public static NavigableSymbolSelectorPanelModel For(ModelItem item) {
			// The base here is PanelModel, not ControlModel. Since the constructor is protected,
			// this is how other code obtains a model, and any instance comes from the delegate
			// that ModelBase.For receives.
			return QuaneniaSoftware.Products.Windows.Design.Models.ModelBase.For<NavigableSymbolSelectorPanelModel>(item, delegate(ModelItem i) {
				// The delegate uses its parameter i, not the captured item, so it closes over
				// nothing.
				return new NavigableSymbolSelectorPanelModel(i);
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
			// A new array is returned on every read. Changes a caller makes to it are never seen
			// by later readers, so the CA1819 suppression holds.
			get
			{
				// ToolboxBrowsableAttribute(false) hides NavigableSymbolSelectorPanel from the
				// toolbox. The trailing comma is valid C#.
				return new Attribute[] {
					new ToolboxBrowsableAttribute(false),
				};
			}
		}

		/// <summary>
		/// The XAML type identifier.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/syntaxeditor", "NavigableSymbolSelectorPanel");
	}
}
