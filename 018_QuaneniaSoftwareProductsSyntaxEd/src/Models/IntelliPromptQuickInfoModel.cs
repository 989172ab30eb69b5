using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design;

namespace QuaneniaSoftware.Products.SyntaxEditor.Design.Models {

	/// <summary>
	/// The design model for IntelliPromptQuickInfo.
	/// </summary>
	public class IntelliPromptQuickInfoModel : QuaneniaSoftware.Products.Windows.Design.Models.ControlModel {

		/// <summary>
		/// Initializes a new instance of the IntelliPromptQuickInfoModel class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to represent.</param>
		protected IntelliPromptQuickInfoModel(ModelItem item) : base(item) {}

		/// <summary>
		/// Returns the <see cref="IntelliPromptQuickInfoModel"/> for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to represent.</param>
		/// <returns>The <see cref="IntelliPromptQuickInfoModel"/>.</returns>
		public static IntelliPromptQuickInfoModel For(ModelItem item) {
			// The constructor is protected, so code outside derived classes gets a model through
			// this method. The instance itself comes from the delegate, which ModelBase.For may
			// call with the item.
			return QuaneniaSoftware.Products.Windows.Design.Models.ModelBase.For<IntelliPromptQuickInfoModel>(item, delegate(ModelItem i) {
				// The delegate builds from its own parameter i rather than the outer item, so it
				// captures no local.
				return new IntelliPromptQuickInfoModel(i);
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
			// Each read builds a new array. A caller that edits its elements cannot change what
			// the next reader sees, which is why CA1819 can be suppressed here.
			get
			{
				// ToolboxBrowsableAttribute(false) keeps IntelliPromptQuickInfo out of the
				// designer toolbox. The trailing comma is legal C# and lets more attributes be
				// added.
				return new Attribute[] {
					new ToolboxBrowsableAttribute(false),
				};
			}
		}

		/// <summary>
		/// The XAML type identifier.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/syntaxeditor", "IntelliPromptQuickInfo");
	}
}
