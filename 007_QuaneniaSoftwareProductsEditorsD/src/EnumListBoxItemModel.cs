using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Products.Editors.Design.Models
{
	using System;
	using Microsoft.Windows.Design;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;
	using QuaneniaSoftware.Products.Windows.Design.Models;

	/// <summary>Represents a design-time interactor for the <see cref="EnumListBoxItem"/> control.</summary>
	public class EnumListBoxItemModel : ListBoxItemModel
	{
		// Type
		/// <summary>Identifies the Type represented by this class.</summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "EnumListBoxItem");

		/// <summary>
		/// Initializes a new instance of the <see cref="EnumListBoxItemModel"/> class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to attach this instance to.</param>
		protected EnumListBoxItemModel(ModelItem item)
			: base(item) 
		{
		}
		
		/// <summary>
		/// Returns an appropriate <see cref="EnumListBoxItemModel"/> for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/>.</param>
		/// <returns>An appropriate <see cref="EnumListBoxItemModel"/> for the specified <see cref="ModelItem"/>.</returns>
		public static EnumListBoxItemModel For(ModelItem item) {
			// The constructor is protected, so the instance is built through this lambda, which
			// can reach it from inside the class. The helper is only told which type to produce
			// and how to construct it.
			return For<EnumListBoxItemModel>(item, i => new EnumListBoxItemModel(i));
		}

		/// <summary>Gets or sets the platform type.</summary>
		/// <value>The platform type.</value>
		public static new Type PlatformType { get; set; }

		/// <summary>Gets an array of the <see cref="Attribute"/> instances that should be attached to instances of this type.</summary>
		/// <value>The array of <see cref="Attribute"/> instances that should be attached to instances of this type.</value>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static new Attribute[] TypeAttributes {
			// A new array is built on every read, so a caller that changes the returned array
			// cannot affect later reads. Because this member hides the inherited TypeAttributes
			// instead of extending it, the array holds only the entry below. Any attribute the
			// base type supplies is not repeated here.
			get {
				// Set ToolboxBrowsable attribute to false to hide from ToolBox
				return new System.Attribute[] {
					new ToolboxBrowsableAttribute(false),
				};
			}
		}
	}
}
