// Stand-in for the bar code library, which this repository lacks: only the members its callers use; no rendering or encoding.
namespace QuaneniaSoftware.Windows.Controls.BarCode {
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Media;

	/// <summary>The base class of the symbologies, which encode a bar code's value (no encoding is done by this stand-in).</summary>
	public abstract class BarCodeSymbology : Control {
		/// <summary>Identifies the <see cref="Value"/> dependency property.</summary>
		public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(nameof(Value), typeof(string), typeof(BarCodeSymbology), new PropertyMetadata(default(string), OnValuePropertyValueChanged));

		/// <summary>Gets or sets the value to encode in the bar code.</summary>
		public string Value {
			get { return (string)this.GetValue(ValueProperty); }
			set { this.SetValue(ValueProperty, value); }
		}

		/// <summary>Gets the display name of the symbology.</summary>
		public abstract string DisplayName { get; }

		/// <summary>Occurs when the value changes; the symbology updates what it derives from it.</summary>
		protected virtual void OnValueChanged() {}

		private static void OnValuePropertyValueChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e) {
			((BarCodeSymbology)obj).OnValueChanged();
		}
	}

	/// <summary>The base class of the symbologies that encode a value as a row of bars.</summary>
	public abstract class LinearBarCodeSymbology : BarCodeSymbology {
		/// <summary>Identifies the <see cref="BarHeight"/> dependency property.</summary>
		public static readonly DependencyProperty BarHeightProperty = DependencyProperty.Register(nameof(BarHeight), typeof(double), typeof(LinearBarCodeSymbology), new PropertyMetadata(35.0));

		/// <summary>Gets or sets the desired height of the bars.</summary>
		public double BarHeight {
			get { return (double)this.GetValue(BarHeightProperty); }
			set { this.SetValue(BarHeightProperty, value); }
		}

		/// <summary>Identifies the <see cref="BarWidthRatio"/> dependency property.</summary>
		public static readonly DependencyProperty BarWidthRatioProperty = DependencyProperty.Register(nameof(BarWidthRatio), typeof(double), typeof(LinearBarCodeSymbology), new PropertyMetadata(2.0));

		/// <summary>Gets or sets the width ratio of wide lines to narrow lines.</summary>
		public double BarWidthRatio {
			get { return (double)this.GetValue(BarWidthRatioProperty); }
			set { this.SetValue(BarWidthRatioProperty, value); }
		}

		/// <summary>Identifies the <see cref="MinBarHeightWidthRatio"/> dependency property.</summary>
		public static readonly DependencyProperty MinBarHeightWidthRatioProperty = DependencyProperty.Register(nameof(MinBarHeightWidthRatio), typeof(double), typeof(LinearBarCodeSymbology), new PropertyMetadata(0.15));

		/// <summary>Gets or sets the minimum ratio that the height of the bar code must be in relation to its width.</summary>
		public double MinBarHeightWidthRatio {
			get { return (double)this.GetValue(MinBarHeightWidthRatioProperty); }
			set { this.SetValue(MinBarHeightWidthRatioProperty, value); }
		}

		/// <summary>Identifies the <see cref="QuietZoneThickness"/> dependency property.</summary>
		public static readonly DependencyProperty QuietZoneThicknessProperty = DependencyProperty.Register(nameof(QuietZoneThickness), typeof(Thickness), typeof(LinearBarCodeSymbology), new PropertyMetadata(new Thickness(10, 0, 10, 0)));

		/// <summary>Gets or sets the thickness of the quiet zone.</summary>
		public Thickness QuietZoneThickness {
			get { return (Thickness)this.GetValue(QuietZoneThicknessProperty); }
			set { this.SetValue(QuietZoneThicknessProperty, value); }
		}

		/// <summary>Identifies the <see cref="ValueDisplayStyle"/> dependency property.</summary>
		public static readonly DependencyProperty ValueDisplayStyleProperty = DependencyProperty.Register(nameof(ValueDisplayStyle), typeof(LinearBarCodeValueDisplayStyle), typeof(LinearBarCodeSymbology), new PropertyMetadata(LinearBarCodeValueDisplayStyle.Bottom));

		/// <summary>Gets or sets a LinearBarCodeValueDisplayStyle that indicates how the value should rendered.</summary>
		public LinearBarCodeValueDisplayStyle ValueDisplayStyle {
			get { return (LinearBarCodeValueDisplayStyle)this.GetValue(ValueDisplayStyleProperty); }
			set { this.SetValue(ValueDisplayStyleProperty, value); }
		}

		/// <summary>Identifies the <see cref="ValueIntrusionOffset"/> dependency property.</summary>
		public static readonly DependencyProperty ValueIntrusionOffsetProperty = DependencyProperty.Register(nameof(ValueIntrusionOffset), typeof(double), typeof(LinearBarCodeSymbology), new PropertyMetadata(0.0));

		/// <summary>Gets or sets the distance that the Value text intrudes into the bar code when the ValueDisplayStyle is not None.</summary>
		public double ValueIntrusionOffset {
			get { return (double)this.GetValue(ValueIntrusionOffsetProperty); }
			set { this.SetValue(ValueIntrusionOffsetProperty, value); }
		}

		private static readonly DependencyPropertyKey DisplayValuePropertyKey = DependencyProperty.RegisterReadOnly(nameof(DisplayValue), typeof(string), typeof(LinearBarCodeSymbology), new PropertyMetadata(null));

		/// <summary>Identifies the <see cref="DisplayValue"/> dependency property.</summary>
		public static readonly DependencyProperty DisplayValueProperty = DisplayValuePropertyKey.DependencyProperty;

		/// <summary>Gets the value that is displayed if <see cref="ValueDisplayStyle"/> is not <c>None</c>.</summary>
		public string DisplayValue {
			get { return (string)this.GetValue(DisplayValueProperty); }
		}

		/// <summary>Returns the text displayed for the value; by default, the value itself.</summary>
		protected virtual string GetDisplayValue() {
			return this.Value;
		}

		/// <summary>Updates <see cref="DisplayValue"/>.</summary>
		protected override void OnValueChanged() {
			this.SetValue(DisplayValuePropertyKey, this.GetDisplayValue());
		}
	}

	/// <summary>The base class of the symbologies that encode a value as a grid of cells.</summary>
	public abstract class Grid2DBarCodeSymbology : BarCodeSymbology {
		/// <summary>Identifies the <see cref="CellSize"/> dependency property.</summary>
		public static readonly DependencyProperty CellSizeProperty = DependencyProperty.Register(nameof(CellSize), typeof(int), typeof(Grid2DBarCodeSymbology), new PropertyMetadata(5));

		/// <summary>Gets or sets the size of each cell of the symbol grid.</summary>
		public int CellSize {
			get { return (int)this.GetValue(CellSizeProperty); }
			set { this.SetValue(CellSizeProperty, value); }
		}

		/// <summary>Identifies the <see cref="QuietZoneThickness"/> dependency property.</summary>
		public static readonly DependencyProperty QuietZoneThicknessProperty = DependencyProperty.Register(nameof(QuietZoneThickness), typeof(Thickness), typeof(Grid2DBarCodeSymbology), new PropertyMetadata(new Thickness(0)));

		/// <summary>Gets or sets the thickness of the margin on all sides of the symbol.</summary>
		public Thickness QuietZoneThickness {
			get { return (Thickness)this.GetValue(QuietZoneThicknessProperty); }
			set { this.SetValue(QuietZoneThicknessProperty, value); }
		}
	}
}
