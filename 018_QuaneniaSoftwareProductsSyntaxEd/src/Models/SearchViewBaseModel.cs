using System;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design;

namespace QuaneniaSoftware.Products.SyntaxEditor.Design.Models {

	/// <summary>
	/// The design model for SearchViewBase.
	/// </summary>
	public class SearchViewBaseModel : QuaneniaSoftware.Products.Windows.Design.Models.ControlModel {

		/// <summary>
		/// Initializes a new instance of the SearchViewBaseModel class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to represent.</param>
		protected SearchViewBaseModel(ModelItem item) : base(item) {}

		/// <summary>
		/// Gets the AnimationDuration property model.
		/// </summary>
		/// <value>
		/// The AnimationDuration property model.
		/// </value>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel AnimationDurationProperty
		{
			// Type binds to this class's field, so every property here is keyed to SearchViewBase.
			// SearchOverlayPaneModel inherits these static members unchanged, so they still carry
			// that identifier. The name is a plain string and must match the control's property
			// exactly. Each read builds a new PropertyModel.
			get { return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "AnimationDuration", new Attribute[] { new System.ComponentModel.CategoryAttribute(QuaneniaSoftware.Products.Windows.Design.Models.ModelBase.CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("The duration of the expander animations.") }); }
		}

		/// <summary>
		/// Gets the ButtonStyle property model.
		/// </summary>
		/// <value>
		/// The ButtonStyle property model.
		/// </value>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel ButtonStyleProperty
		{
			// All properties here share CommonPropertiesCategoryName, so the designer groups them
			// together. Putting one in a different category would separate it from the rest.
			get { return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "ButtonStyle", new Attribute[] { new System.ComponentModel.CategoryAttribute(QuaneniaSoftware.Products.Windows.Design.Models.ModelBase.CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("The Style to apply to buttons.") }); }
		}

		/// <summary>
		/// Gets the CanToggleReplace property model.
		/// </summary>
		/// <value>
		/// The CanToggleReplace property model.
		/// </value>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel CanToggleReplaceProperty
		{
			// The DescriptionAttribute text is what the designer shows for the property, so it
			// should describe the property's real behavior.
			get { return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "CanToggleReplace", new Attribute[] { new System.ComponentModel.CategoryAttribute(QuaneniaSoftware.Products.Windows.Design.Models.ModelBase.CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Whether replace UI can be toggled visible by the end user.") }); }
		}

		/// <summary>
		/// Gets the HasNoSearchResults property model.
		/// </summary>
		/// <value>
		/// The HasNoSearchResults property model.
		/// </value>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel HasNoSearchResultsProperty
		{
			// Like the others, this property is identified only by its string name. A typo here
			// would fail only when the designer resolves it.
			get { return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "HasNoSearchResults", new Attribute[] { new System.ComponentModel.CategoryAttribute(QuaneniaSoftware.Products.Windows.Design.Models.ModelBase.CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Whether there are no search results for the current find text.") }); }
		}

		/// <summary>
		/// Gets the IsFindAllButtonVisible property model.
		/// </summary>
		/// <value>
		/// The IsFindAllButtonVisible property model.
		/// </value>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel IsFindAllButtonVisibleProperty
		{
			// A new PropertyModel and attribute array are built each time this getter runs.
			get { return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "IsFindAllButtonVisible", new Attribute[] { new System.ComponentModel.CategoryAttribute(QuaneniaSoftware.Products.Windows.Design.Models.ModelBase.CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Whether the find all button is visible.") }); }
		}

		/// <summary>
		/// Gets the IsOptionsPanelExpanded property model.
		/// </summary>
		/// <value>
		/// The IsOptionsPanelExpanded property model.
		/// </value>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel IsOptionsPanelExpandedProperty
		{
			// This follows the same name, category and description pattern as the other properties
			// here.
			get { return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "IsOptionsPanelExpanded", new Attribute[] { new System.ComponentModel.CategoryAttribute(QuaneniaSoftware.Products.Windows.Design.Models.ModelBase.CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Whether the options panel is currently visible.") }); }
		}

		/// <summary>
		/// Gets the IsReplaceVisible property model.
		/// </summary>
		/// <value>
		/// The IsReplaceVisible property model.
		/// </value>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel IsReplaceVisibleProperty
		{
			// The string must match the control's property name exactly, since the compiler does
			// not check it.
			get { return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "IsReplaceVisible", new Attribute[] { new System.ComponentModel.CategoryAttribute(QuaneniaSoftware.Products.Windows.Design.Models.ModelBase.CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Whether replace UI is currently visible.") }); }
		}

		/// <summary>
		/// Gets the SearchOptions property model.
		/// </summary>
		/// <value>
		/// The SearchOptions property model.
		/// </value>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel SearchOptionsProperty
		{
			// The description names IEditorSearchOptions as plain text. That name is not checked
			// against any type.
			get { return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "SearchOptions", new Attribute[] { new System.ComponentModel.CategoryAttribute(QuaneniaSoftware.Products.Windows.Design.Models.ModelBase.CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("The IEditorSearchOptions to use when searching within the editor with the search overlay pane.") }); }
		}

		/// <summary>
		/// Gets the SearchPatternProviderFactory property model.
		/// </summary>
		/// <value>
		/// The SearchPatternProviderFactory property model.
		/// </value>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel SearchPatternProviderFactoryProperty
		{
			// The description names ISearchPatternProviderFactory as plain text, so renaming that
			// interface leaves this text unchanged.
			get { return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "SearchPatternProviderFactory", new Attribute[] { new System.ComponentModel.CategoryAttribute(QuaneniaSoftware.Products.Windows.Design.Models.ModelBase.CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("The ISearchPatternProviderFactory that creates the collection of available search pattern providers.") }); }
		}

		/// <summary>
		/// Gets the UseRegularExpressions property model.
		/// </summary>
		/// <value>
		/// The UseRegularExpressions property model.
		/// </value>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel UseRegularExpressionsProperty
		{
			// This property is keyed to SearchViewBase through Type, like every property in this
			// class.
			get { return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "UseRegularExpressions", new Attribute[] { new System.ComponentModel.CategoryAttribute(QuaneniaSoftware.Products.Windows.Design.Models.ModelBase.CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Whether to use regular expressions for searching.") }); }
		}

		/// <summary>
		/// Returns the <see cref="SearchViewBaseModel"/> for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to represent.</param>
		/// <returns>The <see cref="SearchViewBaseModel"/>.</returns>
		public static SearchViewBaseModel For(ModelItem item) {
			// The constructor is protected, so outside code obtains a model here. The delegate
			// given to ModelBase.For does the construction.
			return QuaneniaSoftware.Products.Windows.Design.Models.ModelBase.For<SearchViewBaseModel>(item, delegate(ModelItem i) {
				// The delegate builds from its parameter i rather than the captured item.
				return new SearchViewBaseModel(i);
			});
		}

		/// <summary>
		/// Gets or sets the platform implementation object type.
		/// </summary>
		/// <value>
		/// The <see cref="System.Type"/> of the platform implementation.
		/// </value>
		public static Type PlatformType { get; set; }

		/// <summary>
		/// The XAML type identifier.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/syntaxeditor", "SearchViewBase");
	}
}
