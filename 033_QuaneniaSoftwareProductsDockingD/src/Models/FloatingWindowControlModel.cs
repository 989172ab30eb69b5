using System;

namespace QuaneniaSoftware.Products.Docking.Design.Models
{
	/// <summary>
	/// Provides a model of the <c>FloatingWindowControl</c> class that enables access to metadata about the associated model item.
	/// </summary>
	public class FloatingWindowControlModel : WindowControlModel
	{
		/// <summary>
		/// Returns the model for the specified <see cref="Microsoft.Windows.Design.Model.ModelItem"/>.
		/// </summary>
		/// <param name="item">A <see cref="Microsoft.Windows.Design.Model.ModelItem"/> that contains the underlying type for which to return the model.</param>
		/// <returns>A new model for the specified <see cref="Microsoft.Windows.Design.Model.ModelItem"/> if it has not previously been accessed; otherwise,
		/// the cached model that was originally constructed for the specified <see cref="Microsoft.Windows.Design.Model.ModelItem"/>.</returns>
		public static new FloatingWindowControlModel For(Microsoft.Windows.Design.Model.ModelItem item)
		{
			// The new modifier hides the WindowControlModel version of For, so the result is typed
			// as FloatingWindowControlModel. The lambda is inside this class, so it can call the
			// protected constructor.
			return For<FloatingWindowControlModel>(item, i => new FloatingWindowControlModel(i));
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
				// Because this property hides the inherited TypeAttributes, a read through this
				// class returns only this array. Nothing from the base list is merged in.
				// ToolboxBrowsableAttribute(false) keeps FloatingWindowControl out of the toolbox.
				return new Attribute[] {
					new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false),
				};
			}
		}

		/// <summary>
		/// Gets the type identifier object for this type.
		/// </summary>
		/// <value>The type identifier object for this type.</value>
		public static readonly Microsoft.Windows.Design.Metadata.TypeIdentifier Type = new Microsoft.Windows.Design.Metadata.TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/docking", "FloatingWindowControl");

		/// <summary>
		/// Initializes a new instance of the <c>FloatingWindowControlModel</c> class.
		/// </summary>
		/// <param name="item">A <see cref="Microsoft.Windows.Design.Model.ModelItem"/> representing the associated model item.</param>
		protected FloatingWindowControlModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item) { }
	}
}
