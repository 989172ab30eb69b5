using System.ComponentModel;

namespace QuaneniaSoftware.Products.Editors.Design.Models
{
	using System;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;
	using QuaneniaSoftware.Products.Windows.Design.Models;

	/// <summary>Represents a design-time interactor for the <see cref="GradientStopSlider"/> control.</summary>
	public class GradientStopSliderModel : ControlModel
	{
		// Type
		/// <summary>Identifies the Type represented by this class.</summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "GradientStopSlider");
		
		/// <summary>Returns the <see cref="PropertyModel"/> for the control's <see cref="GradientStopSlider.ActiveBrush"/> property.</summary>
		/// <value>The <see cref="PropertyModel"/> for the control's <see cref="GradientStopSlider.ActiveBrush"/> property.</value>
		public static PropertyModel ActiveBrushProperty => new PropertyModel(Type, "ActiveBrush", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The Brush to render and adjust with the slider.") });

		/// <summary>Returns the <see cref="PropertyModel"/> for the control's <see cref="GradientStopSlider.CanAddStops"/> property.</summary>
		/// <value>The <see cref="PropertyModel"/> for the control's <see cref="GradientStopSlider.CanAddStops"/> property.</value>
		public static PropertyModel CanAddStopsProperty => new PropertyModel(Type, "CanAddStops", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether stops can be added.") });

		/// <summary>Returns the <see cref="PropertyModel"/> for the control's <see cref="GradientStopSlider.CanRemoveStops"/> property.</summary>
		/// <value>The <see cref="PropertyModel"/> for the control's <see cref="GradientStopSlider.CanRemoveStops"/> property.</value>
		public static PropertyModel CanRemoveStopsProperty => new PropertyModel(Type, "CanRemoveStops", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether stops can be removed.") });
		
		/// <summary>Returns the <see cref="PropertyModel"/> for the control's <see cref="GradientStopSlider.CanReuseBrush"/> property.</summary>
		/// <value>The <see cref="PropertyModel"/> for the control's <see cref="GradientStopSlider.CanReuseBrush"/> property.</value>
		public static PropertyModel CanReuseBrushProperty => new PropertyModel(Type, "CanReuseBrush", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the Brush value can simply have components like gradient stops updated instead of requiring a new brush to be created on any update.") });
		
		/// <summary>Returns the <see cref="PropertyModel"/> for the control's <see cref="GradientStopSlider.SelectedColor"/> property.</summary>
		/// <value>The <see cref="PropertyModel"/> for the control's <see cref="GradientStopSlider.SelectedColor"/> property.</value>
		public static PropertyModel SelectedColorProperty => new PropertyModel(Type, "SelectedColor", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The currently selected Color.") });

		/// <summary>Returns the <see cref="PropertyModel"/> for the control's <see cref="GradientStopSlider.SelectedStopIndex"/> property.</summary>
		/// <value>The <see cref="PropertyModel"/> for the control's <see cref="GradientStopSlider.SelectedStopIndex"/> property.</value>
		public static PropertyModel SelectedStopIndexProperty => new PropertyModel(Type, "SelectedStopIndex", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The index of the selected stop.") });

		/// <summary>Returns the <see cref="PropertyModel"/> for the control's <see cref="GradientStopSlider.TrackGradientBrush"/> property.</summary>
		/// <value>The <see cref="PropertyModel"/> for the control's <see cref="GradientStopSlider.TrackGradientBrush"/> property.</value>
		public static PropertyModel TrackGradientBrushProperty => new PropertyModel(Type, "TrackGradientBrush", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The GradientBrush to render in the track and adjust with the slider.") });
		
		/// <summary>Returns the <see cref="PropertyModel"/> for the control's <see cref="GradientStopSlider.TrackHeight"/> property.</summary>
		/// <value>The <see cref="PropertyModel"/> for the control's <see cref="GradientStopSlider.TrackHeight"/> property.</value>
		public static PropertyModel TrackHeightProperty => new PropertyModel(Type, "TrackHeight", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The height of the slider track.") });
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GradientStopSliderModel"/> class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to attach this instance to.</param>
		protected GradientStopSliderModel(ModelItem item)
			: base(item) 
		{
		}
		
		/// <summary>
		/// Returns an appropriate <see cref="GradientStopSliderModel"/> for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/>.</param>
		/// <returns>An appropriate <see cref="GradientStopSliderModel"/> for the specified <see cref="ModelItem"/>.</returns>
		public static GradientStopSliderModel For(ModelItem item) {
			// The constructor is protected, so creation goes through this lambda, which can reach
			// it from inside the class. The type argument and the constructed type must agree.
			// GradientStopSliderModel derives directly from ControlModel, unlike the picker and
			// edit box models. It therefore inherits none of the members those intermediate base
			// models may add, and only the property models declared above are specific to it. Each
			// of those is expression-bodied, so every read returns a new PropertyModel and a new
			// attribute array. All of them are placed in the category named by
			// CommonPropertiesCategoryName.
			return For<GradientStopSliderModel>(item, i => new GradientStopSliderModel(i));
		}

		/// <summary>Gets or sets the platform type.</summary>
		/// <value>The platform type.</value>
		public static new Type PlatformType { get; set; }
	}
}
