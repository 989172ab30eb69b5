using Microsoft.Windows.Design.Model;

using System;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Products.Editors.Design.Models {
	/// <summary>
	/// Provides a design-time model for a part-based editable text area.
	/// </summary>
	public class PartEditBoxBaseModel : QuaneniaSoftware.Products.Windows.Design.Models.ControlModel {
		/// <summary>
		/// The type identifier for the <see cref="PartEditBoxBaseModel"/>.
		/// </summary>
		public readonly static new Microsoft.Windows.Design.Metadata.TypeIdentifier Type = new Microsoft.Windows.Design.Metadata.TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "PartEditBoxBase");


		/// <summary>
		/// Returns a model for the specific <see cref="ModelItem"/>
		/// </summary>
		/// <param name="item">The item to get a model for</param>
		/// <returns>The design-time model</returns>
		public static PartEditBoxBaseModel For(ModelItem item) {
			// This base declares no property models of its own, so a model made here offers only
			// inherited members. Derived models such as PointEditBoxModel add theirs.
			return For(item, i => new PartEditBoxBaseModel(i));
		}

		/// <summary>
		/// Returns a model for the specific component/element for the runtime type of ModelItem.
		/// </summary>
		/// <param name="item">The item to get a model for.</param>
		/// <returns>The model for the specific item</returns>
		protected PartEditBoxBaseModel(ModelItem item)
			: base(item) {
		}

		/// <summary>
		/// The platform type for this <see cref="ModelBase"/>, which will be <c>null</c> if no runtime assembly is available.
		/// </summary>
		public new static Type PlatformType { get; set; }
	}
}
