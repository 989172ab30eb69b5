using System;
using Microsoft.Windows.Design.Features;
using QuaneniaSoftware.Products.Windows.Design.Models;

namespace QuaneniaSoftware.Products.Docking.Design.Models
{
	/// <summary>
	/// Provides a model of the <c>Workspace</c> class that enables access to metadata about the associated model item.
	/// </summary>
	public class WorkspaceModel : ContentControlModel
	{
		/// <summary>
		/// Returns the model for the specified <see cref="Microsoft.Windows.Design.Model.ModelItem"/>.
		/// </summary>
		public static new WorkspaceModel For(Microsoft.Windows.Design.Model.ModelItem item)
		{
			return For<WorkspaceModel>(item, i => new WorkspaceModel(i));
		}

		/// <summary>
		/// Gets or sets the type object that represents the platform type.
		/// </summary>
		public new static Type PlatformType { get; set; }

		/// <summary>
		/// Gets the custom attributes for this type.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static new Attribute[] TypeAttributes
		{
			get
			{
				// The context menu, parent and placement adapters written for this type.
				return new Attribute[] {
					new FeatureAttribute(typeof(WorkspaceContextMenuProvider)),
					new FeatureAttribute(typeof(WorkspaceParentAdapter)),
					new FeatureAttribute(typeof(WorkspacePlacementAdapter)),
					new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false),
				};
			}
		}

		/// <summary>
		/// Gets the type identifier object for this type.
		/// </summary>
		public static readonly new Microsoft.Windows.Design.Metadata.TypeIdentifier Type = new Microsoft.Windows.Design.Metadata.TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/docking", "Workspace");

		/// <summary>
		/// Initializes a new instance of the <c>WorkspaceModel</c> class.
		/// </summary>
		protected WorkspaceModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item) { }
	}
}
