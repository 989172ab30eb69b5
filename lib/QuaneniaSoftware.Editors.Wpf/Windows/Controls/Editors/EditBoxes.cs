// Stand-in for the newer editors library, which this repository lacks: only the members its callers use.
using System;
using System.Windows;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors {

	/// <summary>Specifies the pre-defined style applied to the picker within a <see cref="ByteEditBox"/> popup.</summary>
	public enum ByteEditBoxPickerKind {
		/// <summary>The popup picker style.</summary>
		Default,
		/// <summary>The calculator popup picker style.</summary>
		Calculator,
	}

	/// <summary>Edits a nullable <see cref="byte"/> value.</summary>
	public class ByteEditBox : PartEditBoxBase<byte?> {

		/// <summary>Identifies the <see cref="CalculatorPopupPickerStyle"/> dependency property.</summary>
		public static readonly DependencyProperty CalculatorPopupPickerStyleProperty = DependencyProperty.Register(nameof(CalculatorPopupPickerStyle), typeof(Style), typeof(ByteEditBox), new PropertyMetadata(null));

		/// <summary>Gets or sets the popup picker style that uses a calculator.</summary>
		public Style CalculatorPopupPickerStyle {
			get { return (Style)this.GetValue(CalculatorPopupPickerStyleProperty); }
			set { this.SetValue(CalculatorPopupPickerStyleProperty, value); }
		}

		/// <summary>Identifies the <see cref="LargeChange"/> dependency property.</summary>
		public static readonly DependencyProperty LargeChangeProperty = DependencyProperty.Register(nameof(LargeChange), typeof(byte), typeof(ByteEditBox), new PropertyMetadata((byte)10));

		/// <summary>Gets or sets the large change value.</summary>
		public byte LargeChange {
			get { return (byte)this.GetValue(LargeChangeProperty); }
			set { this.SetValue(LargeChangeProperty, value); }
		}

		/// <summary>Identifies the <see cref="Maximum"/> dependency property.</summary>
		public static readonly DependencyProperty MaximumProperty = DependencyProperty.Register(nameof(Maximum), typeof(byte), typeof(ByteEditBox), new PropertyMetadata(byte.MaxValue));

		/// <summary>Gets or sets the highest possible value.</summary>
		public byte Maximum {
			get { return (byte)this.GetValue(MaximumProperty); }
			set { this.SetValue(MaximumProperty, value); }
		}

		/// <summary>Identifies the <see cref="Minimum"/> dependency property.</summary>
		public static readonly DependencyProperty MinimumProperty = DependencyProperty.Register(nameof(Minimum), typeof(byte), typeof(ByteEditBox), new PropertyMetadata(byte.MinValue));

		/// <summary>Gets or sets the lowest possible value.</summary>
		public byte Minimum {
			get { return (byte)this.GetValue(MinimumProperty); }
			set { this.SetValue(MinimumProperty, value); }
		}

		/// <summary>Identifies the <see cref="PickerKind"/> dependency property.</summary>
		public static readonly DependencyProperty PickerKindProperty = DependencyProperty.Register(nameof(PickerKind), typeof(ByteEditBoxPickerKind), typeof(ByteEditBox), new PropertyMetadata(ByteEditBoxPickerKind.Default));

		/// <summary>Gets or sets the kind of picker shown within the popup.</summary>
		public ByteEditBoxPickerKind PickerKind {
			get { return (ByteEditBoxPickerKind)this.GetValue(PickerKindProperty); }
			set { this.SetValue(PickerKindProperty, value); }
		}

		/// <summary>Identifies the <see cref="SmallChange"/> dependency property.</summary>
		public static readonly DependencyProperty SmallChangeProperty = DependencyProperty.Register(nameof(SmallChange), typeof(byte), typeof(ByteEditBox), new PropertyMetadata((byte)1));

		/// <summary>Gets or sets the small change value.</summary>
		public byte SmallChange {
			get { return (byte)this.GetValue(SmallChangeProperty); }
			set { this.SetValue(SmallChangeProperty, value); }
		}

	}

	/// <summary>Edits a nullable <see cref="short"/> value.</summary>
	public class Int16EditBox : PartEditBoxBase<short?> { }

	/// <summary>Edits a nullable <see cref="float"/> value.</summary>
	public class SingleEditBox : PartEditBoxBase<float?> { }

	/// <summary>Edits the date part of a <see cref="DateTime"/> value.</summary>
	public class DateEditBox : DateTimeEditBox { }

	/// <summary>Edits the time part of a <see cref="DateTime"/> value.</summary>
	public class TimeEditBox : DateTimeEditBox { }

}
