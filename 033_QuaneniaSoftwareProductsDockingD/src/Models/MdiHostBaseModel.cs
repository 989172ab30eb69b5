using System;

namespace QuaneniaSoftware.Products.Docking.Design.Models
{
	/// <summary>
	/// Provides a model of the <c>MdiHostBase</c> class that enables access to metadata about the associated model item.
	/// </summary>
	public class MdiHostBaseModel : Windows.Design.Models.ControlModel
	{
		/// <summary>
		/// Returns the model for the specified <see cref="Microsoft.Windows.Design.Model.ModelItem"/>.
		/// </summary>
		/// <param name="item">A <see cref="Microsoft.Windows.Design.Model.ModelItem"/> that contains the underlying type for which to return the model.</param>
		/// <returns>A new model for the specified <see cref="Microsoft.Windows.Design.Model.ModelItem"/> if it has not previously been accessed; otherwise,
		/// the cached model that was originally constructed for the specified <see cref="Microsoft.Windows.Design.Model.ModelItem"/>.</returns>
		public static new MdiHostBaseModel For(Microsoft.Windows.Design.Model.ModelItem item)
		{
			// MdiHostBase gets no property models and no TypeAttributes here, so this class does
			// not hide it from the toolbox. The new modifier makes For return MdiHostBaseModel,
			// and the lambda inside the class can call the protected constructor.
			return For<MdiHostBaseModel>(item, i => new MdiHostBaseModel(i));
		}

		/// <summary>
		/// Gets or sets the type object that represents the platform type.
		/// </summary>
		/// <value>The type object that represents the platform type.</value>
		public new static Type PlatformType { get; set; }

		/// <summary>
		/// Gets the type identifier object for this type.
		/// </summary>
		/// <value>The type identifier object for this type.</value>
		public static readonly Microsoft.Windows.Design.Metadata.TypeIdentifier Type = new Microsoft.Windows.Design.Metadata.TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/docking", "MdiHostBase");

		/// <summary>
		/// Initializes a new instance of the <c>MdiHostBaseModel</c> class.
		/// </summary>
		/// <param name="item">A <see cref="Microsoft.Windows.Design.Model.ModelItem"/> representing the associated model item.</param>
		protected MdiHostBaseModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item) { }
	}
}
