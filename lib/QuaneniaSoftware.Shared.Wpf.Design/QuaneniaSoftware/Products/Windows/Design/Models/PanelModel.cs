using System;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Windows.Design.Models {

	/// <summary>
	/// Represents the model for a target <c>System.Windows.Controls.Panel</c> type.
	/// </summary>
	public class PanelModel : FrameworkElementModel {

		/// <summary>
		/// A type identifier for a type declared in the metadata assembly.
		/// </summary>
		public static readonly new TypeIdentifier Type = new TypeIdentifier(@"http://schemas.microsoft.com/winfx/2006/xaml/presentation", @"Panel");

		/// <summary>
		/// Initializes a new instance of the <see cref="PanelModel"/> class.
		/// </summary>
		protected PanelModel() {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PanelModel"/> class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		protected PanelModel(ModelItem item)
			: base(item) {
		}

		/// <summary>
		/// Returns an <see cref="PanelModel"/> instance for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		/// <returns>An instance of the <see cref="PanelModel"/> class.</returns>
		public static new PanelModel For(ModelItem item) {
			return ModelBase.For<PanelModel>(item, i => new PanelModel(i));
		}

		/// <summary>
		/// Gets or sets the imported <c>Panel</c> target type.
		/// </summary>
		public static new Type PlatformType { get; set; }

	}

}
