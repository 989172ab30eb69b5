using System;

namespace QuaneniaSoftware.Products.Docking.Design.Models
{
	/// <summary>
	/// Provides a model of the <c>StandardMdiPanel</c> class that enables access to metadata about the associated model item.
	/// </summary>
	public class StandardMdiPanelModel : Windows.Design.Models.PanelModel
	{
		/// <summary>
		/// Returns the model for the specified <see cref="Microsoft.Windows.Design.Model.ModelItem"/>.
		/// </summary>
		/// <param name="item">A <see cref="Microsoft.Windows.Design.Model.ModelItem"/> that contains the underlying type for which to return the model.</param>
		/// <returns>A new model for the specified <see cref="Microsoft.Windows.Design.Model.ModelItem"/> if it has not previously been accessed; otherwise,
		/// the cached model that was originally constructed for the specified <see cref="Microsoft.Windows.Design.Model.ModelItem"/>.</returns>
		public static new StandardMdiPanelModel For(Microsoft.Windows.Design.Model.ModelItem item)
		{
			// The new modifier hides the PanelModel version of For, so the result is typed as
			// StandardMdiPanelModel. The lambda can reach the protected constructor because it is
			// written inside this class.
			return For<StandardMdiPanelModel>(item, i => new StandardMdiPanelModel(i));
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
				// This hides the inherited TypeAttributes, so reads through this class give only
				// ToolboxBrowsableAttribute(false), which keeps StandardMdiPanel out of the
				// toolbox. A new array is returned each time.
				return new Attribute[] {
					new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false),
				};
			}
		}

		/// <summary>
		/// Gets the type identifier object for this type.
		/// </summary>
		/// <value>The type identifier object for this type.</value>
		public static readonly Microsoft.Windows.Design.Metadata.TypeIdentifier Type = new Microsoft.Windows.Design.Metadata.TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/docking", "StandardMdiPanel");

		/// <summary>
		/// Initializes a new instance of the <c>StandardMdiPanelModel</c> class.
		/// </summary>
		/// <param name="item">A <see cref="Microsoft.Windows.Design.Model.ModelItem"/> representing the associated model item.</param>
		protected StandardMdiPanelModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item) { }
	}
}
