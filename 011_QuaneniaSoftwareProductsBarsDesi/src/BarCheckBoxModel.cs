/*
 * Design-time model for the BarCheckBox XAML type that adds no PropertyModel getters of its own,
 * relying on BarToggleButtonModel for properties and supplying only its own TypeIdentifier, the
 * For factory over its protected constructor, a settable PlatformType and a toolbox-browsable
 * attribute array built fresh on each read.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using QuaneniaSoftware.Products.Windows.Design;
using QuaneniaSoftware.Products.Windows.Design.Models;

namespace QuaneniaSoftware.Products.Bars.Design.Models
{
	public class BarCheckBoxModel : BarToggleButtonModel
	{
		#region Protected Constructor

		/// <summary>
		/// Initializes a new instance of the BarCheckBoxModel class.
		/// </summary>
		protected BarCheckBoxModel(ModelItem item) : base(item) { }

		#endregion

		#region For

		public static BarCheckBoxModel For(ModelItem item)
		{
			return ModelBase.For(item, i => new BarCheckBoxModel(i));
		}

		#endregion

		#region Public Static Fields

		/// <summary>
		/// Declared separately from the base model's identifier so BarCheckBox has its own identity
		/// in the bars namespace.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/bars", "BarCheckBox");

		#endregion

		#region PlatformType

		public static Type PlatformType { get; set; }

		#endregion

		#region TypeAttributes

		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static System.Attribute[] TypeAttributes
		{
			get
			{
				return new System.Attribute[]
				{
						new Microsoft.Windows.Design.ToolboxBrowsableAttribute(true),
				};
			}
		}

		#endregion
	}
}
