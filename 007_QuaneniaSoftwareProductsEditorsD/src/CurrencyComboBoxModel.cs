using System;
using QuaneniaSoftware.Products.Windows.Design.Models;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Editors.Design.Models {
	/// <summary>
	/// Provides information about the CurrencyComboBox class that is bound to a ModelItem.
	/// </summary>
	public class CurrencyComboBoxModel : ComboBoxModel {

		/// <summary>
		/// Gets a model for an item.
		/// </summary>
		/// <param name="item">A ModelItem that this object is based on.</param>
		/// <returns>The singleton object associated with the item.</returns>
		public static CurrencyComboBoxModel For(ModelItem item) {
			// The lambda gives the inherited helper access to the protected constructor. This
			// class declares no property models of its own. Only its type identifier and this
			// factory set it apart from ComboBoxModel, and a subclass without its own For would
			// get a CurrencyComboBoxModel.
			return For(item, i => new CurrencyComboBoxModel(i));
		}

		/// <summary>
		/// The type on the current platform this design-time type is associated with.
		/// </summary>
		public static Type PlatformType { get; set; }

		/// <summary>
		/// The type identifier associated with this model.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "CurrencyComboBox");

		/// <summary>
		/// Initializes a new instance of the <see cref="CurrencyComboBoxModel"/> class.
		/// </summary>
		/// <param name="item">The model item associated with this model.</param>
		protected CurrencyComboBoxModel(ModelItem item) : base(item) { }
	}
}
