using System;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Windows.Design.Models {

	/// <summary>
	/// Represents the model for a target <c>System.Windows.Controls.Primitives.ToggleButton</c> type.
	/// </summary>
	public class ToggleButtonModel : ButtonBaseModel {

		/// <summary>
		/// A type identifier for a type declared in the metadata assembly.
		/// </summary>
		public static readonly new TypeIdentifier Type = new TypeIdentifier(@"http://schemas.microsoft.com/winfx/2006/xaml/presentation", @"ToggleButton");

		/// <summary>
		/// Initializes a new instance of the <see cref="ToggleButtonModel"/> class.
		/// </summary>
		protected ToggleButtonModel() {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ToggleButtonModel"/> class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		protected ToggleButtonModel(ModelItem item)
			: base(item) {
		}

		/// <summary>
		/// Returns an <see cref="ToggleButtonModel"/> instance for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		/// <returns>An instance of the <see cref="ToggleButtonModel"/> class.</returns>
		public static new ToggleButtonModel For(ModelItem item) {
			return ModelBase.For<ToggleButtonModel>(item, i => new ToggleButtonModel(i));
		}

		/// <summary>
		/// Gets or sets the imported <c>ToggleButton</c> target type.
		/// </summary>
		public static new Type PlatformType { get; set; }

	}

}
