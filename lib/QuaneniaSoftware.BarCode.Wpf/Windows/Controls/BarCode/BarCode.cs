// Stand-in for the bar code library, which this repository lacks: only the members its callers use; no rendering or encoding.
namespace QuaneniaSoftware.Windows.Controls.BarCode {
	using System.Collections;
	using System.Windows;
	using System.Windows.Controls;

	/// <summary>A control that shows a value as a bar code of its symbology, with an optional caption.</summary>
	public class BarCode : Control {
		/// <summary>Identifies the <see cref="Caption"/> dependency property.</summary>
		public static readonly DependencyProperty CaptionProperty = DependencyProperty.Register(nameof(Caption), typeof(object), typeof(BarCode), new PropertyMetadata(default(object), OnCaptionPropertyValueChanged));

		/// <summary>Gets or sets the caption to display above the bar code.</summary>
		public object Caption {
			get { return (object)this.GetValue(CaptionProperty); }
			set { this.SetValue(CaptionProperty, value); }
		}

		/// <summary>Identifies the <see cref="CornerRadius"/> dependency property.</summary>
		public static readonly DependencyProperty CornerRadiusProperty = DependencyProperty.Register(nameof(CornerRadius), typeof(CornerRadius), typeof(BarCode), new PropertyMetadata(new CornerRadius()));

		/// <summary>Gets or sets the corner radius of the border.</summary>
		public CornerRadius CornerRadius {
			get { return (CornerRadius)this.GetValue(CornerRadiusProperty); }
			set { this.SetValue(CornerRadiusProperty, value); }
		}

		/// <summary>Identifies the <see cref="Symbology"/> dependency property.</summary>
		public static readonly DependencyProperty SymbologyProperty = DependencyProperty.Register(nameof(Symbology), typeof(BarCodeSymbology), typeof(BarCode), new PropertyMetadata(default(BarCodeSymbology), OnSymbologyPropertyValueChanged));

		/// <summary>Gets or sets the BarCodeSymbology used to render the core bar code.</summary>
		public BarCodeSymbology Symbology {
			get { return (BarCodeSymbology)this.GetValue(SymbologyProperty); }
			set { this.SetValue(SymbologyProperty, value); }
		}

		private static readonly DependencyPropertyKey HasCaptionPropertyKey = DependencyProperty.RegisterReadOnly(nameof(HasCaption), typeof(bool), typeof(BarCode), new PropertyMetadata(false));

		/// <summary>Identifies the <see cref="HasCaption"/> dependency property.</summary>
		public static readonly DependencyProperty HasCaptionProperty = HasCaptionPropertyKey.DependencyProperty;

		/// <summary>Gets a value indicating whether a caption is set.</summary>
		public bool HasCaption {
			get { return (bool)this.GetValue(HasCaptionProperty); }
		}

		private static readonly DependencyPropertyKey HasSymbologyPropertyKey = DependencyProperty.RegisterReadOnly(nameof(HasSymbology), typeof(bool), typeof(BarCode), new PropertyMetadata(false));

		/// <summary>Identifies the <see cref="HasSymbology"/> dependency property.</summary>
		public static readonly DependencyProperty HasSymbologyProperty = HasSymbologyPropertyKey.DependencyProperty;

		/// <summary>Gets a value indicating whether a symbology is set.</summary>
		public bool HasSymbology {
			get { return (bool)this.GetValue(HasSymbologyProperty); }
		}

		/// <summary>Gets the logical children: the symbology, which so inherits the bar code's data context.</summary>
		protected override IEnumerator LogicalChildren {
			get { return (this.Symbology != null ? new object[] { this.Symbology } : new object[0]).GetEnumerator(); }
		}

		private static void OnCaptionPropertyValueChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e) {
			obj.SetValue(HasCaptionPropertyKey, (e.NewValue != null));
		}

		private static void OnSymbologyPropertyValueChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e) {
			BarCode barCode = (BarCode)obj;
			if (e.OldValue != null)
				barCode.RemoveLogicalChild(e.OldValue);
			if (e.NewValue != null)
				barCode.AddLogicalChild(e.NewValue);
			barCode.SetValue(HasSymbologyPropertyKey, (e.NewValue != null));
		}
	}
}
