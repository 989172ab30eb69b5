using System;

namespace QuaneniaSoftware.Products.Docking.Design.Models
{
	/// <summary>
	/// Provides a model of the <c>StandardMdiItemsControl</c> class that enables access to metadata about the associated model item.
	/// </summary>
	public class StandardMdiItemsControlModel : Windows.Design.Models.ItemsControlModel
	{
		/// <summary>
		/// Returns the model for the specified <see cref="Microsoft.Windows.Design.Model.ModelItem"/>.
		/// </summary>
		/// <param name="item">A <see cref="Microsoft.Windows.Design.Model.ModelItem"/> that contains the underlying type for which to return the model.</param>
		/// <returns>A new model for the specified <see cref="Microsoft.Windows.Design.Model.ModelItem"/> if it has not previously been accessed; otherwise,
		/// the cached model that was originally constructed for the specified <see cref="Microsoft.Windows.Design.Model.ModelItem"/>.</returns>
		public static new StandardMdiItemsControlModel For(Microsoft.Windows.Design.Model.ModelItem item)
		{
			// The new modifier hides the ItemsControlModel version of For, so callers get a
			// StandardMdiItemsControlModel. The lambda is inside the class, so it can call the
			// protected constructor.
			return For<StandardMdiItemsControlModel>(item, i => new StandardMdiItemsControlModel(i));
		}

		/// <summary>
		/// Gets or sets the type object that represents the platform type.
		/// </summary>
		/// <value>The type object that represents the platform type.</value>
		public new static Type PlatformType { get; set; }

		/// <summary>
		/// Gets the custom attributes for this type.
		/// </summary>
		/// <value>An array of <see cref="System.Attribute"/> objects representing the custom attributes.</value>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static new Attribute[] TypeAttributes
		{
			get
			{
				// This hides the inherited TypeAttributes, so a read through this class returns
				// only ToolboxBrowsableAttribute(false), which keeps StandardMdiItemsControl out
				// of the toolbox. Every read builds a new array, so callers cannot change a shared
				// copy.
				return new Attribute[] {
					new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false),
				};
			}
		}

		/// <summary>
		/// Gets the type identifier object for this type.
		/// </summary>
		/// <value>The type identifier object for this type.</value>
		public static readonly Microsoft.Windows.Design.Metadata.TypeIdentifier Type = new Microsoft.Windows.Design.Metadata.TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/docking", "StandardMdiItemsControl");

		/// <summary>
		/// Initializes a new instance of the <c>StandardMdiItemsControlModel</c> class.
		/// </summary>
		/// <param name="item">A <see cref="Microsoft.Windows.Design.Model.ModelItem"/> representing the associated model item.</param>
		protected StandardMdiItemsControlModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item) { }
	}
}
