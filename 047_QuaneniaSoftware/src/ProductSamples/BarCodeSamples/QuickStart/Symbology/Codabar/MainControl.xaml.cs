namespace QuaneniaSoftware.ProductSamples.BarCodeSamples.QuickStart.Symbology.Codabar
{
	using QuaneniaSoftware.Windows.Data;
	using SampleBrowser;
	using System;
	using System.Linq;

	/// <summary>
	/// Represents a sample product screen.
	/// </summary>
	public partial class MainControl : ProductItemControl
	{
		/// <summary>
		/// Static, so one provider serves every instance of this quick start and the enum is read
		/// once.
		/// </summary>
		private static EnumValueProvider linearBarCodeValueDisplayStyleProvider = new EnumValueProvider(typeof(QuaneniaSoftware.Windows.Controls.BarCode.LinearBarCodeValueDisplayStyle));

		/// <summary>
		/// Initializes a new instance of the MainControl class.
		/// </summary>
		public MainControl() {
			this.InitializeComponent();
		}

		/// <summary>
		/// Gets an array of <see cref="Enum"/> values for a ComboBox.
		/// </summary>
		public static Enum[] LinearBarCodeValueDisplayStyleValues {
			// A fresh array per read, so a caller altering it cannot change the provider's values.
			get { return linearBarCodeValueDisplayStyleProvider.EnumValues.ToArray(); }
		}
	}
}
