/*
 * Design-time model for VariantSet, derived directly from ModelBase. For gives the base For a
 * lambda that calls the protected constructor.
 */
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using QuaneniaSoftware.Products.Windows.Design.Models;
using System;

namespace QuaneniaSoftware.Products.Bars.Design.Models {

	/// <summary>
	/// Represents the <c>VariantSet</c> type in design-time.
	/// </summary>
	public class VariantSetModel : ModelBase {

		protected VariantSetModel(ModelItem item) : base(item) {
		}

		/// <summary>
		/// XAML namespace URI and type name that identify VariantSet.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/bars", "VariantSet");

		public static VariantSetModel For(ModelItem item) {
			return For<VariantSetModel>(item, i => new VariantSetModel(i));
		}

		public static Type PlatformType { get; set; }

	}

}
