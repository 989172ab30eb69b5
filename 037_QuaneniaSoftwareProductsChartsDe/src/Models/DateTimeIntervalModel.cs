namespace QuaneniaSoftware.Products.Charts.Design.Models {
	using System;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;
	using QuaneniaSoftware.Products.Windows.Design;
	using QuaneniaSoftware.Products.Windows.Design.Models;
	
	/// <summary>Represents the <c>DateTimeInterval</c> model.</summary>
	public class DateTimeIntervalModel : ModelBase {
		
		/// <summary>Initializes a new instance of <c>DateTimeIntervalModel</c>.</summary>
		/// <param name="item">A <c>ModelItem</c>.</param>
		protected DateTimeIntervalModel(ModelItem item) : base(item) { }
		
		/// <summary>The type identifier.</summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/charts", "DateTimeInterval");
		
		/// <summary>Gets the <c>UnitProperty</c> property.</summary>
		public static PropertyModel UnitProperty {
			get {
				// Unit and Value work as a pair: by the help text, Unit names the unit of time
				// that Value counts. For example, a Value of 3 in a unit of one day makes a
				// three-day interval. Keep the two descriptions consistent.
				return new PropertyModel(Type, "Unit", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the unit of time represented by QuaneniaSoftware.Windows.Controls.Charts.Primitives.DateTimeInterval.Value.")});
			}
		}
		
		/// <summary>Gets the <c>ValueProperty</c> property.</summary>
		public static PropertyModel ValueProperty {
			get {
				return new PropertyModel(Type, "Value", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the value of the interval.")});
			}
		}
		
		/// <summary>Gets the platform type.</summary>
		public static Type PlatformType { get; set; }

		/// <summary>Returns a <c>DateTimeIntervalModel</c> for the <c>ModelItem</c>.</summary>
		/// <param name="item">A <c>ModelItem</c>.</param>
		/// <returns>A model instance.</returns>
		public static DateTimeIntervalModel For(ModelItem item) {
			// The constructor is protected, so this lambda passed to the base For<T> is how a
			// ModelItem becomes a DateTimeIntervalModel.
			return For<DateTimeIntervalModel>(item, i => new DateTimeIntervalModel(i));
		}
	}
}
