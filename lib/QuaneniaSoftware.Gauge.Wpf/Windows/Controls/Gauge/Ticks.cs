// Stand-in for the gauge library, which this repository lacks: only the members its callers use; no rendering or animation.
namespace QuaneniaSoftware.Windows.Controls.Gauge {
	using System.Windows;
	using System.Windows.Media;
	using QuaneniaSoftware.Windows.Controls.Gauge.Primitives;

	/// <summary>Tick marks at each major interval on a circular tick set.</summary>
	public class CircularTickMarkMajor : CircularTickMarkBase {
		/// <summary>Identifies the <see cref="EndValue"/> dependency property.</summary>
		public static readonly DependencyProperty EndValueProperty = DependencyProperty.Register(nameof(EndValue), typeof(double), typeof(CircularTickMarkMajor), new PropertyMetadata(double.NaN));

		/// <summary>Gets or sets the last value that should be rendered.</summary>
		public double EndValue {
			get { return (double)this.GetValue(EndValueProperty); }
			set { this.SetValue(EndValueProperty, value); }
		}

		/// <summary>Identifies the <see cref="MaximumTickVisibility"/> dependency property.</summary>
		public static readonly DependencyProperty MaximumTickVisibilityProperty = DependencyProperty.Register(nameof(MaximumTickVisibility), typeof(TickVisibility), typeof(CircularTickMarkMajor), new PropertyMetadata(TickVisibility.Hidden));

		/// <summary>Gets or sets a value indicating whether a tick should be rendered at the maximum value.</summary>
		public TickVisibility MaximumTickVisibility {
			get { return (TickVisibility)this.GetValue(MaximumTickVisibilityProperty); }
			set { this.SetValue(MaximumTickVisibilityProperty, value); }
		}

		/// <summary>Identifies the <see cref="MinimumTickVisibility"/> dependency property.</summary>
		public static readonly DependencyProperty MinimumTickVisibilityProperty = DependencyProperty.Register(nameof(MinimumTickVisibility), typeof(TickVisibility), typeof(CircularTickMarkMajor), new PropertyMetadata(TickVisibility.Hidden));

		/// <summary>Gets or sets a value indicating whether a tick should be rendered at the minimum value.</summary>
		public TickVisibility MinimumTickVisibility {
			get { return (TickVisibility)this.GetValue(MinimumTickVisibilityProperty); }
			set { this.SetValue(MinimumTickVisibilityProperty, value); }
		}

		/// <summary>Identifies the <see cref="SkipValues"/> dependency property.</summary>
		public static readonly DependencyProperty SkipValuesProperty = DependencyProperty.Register(nameof(SkipValues), typeof(DoubleCollection), typeof(CircularTickMarkMajor), new PropertyMetadata(default(DoubleCollection)));

		/// <summary>Gets or sets the values that should not be rendered.</summary>
		public DoubleCollection SkipValues {
			get { return (DoubleCollection)this.GetValue(SkipValuesProperty); }
			set { this.SetValue(SkipValuesProperty, value); }
		}

		/// <summary>Identifies the <see cref="StartValue"/> dependency property.</summary>
		public static readonly DependencyProperty StartValueProperty = DependencyProperty.Register(nameof(StartValue), typeof(double), typeof(CircularTickMarkMajor), new PropertyMetadata(double.NaN));

		/// <summary>Gets or sets the first value that should be rendered.</summary>
		public double StartValue {
			get { return (double)this.GetValue(StartValueProperty); }
			set { this.SetValue(StartValueProperty, value); }
		}

		static CircularTickMarkMajor() {
			TickMarkAscentProperty.OverrideMetadata(typeof(CircularTickMarkMajor), new PropertyMetadata(Unit.Pixel(3)));
			TickMarkExtentProperty.OverrideMetadata(typeof(CircularTickMarkMajor), new PropertyMetadata(Unit.Pixel(8)));
		}
	}

	/// <summary>Tick marks at each minor interval on a circular tick set.</summary>
	public class CircularTickMarkMinor : CircularTickMarkBase {
		/// <summary>Identifies the <see cref="EndValue"/> dependency property.</summary>
		public static readonly DependencyProperty EndValueProperty = DependencyProperty.Register(nameof(EndValue), typeof(double), typeof(CircularTickMarkMinor), new PropertyMetadata(double.NaN));

		/// <summary>Gets or sets the last value that should be rendered.</summary>
		public double EndValue {
			get { return (double)this.GetValue(EndValueProperty); }
			set { this.SetValue(EndValueProperty, value); }
		}

		/// <summary>Identifies the <see cref="SkipValues"/> dependency property.</summary>
		public static readonly DependencyProperty SkipValuesProperty = DependencyProperty.Register(nameof(SkipValues), typeof(DoubleCollection), typeof(CircularTickMarkMinor), new PropertyMetadata(default(DoubleCollection)));

		/// <summary>Gets or sets the values that should not be rendered.</summary>
		public DoubleCollection SkipValues {
			get { return (DoubleCollection)this.GetValue(SkipValuesProperty); }
			set { this.SetValue(SkipValuesProperty, value); }
		}

		/// <summary>Identifies the <see cref="StartValue"/> dependency property.</summary>
		public static readonly DependencyProperty StartValueProperty = DependencyProperty.Register(nameof(StartValue), typeof(double), typeof(CircularTickMarkMinor), new PropertyMetadata(double.NaN));

		/// <summary>Gets or sets the first value that should be rendered.</summary>
		public double StartValue {
			get { return (double)this.GetValue(StartValueProperty); }
			set { this.SetValue(StartValueProperty, value); }
		}

		static CircularTickMarkMinor() {
			TickMarkAscentProperty.OverrideMetadata(typeof(CircularTickMarkMinor), new PropertyMetadata(Unit.Pixel(2)));
			TickMarkExtentProperty.OverrideMetadata(typeof(CircularTickMarkMinor), new PropertyMetadata(Unit.Pixel(4)));
		}
	}

	/// <summary>A tick mark at one value on a circular tick set.</summary>
	public class CircularTickMarkCustom : CircularTickMarkBase {
		/// <summary>Identifies the <see cref="Value"/> dependency property.</summary>
		public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(nameof(Value), typeof(double), typeof(CircularTickMarkCustom), new PropertyMetadata(0.0));

		/// <summary>Gets or sets the value where the custom tick mark should be placed.</summary>
		public double Value {
			get { return (double)this.GetValue(ValueProperty); }
			set { this.SetValue(ValueProperty, value); }
		}
	}

	/// <summary>Tick labels at each major interval on a circular tick set.</summary>
	public class CircularTickLabelMajor : CircularTickLabelBase {
		/// <summary>Identifies the <see cref="EndValue"/> dependency property.</summary>
		public static readonly DependencyProperty EndValueProperty = DependencyProperty.Register(nameof(EndValue), typeof(double), typeof(CircularTickLabelMajor), new PropertyMetadata(double.NaN));

		/// <summary>Gets or sets the last value that should be rendered.</summary>
		public double EndValue {
			get { return (double)this.GetValue(EndValueProperty); }
			set { this.SetValue(EndValueProperty, value); }
		}

		/// <summary>Identifies the <see cref="MaximumTickVisibility"/> dependency property.</summary>
		public static readonly DependencyProperty MaximumTickVisibilityProperty = DependencyProperty.Register(nameof(MaximumTickVisibility), typeof(TickVisibility), typeof(CircularTickLabelMajor), new PropertyMetadata(TickVisibility.Hidden));

		/// <summary>Gets or sets a value indicating whether a tick should be rendered at the maximum value.</summary>
		public TickVisibility MaximumTickVisibility {
			get { return (TickVisibility)this.GetValue(MaximumTickVisibilityProperty); }
			set { this.SetValue(MaximumTickVisibilityProperty, value); }
		}

		/// <summary>Identifies the <see cref="MinimumTickVisibility"/> dependency property.</summary>
		public static readonly DependencyProperty MinimumTickVisibilityProperty = DependencyProperty.Register(nameof(MinimumTickVisibility), typeof(TickVisibility), typeof(CircularTickLabelMajor), new PropertyMetadata(TickVisibility.Hidden));

		/// <summary>Gets or sets a value indicating whether a tick should be rendered at the minimum value.</summary>
		public TickVisibility MinimumTickVisibility {
			get { return (TickVisibility)this.GetValue(MinimumTickVisibilityProperty); }
			set { this.SetValue(MinimumTickVisibilityProperty, value); }
		}

		/// <summary>Identifies the <see cref="SkipValues"/> dependency property.</summary>
		public static readonly DependencyProperty SkipValuesProperty = DependencyProperty.Register(nameof(SkipValues), typeof(DoubleCollection), typeof(CircularTickLabelMajor), new PropertyMetadata(default(DoubleCollection)));

		/// <summary>Gets or sets the values that should not be rendered.</summary>
		public DoubleCollection SkipValues {
			get { return (DoubleCollection)this.GetValue(SkipValuesProperty); }
			set { this.SetValue(SkipValuesProperty, value); }
		}

		/// <summary>Identifies the <see cref="StartValue"/> dependency property.</summary>
		public static readonly DependencyProperty StartValueProperty = DependencyProperty.Register(nameof(StartValue), typeof(double), typeof(CircularTickLabelMajor), new PropertyMetadata(double.NaN));

		/// <summary>Gets or sets the first value that should be rendered.</summary>
		public double StartValue {
			get { return (double)this.GetValue(StartValueProperty); }
			set { this.SetValue(StartValueProperty, value); }
		}
	}

	/// <summary>Tick labels at each minor interval on a circular tick set.</summary>
	public class CircularTickLabelMinor : CircularTickLabelBase {
		/// <summary>Identifies the <see cref="EndValue"/> dependency property.</summary>
		public static readonly DependencyProperty EndValueProperty = DependencyProperty.Register(nameof(EndValue), typeof(double), typeof(CircularTickLabelMinor), new PropertyMetadata(double.NaN));

		/// <summary>Gets or sets the last value that should be rendered.</summary>
		public double EndValue {
			get { return (double)this.GetValue(EndValueProperty); }
			set { this.SetValue(EndValueProperty, value); }
		}

		/// <summary>Identifies the <see cref="SkipValues"/> dependency property.</summary>
		public static readonly DependencyProperty SkipValuesProperty = DependencyProperty.Register(nameof(SkipValues), typeof(DoubleCollection), typeof(CircularTickLabelMinor), new PropertyMetadata(default(DoubleCollection)));

		/// <summary>Gets or sets the values that should not be rendered.</summary>
		public DoubleCollection SkipValues {
			get { return (DoubleCollection)this.GetValue(SkipValuesProperty); }
			set { this.SetValue(SkipValuesProperty, value); }
		}

		/// <summary>Identifies the <see cref="StartValue"/> dependency property.</summary>
		public static readonly DependencyProperty StartValueProperty = DependencyProperty.Register(nameof(StartValue), typeof(double), typeof(CircularTickLabelMinor), new PropertyMetadata(double.NaN));

		/// <summary>Gets or sets the first value that should be rendered.</summary>
		public double StartValue {
			get { return (double)this.GetValue(StartValueProperty); }
			set { this.SetValue(StartValueProperty, value); }
		}
	}

	/// <summary>A tick label at one value on a circular tick set.</summary>
	public class CircularTickLabelCustom : CircularTickLabelBase {
		/// <summary>Identifies the <see cref="Text"/> dependency property.</summary>
		public static readonly DependencyProperty TextProperty = DependencyProperty.Register(nameof(Text), typeof(string), typeof(CircularTickLabelCustom), new PropertyMetadata(default(string)));

		/// <summary>Gets or sets the text that should be rendered at the specified value.</summary>
		public string Text {
			get { return (string)this.GetValue(TextProperty); }
			set { this.SetValue(TextProperty, value); }
		}

		/// <summary>Identifies the <see cref="Value"/> dependency property.</summary>
		public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(nameof(Value), typeof(double), typeof(CircularTickLabelCustom), new PropertyMetadata(0.0));

		/// <summary>Gets or sets the value where the custom tick label should be placed.</summary>
		public double Value {
			get { return (double)this.GetValue(ValueProperty); }
			set { this.SetValue(ValueProperty, value); }
		}
	}

	/// <summary>Tick marks at each major interval on a linear tick set.</summary>
	public class LinearTickMarkMajor : LinearTickMarkBase {
		/// <summary>Identifies the <see cref="EndValue"/> dependency property.</summary>
		public static readonly DependencyProperty EndValueProperty = DependencyProperty.Register(nameof(EndValue), typeof(double), typeof(LinearTickMarkMajor), new PropertyMetadata(double.NaN));

		/// <summary>Gets or sets the last value that should be rendered.</summary>
		public double EndValue {
			get { return (double)this.GetValue(EndValueProperty); }
			set { this.SetValue(EndValueProperty, value); }
		}

		/// <summary>Identifies the <see cref="MaximumTickVisibility"/> dependency property.</summary>
		public static readonly DependencyProperty MaximumTickVisibilityProperty = DependencyProperty.Register(nameof(MaximumTickVisibility), typeof(TickVisibility), typeof(LinearTickMarkMajor), new PropertyMetadata(TickVisibility.Hidden));

		/// <summary>Gets or sets a value indicating whether a tick should be rendered at the maximum value.</summary>
		public TickVisibility MaximumTickVisibility {
			get { return (TickVisibility)this.GetValue(MaximumTickVisibilityProperty); }
			set { this.SetValue(MaximumTickVisibilityProperty, value); }
		}

		/// <summary>Identifies the <see cref="MinimumTickVisibility"/> dependency property.</summary>
		public static readonly DependencyProperty MinimumTickVisibilityProperty = DependencyProperty.Register(nameof(MinimumTickVisibility), typeof(TickVisibility), typeof(LinearTickMarkMajor), new PropertyMetadata(TickVisibility.Hidden));

		/// <summary>Gets or sets a value indicating whether a tick should be rendered at the minimum value.</summary>
		public TickVisibility MinimumTickVisibility {
			get { return (TickVisibility)this.GetValue(MinimumTickVisibilityProperty); }
			set { this.SetValue(MinimumTickVisibilityProperty, value); }
		}

		/// <summary>Identifies the <see cref="SkipValues"/> dependency property.</summary>
		public static readonly DependencyProperty SkipValuesProperty = DependencyProperty.Register(nameof(SkipValues), typeof(DoubleCollection), typeof(LinearTickMarkMajor), new PropertyMetadata(default(DoubleCollection)));

		/// <summary>Gets or sets the values that should not be rendered.</summary>
		public DoubleCollection SkipValues {
			get { return (DoubleCollection)this.GetValue(SkipValuesProperty); }
			set { this.SetValue(SkipValuesProperty, value); }
		}

		/// <summary>Identifies the <see cref="StartValue"/> dependency property.</summary>
		public static readonly DependencyProperty StartValueProperty = DependencyProperty.Register(nameof(StartValue), typeof(double), typeof(LinearTickMarkMajor), new PropertyMetadata(double.NaN));

		/// <summary>Gets or sets the first value that should be rendered.</summary>
		public double StartValue {
			get { return (double)this.GetValue(StartValueProperty); }
			set { this.SetValue(StartValueProperty, value); }
		}

		static LinearTickMarkMajor() {
			TickMarkAscentProperty.OverrideMetadata(typeof(LinearTickMarkMajor), new PropertyMetadata(Unit.Pixel(8)));
			TickMarkExtentProperty.OverrideMetadata(typeof(LinearTickMarkMajor), new PropertyMetadata(Unit.Pixel(3)));
		}
	}

	/// <summary>Tick marks at each minor interval on a linear tick set.</summary>
	public class LinearTickMarkMinor : LinearTickMarkBase {
		/// <summary>Identifies the <see cref="EndValue"/> dependency property.</summary>
		public static readonly DependencyProperty EndValueProperty = DependencyProperty.Register(nameof(EndValue), typeof(double), typeof(LinearTickMarkMinor), new PropertyMetadata(double.NaN));

		/// <summary>Gets or sets the last value that should be rendered.</summary>
		public double EndValue {
			get { return (double)this.GetValue(EndValueProperty); }
			set { this.SetValue(EndValueProperty, value); }
		}

		/// <summary>Identifies the <see cref="SkipValues"/> dependency property.</summary>
		public static readonly DependencyProperty SkipValuesProperty = DependencyProperty.Register(nameof(SkipValues), typeof(DoubleCollection), typeof(LinearTickMarkMinor), new PropertyMetadata(default(DoubleCollection)));

		/// <summary>Gets or sets the values that should not be rendered.</summary>
		public DoubleCollection SkipValues {
			get { return (DoubleCollection)this.GetValue(SkipValuesProperty); }
			set { this.SetValue(SkipValuesProperty, value); }
		}

		/// <summary>Identifies the <see cref="StartValue"/> dependency property.</summary>
		public static readonly DependencyProperty StartValueProperty = DependencyProperty.Register(nameof(StartValue), typeof(double), typeof(LinearTickMarkMinor), new PropertyMetadata(double.NaN));

		/// <summary>Gets or sets the first value that should be rendered.</summary>
		public double StartValue {
			get { return (double)this.GetValue(StartValueProperty); }
			set { this.SetValue(StartValueProperty, value); }
		}

		static LinearTickMarkMinor() {
			TickMarkAscentProperty.OverrideMetadata(typeof(LinearTickMarkMinor), new PropertyMetadata(Unit.Pixel(4)));
			TickMarkExtentProperty.OverrideMetadata(typeof(LinearTickMarkMinor), new PropertyMetadata(Unit.Pixel(2)));
		}
	}

	/// <summary>A tick mark at one value on a linear tick set.</summary>
	public class LinearTickMarkCustom : LinearTickMarkBase {
		/// <summary>Identifies the <see cref="Value"/> dependency property.</summary>
		public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(nameof(Value), typeof(double), typeof(LinearTickMarkCustom), new PropertyMetadata(0.0));

		/// <summary>Gets or sets the value where the custom tick mark should be placed.</summary>
		public double Value {
			get { return (double)this.GetValue(ValueProperty); }
			set { this.SetValue(ValueProperty, value); }
		}
	}

	/// <summary>Tick labels at each major interval on a linear tick set.</summary>
	public class LinearTickLabelMajor : LinearTickLabelBase {
		/// <summary>Identifies the <see cref="EndValue"/> dependency property.</summary>
		public static readonly DependencyProperty EndValueProperty = DependencyProperty.Register(nameof(EndValue), typeof(double), typeof(LinearTickLabelMajor), new PropertyMetadata(double.NaN));

		/// <summary>Gets or sets the last value that should be rendered.</summary>
		public double EndValue {
			get { return (double)this.GetValue(EndValueProperty); }
			set { this.SetValue(EndValueProperty, value); }
		}

		/// <summary>Identifies the <see cref="MaximumTickVisibility"/> dependency property.</summary>
		public static readonly DependencyProperty MaximumTickVisibilityProperty = DependencyProperty.Register(nameof(MaximumTickVisibility), typeof(TickVisibility), typeof(LinearTickLabelMajor), new PropertyMetadata(TickVisibility.Hidden));

		/// <summary>Gets or sets a value indicating whether a tick should be rendered at the maximum value.</summary>
		public TickVisibility MaximumTickVisibility {
			get { return (TickVisibility)this.GetValue(MaximumTickVisibilityProperty); }
			set { this.SetValue(MaximumTickVisibilityProperty, value); }
		}

		/// <summary>Identifies the <see cref="MinimumTickVisibility"/> dependency property.</summary>
		public static readonly DependencyProperty MinimumTickVisibilityProperty = DependencyProperty.Register(nameof(MinimumTickVisibility), typeof(TickVisibility), typeof(LinearTickLabelMajor), new PropertyMetadata(TickVisibility.Hidden));

		/// <summary>Gets or sets a value indicating whether a tick should be rendered at the minimum value.</summary>
		public TickVisibility MinimumTickVisibility {
			get { return (TickVisibility)this.GetValue(MinimumTickVisibilityProperty); }
			set { this.SetValue(MinimumTickVisibilityProperty, value); }
		}

		/// <summary>Identifies the <see cref="SkipValues"/> dependency property.</summary>
		public static readonly DependencyProperty SkipValuesProperty = DependencyProperty.Register(nameof(SkipValues), typeof(DoubleCollection), typeof(LinearTickLabelMajor), new PropertyMetadata(default(DoubleCollection)));

		/// <summary>Gets or sets the values that should not be rendered.</summary>
		public DoubleCollection SkipValues {
			get { return (DoubleCollection)this.GetValue(SkipValuesProperty); }
			set { this.SetValue(SkipValuesProperty, value); }
		}

		/// <summary>Identifies the <see cref="StartValue"/> dependency property.</summary>
		public static readonly DependencyProperty StartValueProperty = DependencyProperty.Register(nameof(StartValue), typeof(double), typeof(LinearTickLabelMajor), new PropertyMetadata(double.NaN));

		/// <summary>Gets or sets the first value that should be rendered.</summary>
		public double StartValue {
			get { return (double)this.GetValue(StartValueProperty); }
			set { this.SetValue(StartValueProperty, value); }
		}
	}

	/// <summary>Tick labels at each minor interval on a linear tick set.</summary>
	public class LinearTickLabelMinor : LinearTickLabelBase {
		/// <summary>Identifies the <see cref="EndValue"/> dependency property.</summary>
		public static readonly DependencyProperty EndValueProperty = DependencyProperty.Register(nameof(EndValue), typeof(double), typeof(LinearTickLabelMinor), new PropertyMetadata(double.NaN));

		/// <summary>Gets or sets the last value that should be rendered.</summary>
		public double EndValue {
			get { return (double)this.GetValue(EndValueProperty); }
			set { this.SetValue(EndValueProperty, value); }
		}

		/// <summary>Identifies the <see cref="SkipValues"/> dependency property.</summary>
		public static readonly DependencyProperty SkipValuesProperty = DependencyProperty.Register(nameof(SkipValues), typeof(DoubleCollection), typeof(LinearTickLabelMinor), new PropertyMetadata(default(DoubleCollection)));

		/// <summary>Gets or sets the values that should not be rendered.</summary>
		public DoubleCollection SkipValues {
			get { return (DoubleCollection)this.GetValue(SkipValuesProperty); }
			set { this.SetValue(SkipValuesProperty, value); }
		}

		/// <summary>Identifies the <see cref="StartValue"/> dependency property.</summary>
		public static readonly DependencyProperty StartValueProperty = DependencyProperty.Register(nameof(StartValue), typeof(double), typeof(LinearTickLabelMinor), new PropertyMetadata(double.NaN));

		/// <summary>Gets or sets the first value that should be rendered.</summary>
		public double StartValue {
			get { return (double)this.GetValue(StartValueProperty); }
			set { this.SetValue(StartValueProperty, value); }
		}
	}

	/// <summary>A tick label at one value on a linear tick set.</summary>
	public class LinearTickLabelCustom : LinearTickLabelBase {
		/// <summary>Identifies the <see cref="Text"/> dependency property.</summary>
		public static readonly DependencyProperty TextProperty = DependencyProperty.Register(nameof(Text), typeof(string), typeof(LinearTickLabelCustom), new PropertyMetadata(default(string)));

		/// <summary>Gets or sets the text that should be rendered at the specified value.</summary>
		public string Text {
			get { return (string)this.GetValue(TextProperty); }
			set { this.SetValue(TextProperty, value); }
		}

		/// <summary>Identifies the <see cref="Value"/> dependency property.</summary>
		public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(nameof(Value), typeof(double), typeof(LinearTickLabelCustom), new PropertyMetadata(0.0));

		/// <summary>Gets or sets the value where the custom tick label should be placed.</summary>
		public double Value {
			get { return (double)this.GetValue(ValueProperty); }
			set { this.SetValue(ValueProperty, value); }
		}
	}
}
