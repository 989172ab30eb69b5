using System;
using System.ComponentModel;
using QuaneniaSoftware.Products.Windows.Design.Models;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Editors.Design.Models {
    public class AutoCompleteBoxModel : ControlModel {
        /// <summary>
        /// Protected so that outside code cannot construct the model directly and must go through
        /// For, which passes this constructor as the factory. Subclasses can still chain to it.
        /// </summary>
        protected AutoCompleteBoxModel(ModelItem item) : base(item) { }
        /// <summary>
        /// Never assigned in this class, so it holds null until other code sets it. Being static,
        /// one value is shared by every instance and is visible to all callers; code that reads it
        /// must tolerate null.
        /// </summary>
        public static System.Type PlatformType { get; set; }
        /// <summary>
        /// Gets the type identifier.
        /// </summary>
        /// <value>The type identifier.</value>
        public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "AutoCompleteBox");
        /// <summary>
        /// Whether the first item in the suggestion list can be selected under certain conditions, such as when typing is occurring.
        /// </summary>
        public static PropertyModel CanAutoSelectFirstItemProperty => new PropertyModel(Type, "CanAutoSelectFirstItem", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the first item in the suggestion list can be selected under certain conditions, such as when typing is occurring."));
        /// <summary>
        /// Whether the entire text should be selected following a text update, like a suggestion being chosen.
        /// </summary>
        public static PropertyModel CanSelectAllOnUpdateProperty => new PropertyModel(Type, "CanSelectAllOnUpdate", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the entire text should be selected following a text update, like a suggestion being chosen."));
        /// <summary>
        /// Determines how characters are cased when they are manually entered into the text box.
        /// </summary>
        public static PropertyModel CharacterCasingProperty => new PropertyModel(Type, "CharacterCasing", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Determines how characters are cased when they are manually entered into the text box."));
        /// <summary>
        /// Gets the <see cref="System.Windows.Input.ICommand"/> that clears the text value.
        /// </summary>
        public static PropertyModel ClearCommandProperty => new PropertyModel(Type, "ClearCommand", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The ICommand that clears the text value."));
        /// <summary>
        /// Gets the IDataFilter to use for matching suggested items.
        /// </summary>
        public static PropertyModel DataFilterProperty => new PropertyModel(Type, "DataFilter", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The IDataFilter to use for matching suggested items."));
        /// <summary>
        /// Gets the name of the property that provides each item's text within the suggestion list.
        /// </summary>
        public static PropertyModel DisplayMemberPathProperty => new PropertyModel(Type, "DisplayMemberPath", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The name of the property that provides each item's text within the suggestion list."));
        /// <summary>
        /// The filtered collection of suggested items to display in the suggestion list.
        /// </summary>
        public static PropertyModel FilteredItemsSourceProperty => new PropertyModel(Type, "FilteredItemsSource", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The filtered collection of suggested items to display in the suggestion list."));
        /// <summary>
        /// The text against which suggested items should be filtered.
        /// </summary>
        public static PropertyModel FilterTextProperty => new PropertyModel(Type, "FilterText", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The text against which suggested items should be filtered."));
        /// <summary>
        /// Whether the control has a clear button when there is text.
        /// </summary>
        public static PropertyModel HasClearButtonProperty => new PropertyModel(Type, "HasClearButton", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the control has a clear button when there is text."));
        /// <summary>
        /// Whether there is at least one suggested item in the suggestion list.
        /// </summary>
        public static PropertyModel HasItemsProperty => new PropertyModel(Type, "HasItems", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether there is at least one suggested item in the suggestion list."));
        /// <summary>
        /// Whether the control has a popup button.
        /// </summary>
        public static PropertyModel HasPopupButtonProperty => new PropertyModel(Type, "HasPopupButton", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the control has a popup button."));
        /// <summary>
        /// Gets or sets the input mode.
        /// </summary>
        public static PropertyModel InputModeButtonProperty => new PropertyModel(Type, "InputMode", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the input mode."));
        /// <summary>
        /// Whether the clear button is visible.
        /// </summary>
        public static PropertyModel IsClearButtonVisibleProperty => new PropertyModel(Type, "IsClearButtonVisible", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the clear button is visible."));
        /// <summary>
        /// Whether the toggle popup button is visible.
        /// </summary>
        public static PropertyModel IsPopupButtonVisibleProperty => new PropertyModel(Type, "IsPopupButtonVisible", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the toggle popup button is visible."));
        /// <summary>
        /// Whether the popup is open.
        /// </summary>
        public static PropertyModel IsPopupOpenProperty => new PropertyModel(Type, "IsPopupOpen", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the popup is open."));
        /// <summary>
        /// Whether the popup automatically opens when the control gains focus.
        /// </summary>
        public static PropertyModel IsPopupOpenedOnFocusProperty => new PropertyModel(Type, "IsPopupOpenedOnFocus", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the popup automatically opens when the control gains focus."));
        /// <summary>
        /// Whether the control is read-only.
        /// </summary>
        public static PropertyModel IsReadOnlyProperty => new PropertyModel(Type, "IsReadOnly", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the control is read-only."));
        /// <summary>
        /// Gets or sets the Style that is applied to the container generated for each item.
        /// </summary>
        /// <value>The item container style.</value>
        public static PropertyModel ItemContainerStyleProperty => new PropertyModel(Type, "ItemContainerStyle", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The Style that is applied to the container generated for each item."));
        /// <summary>
        /// Gets or sets custom style-selection logic for a style that can be applied to each generated container.
        /// </summary>
        /// <value>The item container style selector.</value>
        public static PropertyModel ItemContainerStyleSelectorProperty => new PropertyModel(Type, "ItemContainerStyleSelector", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Custom style-selection logic for a style that can be applied to each generated container."));
        /// <summary>
        /// Gets or sets the collection of suggested items that is filtered based on the user-entered text.
        /// </summary>
        /// <value>The collection used to generate content. This property can be set to an object or collection.</value>
        public static PropertyModel ItemsSourceProperty => new PropertyModel(Type, "ItemsSource", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The collection of suggested items that is filtered based on the user-entered text."));
        /// <summary>
        /// The DataTemplate used to render items in the suggestion list.
        /// </summary>
        public static PropertyModel ItemTemplateProperty => new PropertyModel(Type, "ItemTemplate", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The DataTemplate used to render items in the suggestion list."));
        /// <summary>
        /// The DataTemplateSelector used to render items in the suggestion list.
        /// </summary>
        public static PropertyModel ItemTemplateSelectorProperty => new PropertyModel(Type, "ItemTemplateSelector", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The DataTemplateSelector used to render items in the suggestion list."));
        /// <summary>
        /// Gets or sets the maximum height of the popup.
        /// </summary>
        public static PropertyModel MaxPopupHeightProperty => new PropertyModel(Type, "MaxPopupHeight", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The maximum height of the popup."));
        /// <summary>
        /// The minimum number of characters that need to be typed to open the popup.
        /// </summary>
        public static PropertyModel MinCharacterCountToOpenPopupProperty => new PropertyModel(Type, "MinCharacterCountToOpenPopup", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The minimum number of characters that need to be typed to open the popup."));
        /// <summary>
        /// The content to display when the popup is open but there are no suggested items.
        /// </summary>
        public static PropertyModel NoItemsContentProperty => new PropertyModel(Type, "NoItemsContent", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The content to display when the popup is open but there are no suggested items."));
        /// <summary>
        /// The DataTemplate to display when the popup is open but there are no suggested items.
        /// </summary>
        public static PropertyModel NoItemsContentTemplateProperty => new PropertyModel(Type, "NoItemsContentTemplate", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The DataTemplate to display when the popup is open but there are no suggested items."));
        /// <summary>
        /// The placeholder text to be displayed in the control.
        /// </summary>
        /// <value>The placeholder text.</value>
        public static PropertyModel PlaceholderTextProperty => new PropertyModel(Type, "PlaceholderText", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The placeholder text to be displayed in the control."));
        /// <summary>
        /// Gets or sets the header content in the suggestion list popup.
        /// </summary>
        public static PropertyModel PopupHeaderProperty => new PropertyModel(Type, "PopupHeader", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The header content in the suggestion list popup."));
        /// <summary>
        /// Gets or sets the DataTemplate used to render the header in the suggestion list popup.
        /// </summary>
        public static PropertyModel PopupHeaderTemplateProperty => new PropertyModel(Type, "PopupHeaderTemplate", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The DataTemplate used to render the header in the suggestion list popup."));
        /// <summary>
        /// Gets or sets the DataTemplateSelector used to render the header in the suggestion list popup.
        /// </summary>
        public static PropertyModel PopupHeaderTemplateSelectorProperty => new PropertyModel(Type, "PopupHeaderTemplateSelector", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The DataTemplateSelector used to render the header in the suggestion list popup."));
        /// <summary>
        /// The selected suggested item.
        /// </summary>
        public static PropertyModel SelectedItemProperty => new PropertyModel(Type, "SelectedItem", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The selected suggested item."));
        /// <summary>
        /// The text being edited in the control.
        /// </summary>
        public static PropertyModel TextProperty => new PropertyModel(Type, "Text", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The text being edited in the control."));
        /// <summary>
        /// The name of the property that provides each item's text.
        /// </summary>
        public static PropertyModel TextMemberPathProperty => new PropertyModel(Type, "TextMemberPath", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The name of the property that provides each item's text."));
        /// <summary>
        /// Gets the <see cref="AutoCompleteBoxModel"/> instance for the specified <see cref="ModelItem"/>.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns>The <see cref="AutoCompleteBoxModel"/> instance associated with the item.</returns>
        public static AutoCompleteBoxModel For(ModelItem item) => ModelBase.For(item, i => new AutoCompleteBoxModel(i));
    }
}
