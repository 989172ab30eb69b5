using QuaneniaSoftware.Products.Windows.Design.Models;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using System;
using System.Windows;

namespace QuaneniaSoftware.Products.Editors.Design.Models {
	/// <summary>
	/// Represents the model for the <see cref="ProductNamespaces.Editors.TimeEditBox"/> control.
	/// </summary>
	public class TimeEditBoxModel : DateTimeEditBoxModel {

		/// <summary>
		/// Gets or sets the type to use for a platform adapter when the platform is specified, such as a Windows Forms adapter.
		/// </summary>
		/// <value>The type to use for a platform adapter when the platform is specified, such as a Windows Forms adapter.</value>
		public static Type PlatformType { get; set; }

		/// <summary>
		/// The type identifier for the control.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "TimeEditBox");

		/// <summary>
		/// Initializes a new instance of the <see cref="TimeEditBoxModel"/> class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> for the model.</param>
		protected TimeEditBoxModel(ModelItem item)
			: base(item) { }

		#region Static Methods

		/// <summary>
		/// Returns the model for a control.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> for the model.</param>
		/// <returns>The model for the control.</returns>
		public static TimeEditBoxModel For(ModelItem item) {
			// This model declares no property entries of its own and relies on what it inherits
			// from DateTimeEditBoxModel. The factory lambda is still needed because only code
			// inside this class can call the protected constructor.
			return For<TimeEditBoxModel>(item, i => new TimeEditBoxModel(i));
		}

		#endregion

	}

}
