using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Data;
using QuaneniaSoftware.Internal;
using QuaneniaSoftware.Windows.Controls.Editors.Parts;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors {

  /// <summary>
  /// Represents a drop-down box containing an enumerated list that the user can edit.
  /// </summary>
  [DesignTimeVisible(true)]
  [StyleTypedProperty(Property = "EnumListBoxStyle", StyleTargetType = typeof(EnumListBox))]
  public class EnumEditBox : TypeSpecificEditBoxBase<Enum> {

    /// <summary>
    /// Identifies the DependencyProperty for the EnumListBoxStyleProperty property.
    /// </summary>
    public static readonly DependencyProperty EnumListBoxStyleProperty = DependencyProperty.Register("EnumListBoxStyle", typeof(Style), typeof(EnumEditBox), new FrameworkPropertyMetadata(null));

    /// <summary>
    /// Identifies the <see cref="DependencyProperty"/> that backs the <see cref="EnumSortComparer"/> property.
    /// </summary>
    public static readonly DependencyProperty EnumSortComparerProperty = EnumListBox.EnumSortComparerProperty.AddOwner(typeof(EnumEditBox));

    /// <summary>
    /// Identifies the <see cref="DependencyProperty"/> that backs the <see cref="EnumType"/> property.
    /// </summary>
    public static readonly DependencyProperty EnumTypeProperty = EnumPartGroup.EnumTypeProperty.AddOwner(typeof(EnumEditBox), new FrameworkPropertyMetadata(null, null, delegate(DependencyObject d, object o) {
      // When no EnumType is set but Value holds an enum, the type is taken from Value. For
      // example, EnumType null and Value of some enum type E give EnumType E. A non-null EnumType
      // is always returned unchanged, so an explicitly set type is never replaced by Value's type.
      var enumEditBox = d as EnumEditBox;
      if ((enumEditBox != null) && (o == null) && (enumEditBox.Value != null))
        return enumEditBox.Value.GetType();
      return o;
    }));

    /// <summary>
    /// Identifies the <see cref="DependencyProperty"/> that backs the <see cref="IsEditable"/> property.
    /// </summary>
    public static readonly DependencyProperty IsEditableProperty = EnumPartGroup.IsEditableProperty.AddOwner(typeof(EnumEditBox));

    /// <summary>
    /// Identifies the <see cref="DependencyProperty"/> that backs the <see cref="UseDescriptionAttributes"/> property.
    /// </summary>
    public static readonly DependencyProperty UseDescriptionAttributesProperty = EnumPartGroup.UseDescriptionAttributesProperty.AddOwner(typeof(EnumEditBox));


    /// <summary>
    /// Static constructor.
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
    static EnumEditBox() {
      // Points this type at its own theme style instead of the base class style.
      FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(EnumEditBox), new FrameworkPropertyMetadata(typeof(EnumEditBox)));
      // Enum boxes show the drop-down button by default. The base callbacks are passed on with the
      // new default.
      DropDownButtonVisibilityProperty.OverrideMetadata(typeof(EnumEditBox), new FrameworkPropertyMetadata(Visibility.Visible, DropDownButtonVisibilityProperty.DefaultMetadata.PropertyChangedCallback, DropDownButtonVisibilityProperty.DefaultMetadata.CoerceValueCallback));
    }

    /// <summary>
    /// Attempts to convert the given <see cref="String"/> value to a value compatible with the <see cref="TypeSpecificEditBoxBase{T}"/> instance.
    /// </summary>
    /// <param name="text">The textual value to convert.</param>
    /// <returns>A value compatible with the <see cref="TypeSpecificEditBoxBase{T}"/> instance.</returns>
    protected internal override Enum ConvertFromString(string text) {
      // A converter that declines the text falls through to ParseEnum. ParseEnum uses the
      // effective EnumType, which may have been taken from the current Value, and matches on
      // descriptions when UseDescriptionAttributes is set.
      try {
        // Check for a string value converter
        var converter = this.StringValueConverter;
        if (converter != null) {
          if (converter.CanConvertFromString(text))
            return converter.ConvertFromString(text);
        }

        // Use the default conversion method
        return EnumHelper.ParseEnum(this.EnumType, text, this.UseDescriptionAttributes);
      }
      catch (Exception ex) {
        // Only exceptions that ExceptionHelper marks as fatal escape. Text that cannot be
        // converted gives null rather than an error.
        if (ExceptionHelper.IsFatalException(ex))
          throw;
      }
      return null;
    }

    /// <summary>
    /// Attempts to convert the specified value to a <see cref="String"/> representation.
    /// </summary>
    /// <param name="value">A compatible value to convert.</param>
    /// <returns>A <see cref="String"/> representation of the specified value.</returns>
    protected internal override string ConvertToString(Enum value) {
      // A converter that declines the value falls through to ToDescriptionString. The text then
      // follows UseDescriptionAttributes, so display and export agree with parsing.
      try {
        // Check for a string value converter
        var converter = this.StringValueConverter;
        if (converter != null) {
          if (converter.CanConvertToString(value))
            return converter.ConvertToString(value);
        }

        // Use the default conversion method
        return EnumHelper.ToDescriptionString(value, this.UseDescriptionAttributes);
      }
      catch (Exception ex) {
        // Non-fatal conversion errors give null text instead of propagating.
        if (ExceptionHelper.IsFatalException(ex))
          throw;
      }
      return null;
    }

    /// <summary>
    /// Gets or sets the <see cref="Style"/> instance to apply when a new <see cref="EnumListBox"/> instance is created.
    /// </summary>
    /// <value>The <see cref="Style"/> instance to apply when a new <see cref="EnumListBox"/> instance is created.</value>
    public Style EnumListBoxStyle {
      get { return (Style)this.GetValue(EnumListBoxStyleProperty); }
      set { this.SetValue(EnumListBoxStyleProperty, value); }
    }

    /// <summary>
    /// Gets or sets the <see cref="IComparer{T}"/> instance that is used to sort the enum members of the bound enum type.
    /// </summary>
    /// <remarks>The <see cref="EnumSortComparer"/> is only applied to the enum items when the <see cref="ItemsSource"/> property value is <see langword="null"/>.  Retrieve the <see cref="EnumListBox"/> instance generated and manage its <see cref="ItemsControl.ItemsSource"/> property value manually in the <see cref="PartEditBox.DropDownOpened"/> event.</remarks>
    /// <value>The <see cref="IComparer{T}"/> instance that is used to sort the enum members of the bound enum type.</value>
    public IComparer<Enum> EnumSortComparer {
      get { return (IComparer<Enum>)this.GetValue(EnumSortComparerProperty); }
      set { this.SetValue(EnumSortComparerProperty, value); }
    }

    /// <summary>
    /// Gets or sets the type of <see cref="Enum"/> to display in the drop-down list.
    /// </summary>
    /// <value>The type of <see cref="Enum"/> to display in the drop-down list.</value>
    public Type EnumType {
      get { return (Type)this.GetValue(EnumTypeProperty); }
      set { this.SetValue(EnumTypeProperty, value); }
    }

    /// <summary>
    /// Populates a <see cref="SlottedItemCollection"/> with the default items.
    /// </summary>
    protected override void GenerateDefaultItems(SlottedItemCollection defaultItems) {
      if (defaultItems == null)
        throw new ArgumentNullException("defaultItems");

      base.GenerateDefaultItems(defaultItems);

      // Create enum editing part group
      var partGroup = new EnumPartGroup();
      // The part group follows this box's Visibility, so hiding the box hides the editing parts.
      partGroup.ParentEditBox = this;
      partGroup.SetBinding(VisibilityProperty, new Binding("Visibility") { Source = this });
      partGroup.SetBinding(EnumPartGroup.EnumTypeProperty, new Binding("EnumType") { Source = this });
      partGroup.SetBinding(EnumPartGroup.IsEditableProperty, new Binding("IsEditable") { Source = this });
      partGroup.SetBinding(EnumPartGroup.UseDescriptionAttributesProperty, new Binding("UseDescriptionAttributes") { Source = this });
      // UpdateSourceTrigger.PropertyChanged passes each edit on as it happens rather than on focus
      // loss.
      SyncBinding.CreateBinding(this, InitialValueProperty, partGroup, TypeSpecificPartGroupBase<Enum>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
      SyncBinding.CreateBinding(this, ValueProperty, partGroup, TypeSpecificPartGroupBase<Enum>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
      defaultItems.Add(partGroup);
    }

    /// <summary>
    /// Gets or sets whether the value can be edited by the user.
    /// </summary>
    /// <value>A Boolean value indicating whether the entry can be edited by the user.</value>
    public bool IsEditable {
      get { return (bool)this.GetValue(IsEditableProperty); }
      set { this.SetValue(IsEditableProperty, value); }
    }

    /// <summary>
    /// Raises the routed <see cref="TypeSpecificEditBoxBase{T}.ValueChanged"/> event.
    /// </summary>
    /// <param name="e">A <see cref="PropertyChangedRoutedEventArgs{T}"/> that contains the event data.</param>
    protected override void OnValueChanged(PropertyChangedRoutedEventArgs<Enum> e) {
      // EnumType is re-coerced before the base raises ValueChanged, so handlers already see a type
      // derived from the new Value when none is set explicitly. Swapping these two calls would let
      // handlers observe the previous value's type.
      this.CoerceValue(EnumTypeProperty);
      base.OnValueChanged(e);
    }

    /// <summary>
    /// Gets or sets whether <see cref="DescriptionAttribute"/> values are used to display and export the value of the <see cref="EnumEditBox"/>, which is bindable.
    /// </summary>
    /// <value>
    /// <c>True</c> to use <see cref="DescriptionAttribute"/> values to display and export the value of the <see cref="EnumEditBox"/> control; otherwise, <c>false</c>.
    /// </value>
    public bool UseDescriptionAttributes {
      get { return (bool)this.GetValue(UseDescriptionAttributesProperty); }
      set { this.SetValue(UseDescriptionAttributesProperty, value); }
    }
  }
}
