using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Model;
using System;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Products.Editors.Design.Models {
	/// <summary>
	/// Provides a design-time model for a <see cref="MonthCalendarRepeatButton"/>.
	/// </summary>
	public class MonthCalendarRepeatButtonModel : QuaneniaSoftware.Products.Windows.Design.Models.RepeatButtonModel {
		/// <summary>
		/// The type identifier for the <see cref="MonthCalendarRepeatButtonModel"/>.
		/// </summary>
		public readonly static new Microsoft.Windows.Design.Metadata.TypeIdentifier Type = new Microsoft.Windows.Design.Metadata.TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "MonthCalendarRepeatButton");

		/// <summary>
		/// Suppressed because an array is returned. A new array is built per read.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static new System.Attribute[] TypeAttributes {
			get {
				// Hides the repeat button from the toolbox. It adds no property models of its own.
				return new System.Attribute[] {
					new ToolboxBrowsableAttribute(false)
				};
			}
		}

		/// <summary>
		/// Returns a model for the specific component/element for the runtime type of ModelItem.
		/// </summary>
		/// <param name="item">The item to get a model for.</param>
		/// <returns>The model for the specific item</returns>
		public static MonthCalendarRepeatButtonModel For(ModelItem item) {
			// Instances come through the inherited For, since the constructor is protected.
			return For(item, i => new MonthCalendarRepeatButtonModel(i));
		}

		/// <summary>
		/// Returns a model for the specific component/element for the runtime type of ModelItem.
		/// </summary>
		/// <param name="item">The item to get a model for.</param>
		/// <returns>The model for the specific item</returns>
		protected MonthCalendarRepeatButtonModel(ModelItem item)
			: base(item) {
		}

		/// <summary>
		/// The platform type for this <see cref="ModelBase"/>, which will be <c>null</c> if no runtime assembly is available.
		/// </summary>
		public new static Type PlatformType { get; set; }
	}
}
