using QuaneniaSoftware.Products.Windows.Design.Models;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design.Metadata;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace QuaneniaSoftware.Products.Editors.Design.Models {
	/// <summary>
	/// Represents a Design-Time model for the <see cref="RatingPanel"/> class.
	/// </summary>
	public partial class RatingPanelModel : PanelModel {

		#region Public Members

		/// <summary>
		/// Returns a model object for the provided model item.
		/// </summary>
		/// <returns>A model.</returns>
		public static RatingPanelModel For(ModelItem item) {
			// This uses the same factory pattern as the other models: the lambda is the only path
			// to the protected constructor.
			return For(item, i => new RatingPanelModel(i));
		}
		
		/// <summary>
		/// Sets the <see cref="System.Type"/> to use for the underlying platform model.
		/// </summary>
		public static Type PlatformType { get; set; }

		/// <summary>
		/// Holds type identification data for this type.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier(@"http://schemas.quaneniasoftware.com/winfx/xaml/editors", @"RatingPanel");
		
		/// <summary>
		/// Holds attribute data for this type.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static Attribute[] TypeAttributes {
			// Each read returns a new array, so a caller that edits it cannot change what later
			// readers get; that is why the CA1819 warning is suppressed. The false flag keeps the
			// panel out of the toolbox.
			get { return new Attribute[] { new ToolboxBrowsableAttribute(false) }; }
		}

		#endregion

		#region Protected Members

		/// <summary>
		/// Initializes a new instance of the <see cref="RatingPanelModel"/> class.
		/// </summary>
		protected RatingPanelModel(ModelItem item)
			: base(item) {
		}
		
		#endregion

	}
}
