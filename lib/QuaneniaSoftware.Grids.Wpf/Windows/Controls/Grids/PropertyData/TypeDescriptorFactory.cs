// Stand-in for the grids library, which this repository lacks: only the members its callers use.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace QuaneniaSoftware.Windows.Controls.Grids.PropertyData {

	/// <summary>
	/// Builds property models for a data object from its type descriptor, grouped into categories when asked.
	/// </summary>
	public class TypeDescriptorFactory : IDataFactory {

		/// <inheritdoc/>
		public virtual IList<IDataModel> GetDataModels(IDataFactoryRequest request) {
			if (request == null)
				return null;
			IList<IPropertyModel> propertyModels = this.GetPropertyModels(request.DataObject, request);
			if (propertyModels == null)
				return null;
			if (!request.AreCategoriesVisible)
				return propertyModels.Cast<IDataModel>().ToList();
			return propertyModels.GroupBy(m => m.Category ?? "Misc").OrderBy(g => g.Key)
				.Select(g => (IDataModel)new CategoryModel(g.Key, g.Cast<IDataModel>().ToList())).ToList();
		}

		/// <summary>Returns the browsable properties of a data object, sorted by display name.</summary>
		protected virtual IList<IPropertyModel> GetPropertyModels(object dataObject, IDataFactoryRequest request) {
			if (dataObject == null)
				return null;
			return TypeDescriptor.GetProperties(dataObject).Cast<PropertyDescriptor>().Where(p => p.IsBrowsable)
				.Select(p => (IPropertyModel)new PropertyModel(dataObject, p)).OrderBy(m => m.DisplayName).ToList();
		}
	}
}
