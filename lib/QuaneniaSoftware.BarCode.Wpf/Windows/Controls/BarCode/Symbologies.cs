// Stand-in for the bar code library, which this repository lacks: only the members its callers use; no rendering or encoding.
namespace QuaneniaSoftware.Windows.Controls.BarCode {
	using System.Windows;

	/// <summary>The Codabar symbology.</summary>
	public class CodabarSymbology : LinearBarCodeSymbology {
		/// <summary>Identifies the <see cref="AreStartStopCharactersVisible"/> dependency property.</summary>
		public static readonly DependencyProperty AreStartStopCharactersVisibleProperty = DependencyProperty.Register(nameof(AreStartStopCharactersVisible), typeof(bool), typeof(CodabarSymbology), new PropertyMetadata(false));

		/// <summary>Gets or sets a value indicating whether the start/stop characters are visible in the displayed value.</summary>
		public bool AreStartStopCharactersVisible {
			get { return (bool)this.GetValue(AreStartStopCharactersVisibleProperty); }
			set { this.SetValue(AreStartStopCharactersVisibleProperty, value); }
		}

		/// <inheritdoc/>
		public override string DisplayName { get { return "Codabar"; } }
	}

	/// <summary>The Code 128 symbology.</summary>
	public class Code128Symbology : LinearBarCodeSymbology {
		/// <inheritdoc/>
		public override string DisplayName { get { return "Code 128"; } }
	}

	/// <summary>The Code 39 symbology.</summary>
	public class Code39Symbology : LinearBarCodeSymbology {
		/// <summary>Identifies the <see cref="AreStartStopCharactersVisible"/> dependency property.</summary>
		public static readonly DependencyProperty AreStartStopCharactersVisibleProperty = DependencyProperty.Register(nameof(AreStartStopCharactersVisible), typeof(bool), typeof(Code39Symbology), new PropertyMetadata(false, OnDisplayPropertyValueChanged));

		/// <summary>Gets or sets a value indicating whether the start/stop characters (*) are visible in the displayed value.</summary>
		public bool AreStartStopCharactersVisible {
			get { return (bool)this.GetValue(AreStartStopCharactersVisibleProperty); }
			set { this.SetValue(AreStartStopCharactersVisibleProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsChecksumEnabled"/> dependency property.</summary>
		public static readonly DependencyProperty IsChecksumEnabledProperty = DependencyProperty.Register(nameof(IsChecksumEnabled), typeof(bool), typeof(Code39Symbology), new PropertyMetadata(false));

		/// <summary>Gets or sets a value indicating whether the optional checksum should be added.</summary>
		public bool IsChecksumEnabled {
			get { return (bool)this.GetValue(IsChecksumEnabledProperty); }
			set { this.SetValue(IsChecksumEnabledProperty, value); }
		}

		/// <inheritdoc/>
		public override string DisplayName { get { return "Code 39"; } }

		/// <summary>Returns the value, between the start/stop characters (*) when they are visible.</summary>
		protected override string GetDisplayValue() {
			return (this.AreStartStopCharactersVisible ? "*" + this.Value + "*" : this.Value);
		}

		private static void OnDisplayPropertyValueChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e) {
			((Code39Symbology)obj).OnValueChanged();
		}
	}

	/// <summary>The Code 39 Extended symbology, which also encodes lowercase letters and symbols.</summary>
	public class Code39ExtendedSymbology : Code39Symbology {
		/// <inheritdoc/>
		public override string DisplayName { get { return "Code 39 Extended"; } }
	}

	/// <summary>The Code 93 symbology.</summary>
	public class Code93Symbology : LinearBarCodeSymbology {
		/// <summary>Identifies the <see cref="AreStartStopCharactersVisible"/> dependency property.</summary>
		public static readonly DependencyProperty AreStartStopCharactersVisibleProperty = DependencyProperty.Register(nameof(AreStartStopCharactersVisible), typeof(bool), typeof(Code93Symbology), new PropertyMetadata(false, OnDisplayPropertyValueChanged));

		/// <summary>Gets or sets a value indicating whether the start/stop characters (*) are visible in the displayed value.</summary>
		public bool AreStartStopCharactersVisible {
			get { return (bool)this.GetValue(AreStartStopCharactersVisibleProperty); }
			set { this.SetValue(AreStartStopCharactersVisibleProperty, value); }
		}

		/// <inheritdoc/>
		public override string DisplayName { get { return "Code 93"; } }

		/// <summary>Returns the value, between the start/stop characters (*) when they are visible.</summary>
		protected override string GetDisplayValue() {
			return (this.AreStartStopCharactersVisible ? "*" + this.Value + "*" : this.Value);
		}

		private static void OnDisplayPropertyValueChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e) {
			((Code93Symbology)obj).OnValueChanged();
		}
	}

	/// <summary>The Code 93 Extended symbology, which also encodes lowercase letters and symbols.</summary>
	public class Code93ExtendedSymbology : Code93Symbology {
		/// <inheritdoc/>
		public override string DisplayName { get { return "Code 93 Extended"; } }
	}

	/// <summary>The EAN-13 symbology.</summary>
	public class Ean13Symbology : LinearBarCodeSymbology {
		/// <inheritdoc/>
		public override string DisplayName { get { return "EAN-13"; } }
	}

	/// <summary>The EAN-8 symbology.</summary>
	public class Ean8Symbology : LinearBarCodeSymbology {
		/// <inheritdoc/>
		public override string DisplayName { get { return "EAN-8"; } }
	}

	/// <summary>The Interleaved 2 of 5 symbology.</summary>
	public class Interleaved2of5Symbology : LinearBarCodeSymbology {
		/// <summary>Identifies the <see cref="IsChecksumEnabled"/> dependency property.</summary>
		public static readonly DependencyProperty IsChecksumEnabledProperty = DependencyProperty.Register(nameof(IsChecksumEnabled), typeof(bool), typeof(Interleaved2of5Symbology), new PropertyMetadata(false));

		/// <summary>Gets or sets a value indicating whether the optional checksum should be added.</summary>
		public bool IsChecksumEnabled {
			get { return (bool)this.GetValue(IsChecksumEnabledProperty); }
			set { this.SetValue(IsChecksumEnabledProperty, value); }
		}

		/// <inheritdoc/>
		public override string DisplayName { get { return "Interleaved 2 of 5"; } }
	}

	/// <summary>The POSTNET symbology.</summary>
	public class PostnetSymbology : LinearBarCodeSymbology {
		/// <inheritdoc/>
		public override string DisplayName { get { return "POSTNET"; } }
	}

	/// <summary>The UPC-A symbology.</summary>
	public class UpcASymbology : LinearBarCodeSymbology {
		/// <inheritdoc/>
		public override string DisplayName { get { return "UPC-A"; } }
	}

	/// <summary>The UPC-E symbology.</summary>
	public class UpcESymbology : LinearBarCodeSymbology {
		/// <inheritdoc/>
		public override string DisplayName { get { return "UPC-E"; } }
	}

	/// <summary>The QR Code symbology.</summary>
	public class QrCodeSymbology : Grid2DBarCodeSymbology {
		/// <summary>Identifies the <see cref="EciMode"/> dependency property.</summary>
		public static readonly DependencyProperty EciModeProperty = DependencyProperty.Register(nameof(EciMode), typeof(int?), typeof(QrCodeSymbology), new PropertyMetadata(default(int?)));

		/// <summary>Gets or sets the Extended Channel Interpretation (ECI) mode used to encode the specified value, when the QrCodeSymbology.EncodingMode resolves to QrEncodingMode.Binary.</summary>
		public int? EciMode {
			get { return (int?)this.GetValue(EciModeProperty); }
			set { this.SetValue(EciModeProperty, value); }
		}

		/// <summary>Identifies the <see cref="EncodingMode"/> dependency property.</summary>
		public static readonly DependencyProperty EncodingModeProperty = DependencyProperty.Register(nameof(EncodingMode), typeof(QrEncodingMode?), typeof(QrCodeSymbology), new PropertyMetadata(default(QrEncodingMode?)));

		/// <summary>Gets or sets the mode used to encode the specified value.</summary>
		public QrEncodingMode? EncodingMode {
			get { return (QrEncodingMode?)this.GetValue(EncodingModeProperty); }
			set { this.SetValue(EncodingModeProperty, value); }
		}

		/// <summary>Identifies the <see cref="ErrorCorrectionLevel"/> dependency property.</summary>
		public static readonly DependencyProperty ErrorCorrectionLevelProperty = DependencyProperty.Register(nameof(ErrorCorrectionLevel), typeof(QrErrorCorrectionLevel), typeof(QrCodeSymbology), new PropertyMetadata(QrErrorCorrectionLevel.Low));

		/// <summary>Gets or sets the amount of data loss that can occur on a symbol before it becomes unreadable.</summary>
		public QrErrorCorrectionLevel ErrorCorrectionLevel {
			get { return (QrErrorCorrectionLevel)this.GetValue(ErrorCorrectionLevelProperty); }
			set { this.SetValue(ErrorCorrectionLevelProperty, value); }
		}

		/// <summary>Identifies the <see cref="MaskIndex"/> dependency property.</summary>
		public static readonly DependencyProperty MaskIndexProperty = DependencyProperty.Register(nameof(MaskIndex), typeof(int?), typeof(QrCodeSymbology), new PropertyMetadata(default(int?)));

		/// <summary>Gets or sets the mask applied to the symbol.</summary>
		public int? MaskIndex {
			get { return (int?)this.GetValue(MaskIndexProperty); }
			set { this.SetValue(MaskIndexProperty, value); }
		}

		/// <summary>Identifies the <see cref="Version"/> dependency property.</summary>
		public static readonly DependencyProperty VersionProperty = DependencyProperty.Register(nameof(Version), typeof(int?), typeof(QrCodeSymbology), new PropertyMetadata(default(int?)));

		/// <summary>Gets or sets the version of the symbol.</summary>
		public int? Version {
			get { return (int?)this.GetValue(VersionProperty); }
			set { this.SetValue(VersionProperty, value); }
		}

		/// <inheritdoc/>
		public override string DisplayName { get { return "QR Code"; } }
	}
}
