using System;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Windows.Design.Models {

	/// <summary>
	/// Represents the model for a target <c>System.Windows.Controls.ToolTip</c> type.
	/// </summary>
	public class ToolTipModel : ContentControlModel {

		/// <summary>
		/// A type identifier for a type declared in the metadata assembly.
		/// </summary>
		public static readonly new TypeIdentifier Type = new TypeIdentifier(@"http://schemas.microsoft.com/winfx/2006/xaml/presentation", @"ToolTip");

		/// <summary>
		/// Initializes a new instance of the <see cref="ToolTipModel"/> class.
		/// </summary>
		protected ToolTipModel() {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ToolTipModel"/> class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		protected ToolTipModel(ModelItem item)
			: base(item) {
		}

		/// <summary>
		/// Returns an <see cref="ToolTipModel"/> instance for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		/// <returns>An instance of the <see cref="ToolTipModel"/> class.</returns>
		public static new ToolTipModel For(ModelItem item) {
			return ModelBase.For<ToolTipModel>(item, i => new ToolTipModel(i));
		}

		/// <summary>
		/// Gets or sets the imported <c>ToolTip</c> target type.
		/// </summary>
		public static new Type PlatformType { get; set; }

	}

}
