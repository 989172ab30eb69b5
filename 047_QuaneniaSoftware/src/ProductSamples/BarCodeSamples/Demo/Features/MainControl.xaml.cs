namespace QuaneniaSoftware.ProductSamples.BarCodeSamples.Demo.Features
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
		/// Static, so the enum values are gathered once for the type and shared by every instance
		/// of this screen.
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
			// ToArray copies on every read, so changes to the returned array never reach the
			// shared provider.
			get { return linearBarCodeValueDisplayStyleProvider.EnumValues.ToArray(); }
		}
	}
}
