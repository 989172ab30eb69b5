namespace QuaneniaSoftware.ProductSamples.ChartsSamples.QuickStart.XY.GroupedAxis {
	using System.Collections.Generic;
	using QuaneniaSoftware.SampleBrowser;

	/// <summary>
	/// Represents the main user control for this sample (listed in the product data): fruits on an axis grouped by name.
	/// </summary>
	public partial class MainControl : ProductItemControl {

		private readonly List<Fruit> fruits = new List<Fruit>() {
			new Fruit("Apple", "Red", 52),
			new Fruit("Banana", "Yellow", 89),
			new Fruit("Grape", "Green", 69),
			new Fruit("Orange", "Orange", 47),
		};

		/// <summary>
		/// Initializes a new instance of the <see cref="MainControl"/> class.
		/// </summary>
		public MainControl() {
			InitializeComponent();
		}

		/// <summary>
		/// Gets the fruits the chart shows.
		/// </summary>
		public List<Fruit> Fruits {
			get { return this.fruits; }
		}
	}
}
