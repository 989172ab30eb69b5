// Stand-in members of the newer calculator generation that the Editors designer (007) names: values only.
namespace QuaneniaSoftware.Windows.Controls.Editors {
	using System.Windows;

	public partial class Calculator {

		/// <summary>Identifies the <see cref="AcceptsEscape"/> dependency property.</summary>
		public static readonly DependencyProperty AcceptsEscapeProperty = DependencyProperty.Register(nameof(AcceptsEscape), typeof(bool), typeof(Calculator), new PropertyMetadata(true));

		/// <summary>Gets or sets whether the Escape key clears the calculator's current entry and value.</summary>
		public bool AcceptsEscape {
			get { return (bool)this.GetValue(AcceptsEscapeProperty); }
			set { this.SetValue(AcceptsEscapeProperty, value); }
		}

		/// <summary>Identifies the <see cref="DigitButtonStyle"/> dependency property.</summary>
		public static readonly DependencyProperty DigitButtonStyleProperty = DependencyProperty.Register(nameof(DigitButtonStyle), typeof(Style), typeof(Calculator), new PropertyMetadata(null));

		/// <summary>Gets or sets the style of the digit buttons.</summary>
		public Style DigitButtonStyle {
			get { return (Style)this.GetValue(DigitButtonStyleProperty); }
			set { this.SetValue(DigitButtonStyleProperty, value); }
		}

		/// <summary>Identifies the <see cref="DisplayFontSize"/> dependency property.</summary>
		public static readonly DependencyProperty DisplayFontSizeProperty = DependencyProperty.Register(nameof(DisplayFontSize), typeof(double), typeof(Calculator), new PropertyMetadata(double.NaN));

		/// <summary>Gets or sets the display font size.</summary>
		public double DisplayFontSize {
			get { return (double)this.GetValue(DisplayFontSizeProperty); }
			set { this.SetValue(DisplayFontSizeProperty, value); }
		}

		/// <summary>Identifies the <see cref="DisplayText"/> dependency property.</summary>
		public static readonly DependencyProperty DisplayTextProperty = DependencyProperty.Register(nameof(DisplayText), typeof(string), typeof(Calculator), new PropertyMetadata(null));

		/// <summary>Gets or sets the text that represents the calculator output.</summary>
		public string DisplayText {
			get { return (string)this.GetValue(DisplayTextProperty); }
			set { this.SetValue(DisplayTextProperty, value); }
		}

		/// <summary>Identifies the <see cref="HasDisplay"/> dependency property.</summary>
		public static readonly DependencyProperty HasDisplayProperty = DependencyProperty.Register(nameof(HasDisplay), typeof(bool), typeof(Calculator), new PropertyMetadata(true));

		/// <summary>Gets or sets whether the calculator output is displayed.</summary>
		public bool HasDisplay {
			get { return (bool)this.GetValue(HasDisplayProperty); }
			set { this.SetValue(HasDisplayProperty, value); }
		}

		/// <summary>Identifies the <see cref="HasMemoryButtons"/> dependency property.</summary>
		public static readonly DependencyProperty HasMemoryButtonsProperty = DependencyProperty.Register(nameof(HasMemoryButtons), typeof(bool), typeof(Calculator), new PropertyMetadata(true));

		/// <summary>Gets or sets whether the memory buttons are displayed.</summary>
		public bool HasMemoryButtons {
			get { return (bool)this.GetValue(HasMemoryButtonsProperty); }
			set { this.SetValue(HasMemoryButtonsProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsOutOfRange"/> dependency property.</summary>
		public static readonly DependencyProperty IsOutOfRangeProperty = DependencyProperty.Register(nameof(IsOutOfRange), typeof(bool), typeof(Calculator), new PropertyMetadata(false));

		/// <summary>Gets or sets whether the calculated value is outside the Minimum and Maximum range.</summary>
		public bool IsOutOfRange {
			get { return (bool)this.GetValue(IsOutOfRangeProperty); }
			set { this.SetValue(IsOutOfRangeProperty, value); }
		}

		/// <summary>Identifies the <see cref="Maximum"/> dependency property.</summary>
		public static readonly DependencyProperty MaximumProperty = DependencyProperty.Register(nameof(Maximum), typeof(double?), typeof(Calculator), new PropertyMetadata(null));

		/// <summary>Gets or sets the highest possible value.</summary>
		public double? Maximum {
			get { return (double?)this.GetValue(MaximumProperty); }
			set { this.SetValue(MaximumProperty, value); }
		}

		/// <summary>Identifies the <see cref="MemoryButtonStyle"/> dependency property.</summary>
		public static readonly DependencyProperty MemoryButtonStyleProperty = DependencyProperty.Register(nameof(MemoryButtonStyle), typeof(Style), typeof(Calculator), new PropertyMetadata(null));

		/// <summary>Gets or sets the style of the memory buttons.</summary>
		public Style MemoryButtonStyle {
			get { return (Style)this.GetValue(MemoryButtonStyleProperty); }
			set { this.SetValue(MemoryButtonStyleProperty, value); }
		}

		/// <summary>Identifies the <see cref="Minimum"/> dependency property.</summary>
		public static readonly DependencyProperty MinimumProperty = DependencyProperty.Register(nameof(Minimum), typeof(double?), typeof(Calculator), new PropertyMetadata(null));

		/// <summary>Gets or sets the lowest possible value.</summary>
		public double? Minimum {
			get { return (double?)this.GetValue(MinimumProperty); }
			set { this.SetValue(MinimumProperty, value); }
		}

		/// <summary>Identifies the <see cref="OperationButtonStyle"/> dependency property.</summary>
		public static readonly DependencyProperty OperationButtonStyleProperty = DependencyProperty.Register(nameof(OperationButtonStyle), typeof(Style), typeof(Calculator), new PropertyMetadata(null));

		/// <summary>Gets or sets the style of the operation buttons.</summary>
		public Style OperationButtonStyle {
			get { return (Style)this.GetValue(OperationButtonStyleProperty); }
			set { this.SetValue(OperationButtonStyleProperty, value); }
		}
	}
}
