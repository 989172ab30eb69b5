// Stand-in members of the newer edit box generation that the Editors designer (007) names on the Size and Thickness edit boxes: values only.
namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	using System.Collections.ObjectModel;
	using System.Windows;
	using System.Windows.Input;
	using System.Windows.Media;

	public abstract partial class DoubleEditBoxBase<T> {

		/// <summary>Identifies the <see cref="DefaultValue"/> dependency property.</summary>
		public static readonly DependencyProperty DefaultValueProperty = DependencyProperty.Register(nameof(DefaultValue), typeof(T), typeof(DoubleEditBoxBase<T>), new PropertyMetadata(default(T)));

		/// <summary>Gets or sets the value to set when incrementing/decrementing from a null value.</summary>
		public T DefaultValue {
			get { return (T)this.GetValue(DefaultValueProperty); }
			set { this.SetValue(DefaultValueProperty, value); }
		}

		/// <summary>Identifies the <see cref="HasPopup"/> dependency property.</summary>
		public static readonly DependencyProperty HasPopupProperty = DependencyProperty.Register(nameof(HasPopup), typeof(bool), typeof(DoubleEditBoxBase<T>), new PropertyMetadata(false));

		/// <summary>Gets or sets whether the control has a popup available.</summary>
		public bool HasPopup {
			get { return (bool)this.GetValue(HasPopupProperty); }
			set { this.SetValue(HasPopupProperty, value); }
		}

		/// <summary>Identifies the <see cref="InputScopeNameValue"/> dependency property.</summary>
		public static readonly DependencyProperty InputScopeNameValueProperty = DependencyProperty.Register(nameof(InputScopeNameValue), typeof(InputScopeNameValue), typeof(DoubleEditBoxBase<T>), new PropertyMetadata(InputScopeNameValue.Default));

		/// <summary>Gets or sets the input scope name value to use for the editable text.</summary>
		public InputScopeNameValue InputScopeNameValue {
			get { return (InputScopeNameValue)this.GetValue(InputScopeNameValueProperty); }
			set { this.SetValue(InputScopeNameValueProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsArrowKeyPartNavigationEnabled"/> dependency property.</summary>
		public static readonly DependencyProperty IsArrowKeyPartNavigationEnabledProperty = DependencyProperty.Register(nameof(IsArrowKeyPartNavigationEnabled), typeof(bool), typeof(DoubleEditBoxBase<T>), new PropertyMetadata(true));

		/// <summary>Gets or sets whether the left/right arrow keys move between editable parts.</summary>
		public bool IsArrowKeyPartNavigationEnabled {
			get { return (bool)this.GetValue(IsArrowKeyPartNavigationEnabledProperty); }
			set { this.SetValue(IsArrowKeyPartNavigationEnabledProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsEditable"/> dependency property.</summary>
		public static readonly DependencyProperty IsEditableProperty = DependencyProperty.Register(nameof(IsEditable), typeof(bool), typeof(DoubleEditBoxBase<T>), new PropertyMetadata(true));

		/// <summary>Gets or sets whether the edit box's text area is editable.</summary>
		public bool IsEditable {
			get { return (bool)this.GetValue(IsEditableProperty); }
			set { this.SetValue(IsEditableProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsNaNAllowed"/> dependency property.</summary>
		public static readonly DependencyProperty IsNaNAllowedProperty = DependencyProperty.Register(nameof(IsNaNAllowed), typeof(bool), typeof(DoubleEditBoxBase<T>), new PropertyMetadata(false));

		/// <summary>Gets or sets whether Double.NaN is accepted as a component value.</summary>
		public bool IsNaNAllowed {
			get { return (bool)this.GetValue(IsNaNAllowedProperty); }
			set { this.SetValue(IsNaNAllowedProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsNegativeInfinityAllowed"/> dependency property.</summary>
		public static readonly DependencyProperty IsNegativeInfinityAllowedProperty = DependencyProperty.Register(nameof(IsNegativeInfinityAllowed), typeof(bool), typeof(DoubleEditBoxBase<T>), new PropertyMetadata(false));

		/// <summary>Gets or sets whether Double.NegativeInfinity is accepted as a component value.</summary>
		public bool IsNegativeInfinityAllowed {
			get { return (bool)this.GetValue(IsNegativeInfinityAllowedProperty); }
			set { this.SetValue(IsNegativeInfinityAllowedProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsPositiveInfinityAllowed"/> dependency property.</summary>
		public static readonly DependencyProperty IsPositiveInfinityAllowedProperty = DependencyProperty.Register(nameof(IsPositiveInfinityAllowed), typeof(bool), typeof(DoubleEditBoxBase<T>), new PropertyMetadata(false));

		/// <summary>Gets or sets whether Double.PositiveInfinity is accepted as a component value.</summary>
		public bool IsPositiveInfinityAllowed {
			get { return (bool)this.GetValue(IsPositiveInfinityAllowedProperty); }
			set { this.SetValue(IsPositiveInfinityAllowedProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsPopupOpen"/> dependency property.</summary>
		public static readonly DependencyProperty IsPopupOpenProperty = DependencyProperty.Register(nameof(IsPopupOpen), typeof(bool), typeof(DoubleEditBoxBase<T>), new PropertyMetadata(false));

		/// <summary>Gets or sets whether the popup is open.</summary>
		public bool IsPopupOpen {
			get { return (bool)this.GetValue(IsPopupOpenProperty); }
			set { this.SetValue(IsPopupOpenProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsUndoEnabled"/> dependency property.</summary>
		public static readonly DependencyProperty IsUndoEnabledProperty = DependencyProperty.Register(nameof(IsUndoEnabled), typeof(bool), typeof(DoubleEditBoxBase<T>), new PropertyMetadata(true));

		/// <summary>Gets or sets whether undo/redo is enabled for the text-editing portion.</summary>
		public bool IsUndoEnabled {
			get { return (bool)this.GetValue(IsUndoEnabledProperty); }
			set { this.SetValue(IsUndoEnabledProperty, value); }
		}

		/// <summary>Identifies the <see cref="LargeChange"/> dependency property.</summary>
		public static readonly DependencyProperty LargeChangeProperty = DependencyProperty.Register(nameof(LargeChange), typeof(T), typeof(DoubleEditBoxBase<T>), new PropertyMetadata(default(T)));

		/// <summary>Gets or sets the large change value.</summary>
		public T LargeChange {
			get { return (T)this.GetValue(LargeChangeProperty); }
			set { this.SetValue(LargeChangeProperty, value); }
		}

		/// <summary>Identifies the <see cref="PlaceholderText"/> dependency property.</summary>
		public static readonly DependencyProperty PlaceholderTextProperty = DependencyProperty.Register(nameof(PlaceholderText), typeof(string), typeof(DoubleEditBoxBase<T>), new PropertyMetadata(null));

		/// <summary>Gets or sets the text displayed until the value is changed.</summary>
		public string PlaceholderText {
			get { return (string)this.GetValue(PlaceholderTextProperty); }
			set { this.SetValue(PlaceholderTextProperty, value); }
		}

		/// <summary>Identifies the <see cref="PopupBackground"/> dependency property.</summary>
		public static readonly DependencyProperty PopupBackgroundProperty = DependencyProperty.Register(nameof(PopupBackground), typeof(Brush), typeof(DoubleEditBoxBase<T>), new PropertyMetadata(null));

		/// <summary>Gets or sets the brush of the popup background.</summary>
		public Brush PopupBackground {
			get { return (Brush)this.GetValue(PopupBackgroundProperty); }
			set { this.SetValue(PopupBackgroundProperty, value); }
		}

		/// <summary>Identifies the <see cref="PopupBorderBrush"/> dependency property.</summary>
		public static readonly DependencyProperty PopupBorderBrushProperty = DependencyProperty.Register(nameof(PopupBorderBrush), typeof(Brush), typeof(DoubleEditBoxBase<T>), new PropertyMetadata(null));

		/// <summary>Gets or sets the brush of the popup border.</summary>
		public Brush PopupBorderBrush {
			get { return (Brush)this.GetValue(PopupBorderBrushProperty); }
			set { this.SetValue(PopupBorderBrushProperty, value); }
		}

		/// <summary>Identifies the <see cref="PopupPickerStyle"/> dependency property.</summary>
		public static readonly DependencyProperty PopupPickerStyleProperty = DependencyProperty.Register(nameof(PopupPickerStyle), typeof(Style), typeof(DoubleEditBoxBase<T>), new PropertyMetadata(null));

		/// <summary>Gets or sets the optional style of the picker within the popup.</summary>
		public Style PopupPickerStyle {
			get { return (Style)this.GetValue(PopupPickerStyleProperty); }
			set { this.SetValue(PopupPickerStyleProperty, value); }
		}

		/// <summary>Identifies the <see cref="RoundingDecimalPlace"/> dependency property.</summary>
		public static readonly DependencyProperty RoundingDecimalPlaceProperty = DependencyProperty.Register(nameof(RoundingDecimalPlace), typeof(int?), typeof(DoubleEditBoxBase<T>), new PropertyMetadata(null));

		/// <summary>Gets or sets the rounding decimal place.</summary>
		public int? RoundingDecimalPlace {
			get { return (int?)this.GetValue(RoundingDecimalPlaceProperty); }
			set { this.SetValue(RoundingDecimalPlaceProperty, value); }
		}

		/// <summary>Identifies the <see cref="SmallChange"/> dependency property.</summary>
		public static readonly DependencyProperty SmallChangeProperty = DependencyProperty.Register(nameof(SmallChange), typeof(T), typeof(DoubleEditBoxBase<T>), new PropertyMetadata(default(T)));

		/// <summary>Gets or sets the small change value.</summary>
		public T SmallChange {
			get { return (T)this.GetValue(SmallChangeProperty); }
			set { this.SetValue(SmallChangeProperty, value); }
		}

		/// <summary>Identifies the <see cref="SpinWrapping"/> dependency property.</summary>
		public static readonly DependencyProperty SpinWrappingProperty = DependencyProperty.Register(nameof(SpinWrapping), typeof(SpinBehavior), typeof(DoubleEditBoxBase<T>), new PropertyMetadata(SpinBehavior.NoWrap));

		/// <summary>Gets or sets the wrapping behavior when spinning past a minimum or maximum value.</summary>
		public SpinBehavior SpinWrapping {
			get { return (SpinBehavior)this.GetValue(SpinWrappingProperty); }
			set { this.SetValue(SpinWrappingProperty, value); }
		}

		/// <summary>Identifies the <see cref="TextAlignment"/> dependency property.</summary>
		public static readonly DependencyProperty TextAlignmentProperty = DependencyProperty.Register(nameof(TextAlignment), typeof(TextAlignment), typeof(DoubleEditBoxBase<T>), new PropertyMetadata(TextAlignment.Left));

		/// <summary>Gets or sets the text alignment of the text editing area.</summary>
		public TextAlignment TextAlignment {
			get { return (TextAlignment)this.GetValue(TextAlignmentProperty); }
			set { this.SetValue(TextAlignmentProperty, value); }
		}

		/// <summary>Identifies the <see cref="UsageContext"/> dependency property.</summary>
		public static readonly DependencyProperty UsageContextProperty = DependencyProperty.Register(nameof(UsageContext), typeof(string), typeof(DoubleEditBoxBase<T>), new PropertyMetadata(null, OnUsageContextChanged));

		/// <summary>Gets or sets the usage context of the control, which may alter its appearance.</summary>
		public string UsageContext {
			get { return (string)this.GetValue(UsageContextProperty); }
			set { this.SetValue(UsageContextProperty, value); }
		}

		private static readonly DependencyPropertyKey IsNonDefaultUsageContextPropertyKey = DependencyProperty.RegisterReadOnly(nameof(IsNonDefaultUsageContext), typeof(bool), typeof(DoubleEditBoxBase<T>), new PropertyMetadata(false));

		/// <summary>Identifies the <see cref="IsNonDefaultUsageContext"/> dependency property.</summary>
		public static readonly DependencyProperty IsNonDefaultUsageContextProperty = IsNonDefaultUsageContextPropertyKey.DependencyProperty;

		/// <summary>Gets whether a non-default <see cref="UsageContext"/> is in effect.</summary>
		public bool IsNonDefaultUsageContext {
			get { return (bool)this.GetValue(IsNonDefaultUsageContextProperty); }
		}

		private static void OnUsageContextChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e) {
			obj.SetValue(IsNonDefaultUsageContextPropertyKey, !string.IsNullOrEmpty((string)e.NewValue));
		}

		private readonly Collection<UIElement> inlines = new Collection<UIElement>();

		/// <summary>Gets the inline UI elements placed within the control.</summary>
		public Collection<UIElement> Inlines {
			get { return this.inlines; }
		}
	}
}
