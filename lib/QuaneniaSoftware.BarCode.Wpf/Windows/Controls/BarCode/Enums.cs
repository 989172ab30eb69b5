// Stand-in for the bar code library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Controls.BarCode {

	/// <summary>Specifies how a linear bar code displays its value.</summary>
	public enum LinearBarCodeValueDisplayStyle {
		/// <summary>The value is not displayed.</summary>
		None,
		/// <summary>The value is displayed above the bars.</summary>
		Top,
		/// <summary>The value is displayed below the bars.</summary>
		Bottom,
	}

	/// <summary>Specifies the mode a QR Code symbol encodes its value in.</summary>
	public enum QrEncodingMode {
		/// <summary>Digits only.</summary>
		Numeric,
		/// <summary>Digits, uppercase letters and a few symbols.</summary>
		Alphanumeric,
		/// <summary>Any bytes.</summary>
		Binary,
	}

	/// <summary>Specifies the amount of data loss a QR Code symbol can suffer before it becomes unreadable.</summary>
	public enum QrErrorCorrectionLevel {
		/// <summary>About 7% of the symbol can be restored.</summary>
		Low,
		/// <summary>About 15% of the symbol can be restored.</summary>
		Medium,
		/// <summary>About 25% of the symbol can be restored.</summary>
		Quartile,
		/// <summary>About 30% of the symbol can be restored.</summary>
		High,
	}
}
