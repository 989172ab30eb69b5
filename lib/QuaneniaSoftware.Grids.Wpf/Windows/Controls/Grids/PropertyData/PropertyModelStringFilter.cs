// Stand-in for the grids library, which this repository lacks: only the members its callers use.
using QuaneniaSoftware.Windows.Data.Filtering;

namespace QuaneniaSoftware.Windows.Controls.Grids.PropertyData {

	/// <summary>Keeps the property models whose display name contains the filter's string.</summary>
	public class PropertyModelStringFilter : StringFilterBase {
		/// <inheritdoc/>
		public override DataFilterResult Filter(object item, object context) {
			var model = item as IDataModel;
			if (model == null || model is ICategoryModel)
				return IncludedFilterResult;
			return (this.FilterByString(model.DisplayName, this.Value) ? IncludedFilterResult : DataFilterResult.Exclude);
		}
	}
}
