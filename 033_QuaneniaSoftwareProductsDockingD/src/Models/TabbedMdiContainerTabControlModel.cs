using System;

namespace QuaneniaSoftware.Products.Docking.Design.Models
{
	/// <summary>
	/// Provides a model of the <c>TabbedMdiContainerTabControl</c> class that enables access to metadata about the associated model item.
	/// </summary>
	public class TabbedMdiContainerTabControlModel : AdvancedTabControlModel
	{
		/// <summary>
		/// Returns the model for the specified <see cref="Microsoft.Windows.Design.Model.ModelItem"/>.
		/// </summary>
		/// <param name="item">A <see cref="Microsoft.Windows.Design.Model.ModelItem"/> that contains the underlying type for which to return the model.</param>
		/// <returns>A new model for the specified <see cref="Microsoft.Windows.Design.Model.ModelItem"/> if it has not previously been accessed; otherwise,
		/// the cached model that was originally constructed for the specified <see cref="Microsoft.Windows.Design.Model.ModelItem"/>.</returns>
		public static new TabbedMdiContainerTabControlModel For(Microsoft.Windows.Design.Model.ModelItem item)
		{
			// The new modifier hides the AdvancedTabControlModel version of For, so callers get a
			// TabbedMdiContainerTabControlModel. The lambda is inside the class, so it can call
			// the protected constructor.
			return For<TabbedMdiContainerTabControlModel>(item, i => new TabbedMdiContainerTabControlModel(i));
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
				// only ToolboxBrowsableAttribute(false), which keeps TabbedMdiContainerTabControl
				// out of the toolbox. Each read builds a new array.
				return new Attribute[] {
					new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false),
				};
			}
		}

		/// <summary>
		/// Gets the type identifier object for this type.
		/// </summary>
		/// <value>The type identifier object for this type.</value>
		public static readonly Microsoft.Windows.Design.Metadata.TypeIdentifier Type = new Microsoft.Windows.Design.Metadata.TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/docking", "TabbedMdiContainerTabControl");

		/// <summary>
		/// Initializes a new instance of the <c>TabbedMdiContainerTabControlModel</c> class.
		/// </summary>
		/// <param name="item">A <see cref="Microsoft.Windows.Design.Model.ModelItem"/> representing the associated model item.</param>
		protected TabbedMdiContainerTabControlModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item) { }
	}
}
