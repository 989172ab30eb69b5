/*
 * Builds the design-time attribute table for a set of editor controls, after linking each design
 * model class to the runtime control type it describes. The AttributeTable getter calls
 * RegisterPlatformTypes first, so every PlatformType assignment is done before any model type
 * reaches the AttributeTableBuilder. A single static flag is shared by all instances, so the
 * assignments run on the first call and later calls return at once. The getter then passes one
 * array of model types with each of two assemblies and returns the table the builder creates.
 * Defining CODE_ANALYSIS keeps the SuppressMessage attribute below in the compiled metadata, since
 * that attribute is conditional on this symbol.
 */
#define CODE_ANALYSIS
namespace QuaneniaSoftware.Products.Editors.Design {
	
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Controls.Primitives;
	using QuaneniaSoftware.Products.Windows.Design;
	using QuaneniaSoftware.Products.Windows.Design.Models;
	using QuaneniaSoftware.Windows.Controls.Editors;
	using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
	using Microsoft.Windows.Design.Metadata;

    /// <summary>
    /// Implements IProvideAttributeTable from the designer framework, which reads the
    /// AttributeTable property to get the metadata. The class holds no instance state, so any
    /// instance yields an equivalent table.
    /// </summary>
    public sealed class ProductMetadataStore : IProvideAttributeTable {

        /// <summary>
        /// Shared by every instance and by direct static callers of RegisterPlatformTypes. It is
        /// read and written without locking, and it is never reset once set.
        /// </summary>
        private static bool arePlatformTypesRegistered;

        /// <summary>
        /// Creates and returns the attribute table used to store design metadata.
        /// </summary>
        public AttributeTable AttributeTable {
            // Each read builds a new builder and a new table; nothing is cached, so the whole
            // registration cost is paid on every access.
            get {
                // Must stay before the builder calls so the model types handed over below already
                // carry their PlatformType values. Repeat calls cost only the flag check.
                ProductMetadataStore.RegisterPlatformTypes();
                // The same array is used for both assemblies. It lists only the editor models; the
                // core models such as ButtonModel get a PlatformType below but are not listed
                // here. A model added to this list should also get a matching assignment in
                // RegisterPlatformTypes.
                var designerModels = new Type[] {
                    // Design models
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.EmbeddedRadialSliderModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.GradientStopSliderPanelModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.GradientStopThumbModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.HueRingModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.MonthCalendarButtonModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.MonthCalendarRepeatButtonModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.PartEditBoxBaseModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.RadialSliderPickerBaseModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.RatingPanelModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.SaturationBrightnessSquareModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.AutoCompleteBoxModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.BrushEditBoxModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.BrushPickerModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.ByteEditBoxModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.BytePickerModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.CalculatorModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.ColorEditBoxModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.ColorPickerModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.CornerRadiusEditBoxModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.CornerRadiusPickerModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.CountryComboBoxModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.CurrencyComboBoxModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.DateEditBoxModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.DatePickerModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.DateTimeEditBoxModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.DateTimePickerModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.DoubleEditBoxModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.DoublePickerModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.EnumEditBoxModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.EnumListBoxItemModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.EnumListBoxModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.EnumPickerModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.GradientStopSliderModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.GuidEditBoxModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.HsbColorPickerModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.Int16EditBoxModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.Int16PickerModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.Int32EditBoxModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.Int32PickerModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.Int32RectEditBoxModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.Int32RectPickerModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.Int64EditBoxModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.Int64PickerModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.MaskedTextBoxModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.MonthCalendarItemModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.MonthCalendarModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.PointEditBoxModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.PointPickerModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.RadialHuePickerModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.RatingModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.RatingItemModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.RectEditBoxModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.RectPickerModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.SaturationBrightnessPickerModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.SingleEditBoxModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.SinglePickerModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.SizeEditBoxModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.SizePickerModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.SpinnerModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.ThicknessEditBoxModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.ThicknessPickerModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.TimeEditBoxModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.TimePickerModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.TimeSpanEditBoxModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.TimeSpanPickerModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.VectorEditBoxModel),
					typeof(QuaneniaSoftware.Products.Editors.Design.Models.VectorPickerModel)
                };

                // The builder accumulates registrations from both calls below; nothing is returned
                // until CreateTable.
                var builder = new AttributeTableBuilder();
                // Metadata is read from the assembly that holds AssemblyInfo (004) and from the one that
                // holds the newer editors (ByteEditBox ... HueRing), together with the model types listed above.
                builder.RegisterAssemblyMetadata(System.Reflection.Assembly.GetAssembly(typeof(AssemblyInfo)), designerModels);
                // The assembly is found from a type defined in it, here ByteEditBox, so any type
                // moved to another assembly changes what gets scanned.
                builder.RegisterAssemblyMetadata(System.Reflection.Assembly.GetAssembly(typeof(ByteEditBox)), designerModels);
                // The returned table holds everything registered by the two calls above.
                return builder.CreateTable();
            }
        }

        /// <summary>
        /// Called explicitly to register platform types with design tools.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        public static void RegisterPlatformTypes() {
			// Guard that makes registration run once; without it every AttributeTable read would
			// redo all the assignments.
			if (arePlatformTypesRegistered)
				return;

			// The flag is set before the assignments, so a nested call made while they run returns
			// early. If an assignment below throws, later calls still see true and do not retry.
			arePlatformTypesRegistered = true;

			// CORE
			ButtonModel.PlatformType = typeof(Button);
			// Core models come from the shared Windows.Design.Models namespace and map to the
			// stock WPF base types. The editor models below build on these, so they are set first
			// in the same pass.
			ButtonBaseModel.PlatformType = typeof(ButtonBase);
			ComboBoxModel.PlatformType = typeof(ComboBox);
			ContentControlModel.PlatformType = typeof(ContentControl);
			ControlModel.PlatformType = typeof(Control);
			FrameworkElementModel.PlatformType = typeof(FrameworkElement);
			ItemsControlModel.PlatformType = typeof(ItemsControl);
			ListBoxModel.PlatformType = typeof(ListBox);
			ListBoxItemModel.PlatformType = typeof(ListBoxItem);
			PanelModel.PlatformType = typeof(Panel);
			RangeBaseModel.PlatformType = typeof(RangeBase);
			RepeatButtonModel.PlatformType = typeof(RepeatButton);
			SelectorModel.PlatformType = typeof(Selector);
			// The full name pins this model to the WPF TextBox type, whatever other TextBox types
			// the imported namespaces may bring in.
			TextBoxModel.PlatformType = typeof(System.Windows.Controls.TextBox);
			TextBoxBaseModel.PlatformType = typeof(System.Windows.Controls.Primitives.TextBoxBase);
			// Thickness is a WPF value type, not a control; its model is mapped the same way as
			// the element models.
			ThicknessModel.PlatformType = typeof(Thickness);
			UIElementModel.PlatformType = typeof(UIElement);

			// EDITORS.PRIMITIVES
			Products.Editors.Design.Models.EmbeddedRadialSliderModel.PlatformType = typeof(EmbeddedRadialSlider);
			// Primitives are the inner parts the composite editors are built from, such as slider
			// panels, thumbs, rings and calendar buttons. Each gets its own model so the designer
			// can describe it separately.
			Products.Editors.Design.Models.GradientStopSliderPanelModel.PlatformType = typeof(GradientStopSliderPanel);
			Products.Editors.Design.Models.GradientStopThumbModel.PlatformType = typeof(GradientStopThumb);
			Products.Editors.Design.Models.HueRingModel.PlatformType = typeof(HueRing);
			Products.Editors.Design.Models.MonthCalendarButtonModel.PlatformType = typeof(MonthCalendarButton);
			Products.Editors.Design.Models.MonthCalendarRepeatButtonModel.PlatformType = typeof(MonthCalendarRepeatButton);
			// Mapped to the open generic definition, so every closed PartEditBoxBase<T> shares
			// this one PlatformType. Code that compares PlatformType against a concrete control
			// type has to allow for the unbound form.
			Products.Editors.Design.Models.PartEditBoxBaseModel.PlatformType = typeof(PartEditBoxBase<>);
			Products.Editors.Design.Models.RadialSliderPickerBaseModel.PlatformType = typeof(RadialSliderPickerBase);
			Products.Editors.Design.Models.RatingPanelModel.PlatformType = typeof(RatingPanel);
			Products.Editors.Design.Models.SaturationBrightnessSquareModel.PlatformType = typeof(SaturationBrightnessSquare);

			// EDITORS
			Products.Editors.Design.Models.AutoCompleteBoxModel.PlatformType = typeof(AutoCompleteBox);
			// From here each editor model maps to the control of the same stem, for example
			// BrushEditBoxModel to BrushEditBox and BrushPickerModel to BrushPicker.
			Products.Editors.Design.Models.BrushEditBoxModel.PlatformType = typeof(BrushEditBox);
			Products.Editors.Design.Models.BrushPickerModel.PlatformType = typeof(BrushPicker);
			Products.Editors.Design.Models.ByteEditBoxModel.PlatformType = typeof(ByteEditBox);
			Products.Editors.Design.Models.BytePickerModel.PlatformType = typeof(BytePicker);
			Products.Editors.Design.Models.CalculatorModel.PlatformType = typeof(Calculator);
			Products.Editors.Design.Models.ColorEditBoxModel.PlatformType = typeof(ColorEditBox);
			Products.Editors.Design.Models.ColorPickerModel.PlatformType = typeof(ColorPicker);
			Products.Editors.Design.Models.CornerRadiusEditBoxModel.PlatformType = typeof(CornerRadiusEditBox);
			Products.Editors.Design.Models.CornerRadiusPickerModel.PlatformType = typeof(CornerRadiusPicker);
			Products.Editors.Design.Models.CountryComboBoxModel.PlatformType = typeof(CountryComboBox);
			Products.Editors.Design.Models.CurrencyComboBoxModel.PlatformType = typeof(CurrencyComboBox);
			Products.Editors.Design.Models.DateEditBoxModel.PlatformType = typeof(DateEditBox);
			// Fully qualified because System.Windows.Controls, imported above, also defines a
			// DatePicker. Without the full name the reference would be ambiguous or could bind to
			// the wrong type.
			Products.Editors.Design.Models.DatePickerModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Editors.DatePicker);
			Products.Editors.Design.Models.DateTimeEditBoxModel.PlatformType = typeof(DateTimeEditBox);
			Products.Editors.Design.Models.DateTimePickerModel.PlatformType = typeof(DateTimePicker);
			Products.Editors.Design.Models.DoubleEditBoxModel.PlatformType = typeof(DoubleEditBox);
			Products.Editors.Design.Models.DoublePickerModel.PlatformType = typeof(DoublePicker);
			Products.Editors.Design.Models.EnumEditBoxModel.PlatformType = typeof(EnumEditBox);
			Products.Editors.Design.Models.EnumListBoxItemModel.PlatformType = typeof(EnumListBoxItem);
			Products.Editors.Design.Models.EnumListBoxModel.PlatformType = typeof(EnumListBox);
			Products.Editors.Design.Models.EnumPickerModel.PlatformType = typeof(EnumPicker);
			// GradientStopSlider sits among the editors, while its panel and thumb parts were
			// mapped in the primitives block.
			Products.Editors.Design.Models.GradientStopSliderModel.PlatformType = typeof(GradientStopSlider);
			Products.Editors.Design.Models.GuidEditBoxModel.PlatformType = typeof(GuidEditBox);
			Products.Editors.Design.Models.HsbColorPickerModel.PlatformType = typeof(HsbColorPicker);
			Products.Editors.Design.Models.Int16EditBoxModel.PlatformType = typeof(Int16EditBox);
			Products.Editors.Design.Models.Int16PickerModel.PlatformType = typeof(Int16Picker);
			Products.Editors.Design.Models.Int32EditBoxModel.PlatformType = typeof(Int32EditBox);
			Products.Editors.Design.Models.Int32PickerModel.PlatformType = typeof(Int32Picker);
			Products.Editors.Design.Models.Int32RectEditBoxModel.PlatformType = typeof(Int32RectEditBox);
			Products.Editors.Design.Models.Int32RectPickerModel.PlatformType = typeof(Int32RectPicker);
			Products.Editors.Design.Models.Int64EditBoxModel.PlatformType = typeof(Int64EditBox);
			Products.Editors.Design.Models.Int64PickerModel.PlatformType = typeof(Int64Picker);
			Products.Editors.Design.Models.MaskedTextBoxModel.PlatformType = typeof(MaskedTextBox);
			// MonthCalendar, its items and its two button types from the primitives block are
			// mapped separately, so each part has its own model.
			Products.Editors.Design.Models.MonthCalendarItemModel.PlatformType = typeof(MonthCalendarItem);
			Products.Editors.Design.Models.MonthCalendarModel.PlatformType = typeof(MonthCalendar);
			Products.Editors.Design.Models.PointEditBoxModel.PlatformType = typeof(PointEditBox);
			Products.Editors.Design.Models.PointPickerModel.PlatformType = typeof(PointPicker);
			Products.Editors.Design.Models.RadialHuePickerModel.PlatformType = typeof(RadialHuePicker);
			// Rating, RatingItem and the RatingPanel primitive are mapped separately; the item
			// model is distinct from the container model.
			Products.Editors.Design.Models.RatingModel.PlatformType = typeof(Rating);
			Products.Editors.Design.Models.RatingItemModel.PlatformType = typeof(RatingItem);
			Products.Editors.Design.Models.RectEditBoxModel.PlatformType = typeof(RectEditBox);
			Products.Editors.Design.Models.RectPickerModel.PlatformType = typeof(RectPicker);
			Products.Editors.Design.Models.SaturationBrightnessPickerModel.PlatformType = typeof(SaturationBrightnessPicker);
			Products.Editors.Design.Models.SingleEditBoxModel.PlatformType = typeof(SingleEditBox);
			Products.Editors.Design.Models.SinglePickerModel.PlatformType = typeof(SinglePicker);
			Products.Editors.Design.Models.SizeEditBoxModel.PlatformType = typeof(SizeEditBox);
			Products.Editors.Design.Models.SizePickerModel.PlatformType = typeof(SizePicker);
			// Fully qualified to select the Spinner from the editors Primitives namespace,
			// although its model sits in the editors section.
			Products.Editors.Design.Models.SpinnerModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Spinner);
			Products.Editors.Design.Models.ThicknessEditBoxModel.PlatformType = typeof(ThicknessEditBox);
			Products.Editors.Design.Models.ThicknessPickerModel.PlatformType = typeof(ThicknessPicker);
			Products.Editors.Design.Models.TimeEditBoxModel.PlatformType = typeof(TimeEditBox);
			Products.Editors.Design.Models.TimePickerModel.PlatformType = typeof(TimePicker);
			Products.Editors.Design.Models.TimeSpanEditBoxModel.PlatformType = typeof(TimeSpanEditBox);
			Products.Editors.Design.Models.TimeSpanPickerModel.PlatformType = typeof(TimeSpanPicker);
			Products.Editors.Design.Models.VectorEditBoxModel.PlatformType = typeof(VectorEditBox);
			// Last assignment. Every model in the designerModels array should have an assignment
			// in this method so no listed model reaches the builder with its PlatformType unset.
			Products.Editors.Design.Models.VectorPickerModel.PlatformType = typeof(VectorPicker);
		}
    }
}
