/*
 * Describes the pie-series element to a design-time host through a XAML type identifier, type
 * attributes that keep it out of the toolbox, and one PropertyModel descriptor for each designable
 * property. Every descriptor is grouped under the common category and carries a description for
 * the property grid. The descriptors fall into parallel sets for top-level slices and for child
 * slices (value, title and children paths, label and tooltip format or function, label brush,
 * style and position), plus legend, sizing and the aggregated other-slice threshold. Each getter
 * is stateless and rebuilds its result on every read; the only shared mutable state is the static
 * PlatformType, and For wraps a ModelItem in this model.
 */
namespace QuaneniaSoftware.Products.Charts.Design.Models {
	using System;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using Microsoft.Windows.Design;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;
	using QuaneniaSoftware.Products.Windows.Design;
	using QuaneniaSoftware.Products.Windows.Design.Models;
	
	/// <summary>Represents the <c>PieSeries</c> model.</summary>
	public class PieSeriesModel : ModelBase {
		
		/// <summary>Initializes a new instance of <c>PieSeriesModel</c>.</summary>
		/// <param name="item">A <c>ModelItem</c>.</param>
		protected PieSeriesModel(ModelItem item) : base(item) { }
		
		/// <summary>The type identifier.</summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/charts", "PieSeries");
		
		/// <summary>Gets the type attributes for the element.</summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static Attribute[] TypeAttributes {
			// A new array is returned on each read, so a caller that edits it changes only its own
			// copy; the CA1819 suppression above covers returning an array from a property.
			get {
				// ToolboxBrowsableAttribute(false) keeps the pie series from being listed as an
				// item in the designer's toolbox.
				return new Attribute[] {
					new ToolboxBrowsableAttribute(false),
				};
			}
		}
		
		/// <summary>Gets the <c>AreChildLabelsVisibleProperty</c> property.</summary>
		public static PropertyModel AreChildLabelsVisibleProperty {
			get {
				// Child-slice settings like this one mirror a top-level setting further down (here
				// AreLabelsVisible); each is its own descriptor, so editing one never touches the
				// other.
				return new PropertyModel(Type, "AreChildLabelsVisible", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets whether or not child pie slice labels are visible.")});
			}
		}
		
		/// <summary>Gets the <c>AreChildrenVisibleInLegendProperty</c> property.</summary>
		public static PropertyModel AreChildrenVisibleInLegendProperty {
			// Legend visibility has two separate descriptors: this one for child slices and
			// IsVisibleInLegend for the series itself.
			get {
				return new PropertyModel(Type, "AreChildrenVisibleInLegend", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets whether or not child pie slices are visible in the legend.")});
			}
		}
		
		/// <summary>Gets the <c>AreLabelsVisibleProperty</c> property.</summary>
		public static PropertyModel AreLabelsVisibleProperty {
			get {
				return new PropertyModel(Type, "AreLabelsVisible", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets whether or not pie slice labels are visible.")});
			}
		}
		
		/// <summary>Gets the <c>ChildLabelBrushProperty</c> property.</summary>
		public static PropertyModel ChildLabelBrushProperty {
			// ChildLabelBrush, ChildLabelPosition and ChildLabelStyle mirror LabelBrush,
			// LabelPosition and LabelStyle; any change to the category or wording of one should be
			// checked against its twin so the property grid stays consistent.
			get {
				return new PropertyModel(Type, "ChildLabelBrush", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the brush used for child pie slice labels.")});
			}
		}
		
		/// <summary>Gets the <c>ChildLabelPositionProperty</c> property.</summary>
		public static PropertyModel ChildLabelPositionProperty {
			get {
				return new PropertyModel(Type, "ChildLabelPosition", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the child label position.")});
			}
		}
		
		/// <summary>Gets the <c>ChildLabelStyleProperty</c> property.</summary>
		public static PropertyModel ChildLabelStyleProperty {
			get {
				// The TextBlock rule lives only in the description text; this descriptor carries
				// that text and does not itself check the style's target type.
				return new PropertyModel(Type, "ChildLabelStyle", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the style applied to child pie slice labels. Style.TargetType must be TextBlock.")});
			}
		}
		
		/// <summary>Gets the <c>ChildSliceLabelFormatProperty</c> property.</summary>
		public static PropertyModel ChildSliceLabelFormatProperty {
			get {
				// The description is a verbatim string, so its line breaks are kept and shown as
				// written, and the braces in {0}, {1} and {2} are plain characters because the
				// text is never passed through a formatter here.
				return new PropertyModel(Type, "ChildSliceLabelFormat", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute(
@"Gets or sets the string format used to determine child pie slice labels.
The label format has three parameters:
{0} is the percentage of the pie slice.
{1} is the original value of the pie slice.
{2} is the title of the pie slice.")});
			}
		}
		
		/// <summary>Gets the <c>ChildSliceLabelFuncProperty</c> property.</summary>
		public static PropertyModel ChildSliceLabelFuncProperty {
			get {
				// The label text has a format descriptor just above and a function descriptor
				// here, and the same pairing repeats for child tooltips, slice labels and slice
				// tooltips, giving four format/function pairs in all.
				return new PropertyModel(Type, "ChildSliceLabelFunc", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute(
@"Gets or sets the function used to determine child pie slice labels.
This is a custom function that taes the pie slice percentage, original value, and title as parameters and returns the label of your choice.")});
			}
		}
		
		/// <summary>Gets the <c>ChildSliceTitlePathProperty</c> property.</summary>
		public static PropertyModel ChildSliceTitlePathProperty {
			get {
				// The title and value paths are read from each child item; ChildrenPath below
				// names the property that supplies those child items.
				return new PropertyModel(Type, "ChildSliceTitlePath", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the property path used to determine the title of child pie slices.")});
			}
		}
		
		/// <summary>Gets the <c>ChildSliceToolTipFormatProperty</c> property.</summary>
		public static PropertyModel ChildSliceToolTipFormatProperty {
			get {
				return new PropertyModel(Type, "ChildSliceToolTipFormat", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute(
@"Gets or sets the string format used to determine child pie slice tooltips.
The tooltip format has three parameters:
{0} is the percentage of the pie slice.
{1} is the original value of the pie slice.
{2} is the title of the pie slice.")});
			}
		}
		
		/// <summary>Gets the <c>ChildSliceToolTipFuncProperty</c> property.</summary>
		public static PropertyModel ChildSliceToolTipFuncProperty {
			get {
				return new PropertyModel(Type, "ChildSliceToolTipFunc", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute(
@"Gets or sets the function used to determine child pie slice tooltips.
This is a custom function that taes the pie slice percentage, original value, and title as parameters and returns the tooltip of your choice.")});
			}
		}
		
		/// <summary>Gets the <c>ChildSliceValuePathProperty</c> property.</summary>
		public static PropertyModel ChildSliceValuePathProperty {
			get {
				// The value path has the same shape as SliceValuePath for top-level slices; keep
				// the two descriptions aligned when either changes.
				return new PropertyModel(Type, "ChildSliceValuePath", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the property path used to determine the value of child pie slices.")});
			}
		}
		
		/// <summary>Gets the <c>ChildrenLengthProperty</c> property.</summary>
		public static PropertyModel ChildrenLengthProperty {
			get {
				// ChildrenLength and Length both describe relative sizes, but they are independent
				// descriptors and this class does not link their values.
				return new PropertyModel(Type, "ChildrenLength", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets size of the children in relation to the parent size.")});
			}
		}
		
		/// <summary>Gets the <c>ChildrenPathProperty</c> property.</summary>
		public static PropertyModel ChildrenPathProperty {
			get {
				// ChildrenPath points from each top-level item to its child items, so the
				// ChildSlice paths above apply to those child items rather than to ItemsSource
				// entries.
				return new PropertyModel(Type, "ChildrenPath", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the property path used as a child items source.")});
			}
		}
		
		/// <summary>Gets the <c>ChildrenPositionProperty</c> property.</summary>
		public static PropertyModel ChildrenPositionProperty {
			get {
				return new PropertyModel(Type, "ChildrenPosition", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the position of the child series in relation to the parent.")});
			}
		}
		
		/// <summary>Gets the <c>IsOtherThresholdPercentProperty</c> property.</summary>
		public static PropertyModel IsOtherThresholdPercentProperty {
			get {
				// This flag and OtherThreshold form a pair: the flag decides how OtherThreshold's
				// number is read. For example, per the description, with the flag true a threshold
				// of 0.05 means five percent, and with it false 0.05 is a plain value.
				return new PropertyModel(Type, "IsOtherThresholdPercent", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets whether or not the OtherThreshold property is treaded like a percentage or a numerical value.")});
			}
		}
		
		/// <summary>Gets the <c>IsVisibleInLegendProperty</c> property.</summary>
		public static PropertyModel IsVisibleInLegendProperty {
			get {
				// This flag is for the series as a whole; child slices are governed separately by
				// AreChildrenVisibleInLegend.
				return new PropertyModel(Type, "IsVisibleInLegend", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets whether or not the pie series is visible in the legend.")});
			}
		}
		
		/// <summary>Gets the <c>ItemsSourceProperty</c> property.</summary>
		public static PropertyModel ItemsSourceProperty {
			get {
				// Top-level slices come from this items source; SliceValuePath and SliceTitlePath
				// pick fields from each item in it.
				return new PropertyModel(Type, "ItemsSource", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the items source.")});
			}
		}
		
		/// <summary>Gets the <c>LabelBrushProperty</c> property.</summary>
		public static PropertyModel LabelBrushProperty {
			get {
				return new PropertyModel(Type, "LabelBrush", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the brush used for labels.")});
			}
		}
		
		/// <summary>Gets the <c>LabelInsideFitModeProperty</c> property.</summary>
		public static PropertyModel LabelInsideFitModeProperty {
			get {
				// This has no child-slice counterpart here, so child labels are given no separate
				// fit mode in the property grid.
				return new PropertyModel(Type, "LabelInsideFitMode", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the mode that determines what happens when a label does not fit inside the pie slice.")});
			}
		}
		
		/// <summary>Gets the <c>LabelPositionProperty</c> property.</summary>
		public static PropertyModel LabelPositionProperty {
			get {
				return new PropertyModel(Type, "LabelPosition", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the label position.")});
			}
		}
		
		/// <summary>Gets the <c>LabelStyleProperty</c> property.</summary>
		public static PropertyModel LabelStyleProperty {
			get {
				return new PropertyModel(Type, "LabelStyle", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the style applied to pie slice labels. Style.TargetType must be TextBlock.")});
			}
		}
		
		/// <summary>Gets the <c>LengthProperty</c> property.</summary>
		public static PropertyModel LengthProperty {
			get {
				// Length sets the series size relative to other slices, while ChildrenLength
				// governs child size relative to the parent; the two are exposed side by side but
				// not linked.
				return new PropertyModel(Type, "Length", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the size of the pie series in relation to the other pie slices.")});
			}
		}
		
		/// <summary>Gets the <c>OtherThresholdProperty</c> property.</summary>
		public static PropertyModel OtherThresholdProperty {
			get {
				// In a verbatim string a doubled quote becomes one quote character, so the text
				// shown reads the "Other" slice with single quote marks.
				return new PropertyModel(Type, "OtherThreshold", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute(
@"Gets or sets the threshold used for the ""Other"" slice. 
If IsOtherThresholdPercent is true, then this value represents a percentage between 0.0 and 1.0. Otherwise, it respresents a numerical value. All values beneath this will be aggregated into an ""Other"" slice.")});
			}
		}
		
		/// <summary>Gets the <c>SliceLabelFormatProperty</c> property.</summary>
		public static PropertyModel SliceLabelFormatProperty {
			get {
				// As with the child-slice format, the placeholders here are literal characters in
				// the description, not arguments filled in by this class.
				return new PropertyModel(Type, "SliceLabelFormat", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute(
@"Gets or sets the string format used to determine pie slice labels.
The label format has three parameters:
{0} is the percentage of the pie slice.
{1} is the original value of the pie slice.
{2} is the title of the pie slice.")});
			}
		}
		
		/// <summary>Gets the <c>SliceLabelFuncProperty</c> property.</summary>
		public static PropertyModel SliceLabelFuncProperty {
			get {
				return new PropertyModel(Type, "SliceLabelFunc", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute(
@"Gets or sets the function used to determine pie slice labels.
This is a custom function that taes the pie slice percentage, original value, and title as parameters and returns the label of your choice.")});
			}
		}
		
		/// <summary>Gets the <c>SliceStyleSelectorProperty</c> property.</summary>
		public static PropertyModel SliceStyleSelectorProperty {
			get {
				// Only top-level slices have a style selector descriptor; this class exposes no
				// child-slice selector.
				return new PropertyModel(Type, "SliceStyleSelector", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the style selector used to style pie slices.")});
			}
		}
		
		/// <summary>Gets the <c>SliceTitlePathProperty</c> property.</summary>
		public static PropertyModel SliceTitlePathProperty {
			get {
				// SliceTitlePath and SliceValuePath apply to items from ItemsSource; the
				// ChildSlice paths apply to the items found through ChildrenPath.
				return new PropertyModel(Type, "SliceTitlePath", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the property path used to determine the title of each pie slice.")});
			}
		}
		
		/// <summary>Gets the <c>SliceToolTipFormatProperty</c> property.</summary>
		public static PropertyModel SliceToolTipFormatProperty {
			get {
				return new PropertyModel(Type, "SliceToolTipFormat", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute(
@"Gets or sets the string format used to determine pie slice tooltips.
The tooltip format has three parameters:
{0} is the percentage of the pie slice.
{1} is the original value of the pie slice.
{2} is the title of the pie slice.")});
			}
		}
		
		/// <summary>Gets the <c>SliceToolTipFuncProperty</c> property.</summary>
		public static PropertyModel SliceToolTipFuncProperty {
			get {
				// This is the last of the four format and function pairs, completing the set for
				// labels and tooltips at both the slice and child-slice levels.
				return new PropertyModel(Type, "SliceToolTipFunc", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute(
@"Gets or sets the function used to determine pie slice tooltips.
This is a custom function that taes the pie slice percentage, original value, and title as parameters and returns the tooltip of your choice.")});
			}
		}
		
		/// <summary>Gets the <c>SliceValuePathProperty</c> property.</summary>
		public static PropertyModel SliceValuePathProperty {
			get {
				// Value and title paths are plain strings, so a wrong path still compiles.
				return new PropertyModel(Type, "SliceValuePath", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the property path used to determine the value of each pie slice.")});
			}
		}
		
		/// <summary>Gets the platform type.</summary>
		public static Type PlatformType { get; set; }

		/// <summary>Returns a <c>PieSeriesModel</c> for the <c>ModelItem</c>.</summary>
		/// <param name="item">A <c>ModelItem</c>.</param>
		/// <returns>A model instance.</returns>
		public static PieSeriesModel For(ModelItem item) {
			// Because the constructor is protected, the generic base factory is handed a lambda
			// that calls it rather than creating the instance itself.
			return For<PieSeriesModel>(item, i => new PieSeriesModel(i));
		}
	}
}
