// Stand-in for the newer editors library, which this repository lacks: only the members its callers use.
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {

	/// <summary>
	/// The base of the newer part edit boxes over a value of type <typeparamref name="T"/>.
	/// </summary>
	/// <typeparam name="T">The type of value edited.</typeparam>
	public abstract class PartEditBoxBase<T> : ValueEditBox {

		private static readonly DependencyPropertyKey IsNonDefaultUsageContextPropertyKey = DependencyProperty.RegisterReadOnly(nameof(IsNonDefaultUsageContext), typeof(bool), typeof(PartEditBoxBase<T>), new PropertyMetadata(false));

		/// <summary>Identifies the <see cref="IsNonDefaultUsageContext"/> dependency property.</summary>
		public static readonly DependencyProperty IsNonDefaultUsageContextProperty = IsNonDefaultUsageContextPropertyKey.DependencyProperty;

		private readonly Collection<UIElement> inlines = new Collection<UIElement>();

		/// <summary>Identifies the <see cref="DefaultValue"/> dependency property.</summary>
		public static readonly DependencyProperty DefaultValueProperty = DependencyProperty.Register(nameof(DefaultValue), typeof(T), typeof(PartEditBoxBase<T>), new PropertyMetadata(default(T)));

		/// <summary>Gets or sets the value set when spinning from a null value.</summary>
		public T DefaultValue {
			get { return (T)this.GetValue(DefaultValueProperty); }
			set { this.SetValue(DefaultValueProperty, value); }
		}

		/// <summary>Identifies the <see cref="Format"/> dependency property.</summary>
		public static readonly DependencyProperty FormatProperty = DependencyProperty.Register(nameof(Format), typeof(string), typeof(PartEditBoxBase<T>), new PropertyMetadata(null));

		/// <summary>Gets or sets the format string.</summary>
		public string Format {
			get { return (string)this.GetValue(FormatProperty); }
			set { this.SetValue(FormatProperty, value); }
		}

		/// <summary>Identifies the <see cref="HasPopup"/> dependency property.</summary>
		public static readonly DependencyProperty HasPopupProperty = DependencyProperty.Register(nameof(HasPopup), typeof(bool), typeof(PartEditBoxBase<T>), new PropertyMetadata(false));

		/// <summary>Gets or sets whether the control has a popup.</summary>
		public bool HasPopup {
			get { return (bool)this.GetValue(HasPopupProperty); }
			set { this.SetValue(HasPopupProperty, value); }
		}

		/// <summary>Identifies the <see cref="InputScopeNameValue"/> dependency property.</summary>
		public static readonly DependencyProperty InputScopeNameValueProperty = DependencyProperty.Register(nameof(InputScopeNameValue), typeof(InputScopeNameValue), typeof(PartEditBoxBase<T>), new PropertyMetadata(InputScopeNameValue.Default));

		/// <summary>Gets or sets the input scope of the editable text.</summary>
		public InputScopeNameValue InputScopeNameValue {
			get { return (InputScopeNameValue)this.GetValue(InputScopeNameValueProperty); }
			set { this.SetValue(InputScopeNameValueProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsArrowKeyPartNavigationEnabled"/> dependency property.</summary>
		public static readonly DependencyProperty IsArrowKeyPartNavigationEnabledProperty = DependencyProperty.Register(nameof(IsArrowKeyPartNavigationEnabled), typeof(bool), typeof(PartEditBoxBase<T>), new PropertyMetadata(true));

		/// <summary>Gets or sets whether the arrow keys move between parts.</summary>
		public bool IsArrowKeyPartNavigationEnabled {
			get { return (bool)this.GetValue(IsArrowKeyPartNavigationEnabledProperty); }
			set { this.SetValue(IsArrowKeyPartNavigationEnabledProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsEditable"/> dependency property.</summary>
		public static readonly DependencyProperty IsEditableProperty = DependencyProperty.Register(nameof(IsEditable), typeof(bool), typeof(PartEditBoxBase<T>), new PropertyMetadata(true));

		/// <summary>Gets or sets whether the text can be edited.</summary>
		public bool IsEditable {
			get { return (bool)this.GetValue(IsEditableProperty); }
			set { this.SetValue(IsEditableProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsNullAllowed"/> dependency property.</summary>
		public static readonly DependencyProperty IsNullAllowedProperty = DependencyProperty.Register(nameof(IsNullAllowed), typeof(bool), typeof(PartEditBoxBase<T>), new PropertyMetadata(true));

		/// <summary>Gets or sets whether null values may be entered.</summary>
		public bool IsNullAllowed {
			get { return (bool)this.GetValue(IsNullAllowedProperty); }
			set { this.SetValue(IsNullAllowedProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsPopupOpen"/> dependency property.</summary>
		public static readonly DependencyProperty IsPopupOpenProperty = DependencyProperty.Register(nameof(IsPopupOpen), typeof(bool), typeof(PartEditBoxBase<T>), new PropertyMetadata(false));

		/// <summary>Gets or sets whether the popup is open.</summary>
		public bool IsPopupOpen {
			get { return (bool)this.GetValue(IsPopupOpenProperty); }
			set { this.SetValue(IsPopupOpenProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsReadOnly"/> dependency property.</summary>
		public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register(nameof(IsReadOnly), typeof(bool), typeof(PartEditBoxBase<T>), new PropertyMetadata(false));

		/// <summary>Gets or sets whether the value is read-only.</summary>
		public bool IsReadOnly {
			get { return (bool)this.GetValue(IsReadOnlyProperty); }
			set { this.SetValue(IsReadOnlyProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsUndoEnabled"/> dependency property.</summary>
		public static readonly DependencyProperty IsUndoEnabledProperty = DependencyProperty.Register(nameof(IsUndoEnabled), typeof(bool), typeof(PartEditBoxBase<T>), new PropertyMetadata(true));

		/// <summary>Gets or sets whether undo is enabled.</summary>
		public bool IsUndoEnabled {
			get { return (bool)this.GetValue(IsUndoEnabledProperty); }
			set { this.SetValue(IsUndoEnabledProperty, value); }
		}

		/// <summary>Identifies the <see cref="PlaceholderText"/> dependency property.</summary>
		public static readonly DependencyProperty PlaceholderTextProperty = DependencyProperty.Register(nameof(PlaceholderText), typeof(string), typeof(PartEditBoxBase<T>), new PropertyMetadata(null));

		/// <summary>Gets or sets the text shown while there is no value.</summary>
		public string PlaceholderText {
			get { return (string)this.GetValue(PlaceholderTextProperty); }
			set { this.SetValue(PlaceholderTextProperty, value); }
		}

		/// <summary>Identifies the <see cref="PopupBackground"/> dependency property.</summary>
		public static readonly DependencyProperty PopupBackgroundProperty = DependencyProperty.Register(nameof(PopupBackground), typeof(Brush), typeof(PartEditBoxBase<T>), new PropertyMetadata(null));

		/// <summary>Gets or sets the popup background.</summary>
		public Brush PopupBackground {
			get { return (Brush)this.GetValue(PopupBackgroundProperty); }
			set { this.SetValue(PopupBackgroundProperty, value); }
		}

		/// <summary>Identifies the <see cref="PopupBorderBrush"/> dependency property.</summary>
		public static readonly DependencyProperty PopupBorderBrushProperty = DependencyProperty.Register(nameof(PopupBorderBrush), typeof(Brush), typeof(PartEditBoxBase<T>), new PropertyMetadata(null));

		/// <summary>Gets or sets the popup border brush.</summary>
		public Brush PopupBorderBrush {
			get { return (Brush)this.GetValue(PopupBorderBrushProperty); }
			set { this.SetValue(PopupBorderBrushProperty, value); }
		}

		/// <summary>Identifies the <see cref="PopupPickerStyle"/> dependency property.</summary>
		public static readonly DependencyProperty PopupPickerStyleProperty = DependencyProperty.Register(nameof(PopupPickerStyle), typeof(Style), typeof(PartEditBoxBase<T>), new PropertyMetadata(null));

		/// <summary>Gets or sets the style of the picker within the popup.</summary>
		public Style PopupPickerStyle {
			get { return (Style)this.GetValue(PopupPickerStyleProperty); }
			set { this.SetValue(PopupPickerStyleProperty, value); }
		}

		/// <summary>Identifies the <see cref="SpinWrapping"/> dependency property.</summary>
		public static readonly DependencyProperty SpinWrappingProperty = DependencyProperty.Register(nameof(SpinWrapping), typeof(SpinBehavior), typeof(PartEditBoxBase<T>), new PropertyMetadata(SpinBehavior.NoWrap));

		/// <summary>Gets or sets the wrapping used when spinning past a limit.</summary>
		public SpinBehavior SpinWrapping {
			get { return (SpinBehavior)this.GetValue(SpinWrappingProperty); }
			set { this.SetValue(SpinWrappingProperty, value); }
		}

		/// <summary>Identifies the <see cref="SpinnerVisibility"/> dependency property.</summary>
		public static readonly DependencyProperty SpinnerVisibilityProperty = DependencyProperty.Register(nameof(SpinnerVisibility), typeof(Visibility), typeof(PartEditBoxBase<T>), new PropertyMetadata(Visibility.Visible));

		/// <summary>Gets or sets the spinner visibility.</summary>
		public Visibility SpinnerVisibility {
			get { return (Visibility)this.GetValue(SpinnerVisibilityProperty); }
			set { this.SetValue(SpinnerVisibilityProperty, value); }
		}

		/// <summary>Identifies the <see cref="TextAlignment"/> dependency property.</summary>
		public static readonly DependencyProperty TextAlignmentProperty = DependencyProperty.Register(nameof(TextAlignment), typeof(TextAlignment), typeof(PartEditBoxBase<T>), new PropertyMetadata(TextAlignment.Left));

		/// <summary>Gets or sets the text alignment.</summary>
		public TextAlignment TextAlignment {
			get { return (TextAlignment)this.GetValue(TextAlignmentProperty); }
			set { this.SetValue(TextAlignmentProperty, value); }
		}

		/// <summary>Identifies the <see cref="UsageContext"/> dependency property.</summary>
		public static readonly DependencyProperty UsageContextProperty = DependencyProperty.Register(nameof(UsageContext), typeof(string), typeof(PartEditBoxBase<T>), new PropertyMetadata(null, OnUsageContextChanged));

		/// <summary>Gets or sets the usage context, which may alter the appearance.</summary>
		public string UsageContext {
			get { return (string)this.GetValue(UsageContextProperty); }
			set { this.SetValue(UsageContextProperty, value); }
		}

		/// <summary>Identifies the <see cref="Value"/> dependency property.</summary>
		public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(nameof(Value), typeof(T), typeof(PartEditBoxBase<T>), new PropertyMetadata(default(T)));

		/// <summary>Gets or sets the value.</summary>
		public T Value {
			get { return (T)this.GetValue(ValueProperty); }
			set { this.SetValue(ValueProperty, value); }
		}

		/// <summary>Gets the inline elements placed within the control.</summary>
		public Collection<UIElement> Inlines {
			get { return this.inlines; }
		}

		/// <summary>Gets whether a non-default <see cref="UsageContext"/> is in effect.</summary>
		public bool IsNonDefaultUsageContext {
			get { return (bool)this.GetValue(IsNonDefaultUsageContextProperty); }
		}

		private static void OnUsageContextChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e) {
			obj.SetValue(IsNonDefaultUsageContextPropertyKey, e.NewValue != null);
		}

	}
}
