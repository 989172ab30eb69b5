using System;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Windows.Design.Models {

	/// <summary>
	/// Represents the model for a target <c>System.Windows.Controls.Control</c> type.
	/// </summary>
	public class ControlModel : FrameworkElementModel {

		/// <summary>
		/// A type identifier for a type declared in the metadata assembly.
		/// </summary>
		public static readonly new TypeIdentifier Type = new TypeIdentifier(@"http://schemas.microsoft.com/winfx/2006/xaml/presentation", @"Control");

		/// <summary>
		/// Initializes a new instance of the <see cref="ControlModel"/> class.
		/// </summary>
		protected ControlModel() {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ControlModel"/> class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		protected ControlModel(ModelItem item)
			: base(item) {
		}

		/// <summary>
		/// Returns an <see cref="ControlModel"/> instance for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		/// <returns>An instance of the <see cref="ControlModel"/> class.</returns>
		public static new ControlModel For(ModelItem item) {
			return ModelBase.For<ControlModel>(item, i => new ControlModel(i));
		}

		/// <summary>
		/// Gets or sets the imported <c>Control</c> target type.
		/// </summary>
		public static new Type PlatformType { get; set; }

	}

}
