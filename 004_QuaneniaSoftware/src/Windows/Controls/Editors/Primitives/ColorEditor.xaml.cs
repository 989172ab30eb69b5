using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	/// <summary>
	/// Represents the editor element for a <see cref="ColorEditBox"/>.
	/// </summary>
	[System.ComponentModel.DesignTimeVisible(false)]
	public partial class ColorEditor {

		/// <summary>
		/// Identifies the Color dependency property.
		/// </summary>
		public static readonly DependencyProperty ColorProperty;
				
		/// <summary>
		/// Identifies the EditableParts dependency property.
		/// </summary>
		public static readonly DependencyProperty EditablePartsProperty;
	
		/// <summary>
		/// Identifies the IsAlphaComponentVisible dependency property.
		/// </summary>
		public static readonly DependencyProperty IsAlphaComponentVisibleProperty;

		/// <summary>
		/// Identifies the IsCloseButtonVisible dependency property.
		/// </summary>
		public static readonly DependencyProperty IsCloseButtonVisibleProperty;

		/// <summary>
		/// Performs static initialization of the ColorEditor control.
		/// </summary>
		static ColorEditor() {
			// Null means no color. The property binds two-way by default, so edits flow back to
			// the bound source.
			ColorProperty = DependencyProperty.Register("Color", typeof(Color?), typeof(ColorEditor), new FrameworkPropertyMetadata(null, System.Windows.FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
			// Shares ColorEditBox's property and metadata, so the two stay alike.
			EditablePartsProperty = ColorEditBox.EditablePartsProperty.AddOwner(typeof(ColorEditor));
			IsAlphaComponentVisibleProperty = ColorEditBox.IsAlphaComponentVisibleProperty.AddOwner(typeof(ColorEditor));
			IsCloseButtonVisibleProperty = DependencyProperty.Register("IsCloseButtonVisible", typeof(bool), typeof(ColorEditor), new FrameworkPropertyMetadata(false));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ColorEditor"/> class.
		/// </summary>
		public ColorEditor() {
			// This must run first so colorPicker exists for the binding below. That binding shows
			// white when Color is null. A picked color goes back through MergeEditableChannels
			// with EditableParts and the current Color. Any value that is not a Color writes back
			// null.
			this.InitializeComponent();

			// Set up the initial color for the spectrum color picker
			this.Loaded += new RoutedEventHandler(ColorEditor_Loaded);

			// Link the spectrum color picker to the dependency property
			colorPicker.SetBinding(Windows.Controls.ColorSelection.SpectrumColorPicker.SelectedColorProperty, new Binding("Color"){ Mode = BindingMode.TwoWay, Source = this, Converter = new Windows.Data.DelegateConverter() { ConvertCallback = delegate(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) { Color? color = value != null && value is Color ? (Color)value : Colors.White ; return color.Value; }, ConvertBackCallback = delegate(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) { return (value != null && value is Color ? (object)QuaneniaSoftware.Internal.ColorHelper.MergeEditableChannels(this.EditableParts, (Color?)this.Color, (Color)value) : null); }} });
		}

		/// <summary>
		/// Called to handle the <see cref="FrameworkElement.Loaded"/> event of the <see cref="ColorEditor"/>.
		/// </summary>
		private void ColorEditor_Loaded(object sender, RoutedEventArgs e) {
			if (this.colorPicker != null) {
				Color? color = this.Color;
				// The picker's initial color is set once at load and only when Color is not null;
				// later changes do not update it.
				if (color != null)
					this.colorPicker.InitialColor = color.Value;
			}
		}

		/// <summary>
		/// Gets or sets whether the alpha component is visible.
		/// </summary>
		public bool IsAlphaComponentVisible {
			get { return (bool)GetValue(IsAlphaComponentVisibleProperty); }
			set { SetValue(IsAlphaComponentVisibleProperty, value); }
		}

		/// <summary>
		/// Gets or sets the color.
		/// </summary>
		public Color? Color {
			get { return (Color?)GetValue(ColorProperty); }
			set { SetValue(ColorProperty, value); }
		}
				
		/// <summary>
		/// Gets or sets a value indicating which parts of a color can be edited.
		/// </summary>
		public ColorEditableParts EditableParts {
			get { return (ColorEditableParts)GetValue(EditablePartsProperty); }
			set { SetValue(EditablePartsProperty, value); }
		}

		/// <summary>
		/// Gets or sets whether the close button is visible.
		/// </summary>
		public bool IsCloseButtonVisible {
			get { return (bool)GetValue(IsCloseButtonVisibleProperty); }
			set { SetValue(IsCloseButtonVisibleProperty, value); }
		}

	}
}
