using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Threading;
using QuaneniaSoftware.SampleBrowser;
using QuaneniaSoftware.Windows.Controls.Gauge.Primitives;

namespace QuaneniaSoftware.ProductSamples.GaugeSamples.QuickStart.LinearGaugeDampening {

	/// <summary>Interaction logic for MainControl.xaml</summary>
	public partial class MainControl : ProductItemControl {

		/// <summary>
		/// Counts ticks so that every tenth one, starting with the very first, gets the larger
		/// step.
		/// </summary>
		private int randomCounter;
		private Random randomGenerator;
		private DispatcherTimer timer;


		/// <summary>Initializes a new instance of the <see cref="MainControl"/> class.</summary>
		public MainControl() {
			// Required to initialize variables
			this.InitializeComponent();

			// This initialization will simulate the value changing
			this.randomCounter = 0;
			this.randomGenerator = new Random();
			// A DispatcherTimer raises Tick on the UI thread, so the handler can set the marker
			// directly.
			this.timer = new DispatcherTimer();
			// Every 200 ms the marker moves by a random step in [-3, 3), or [-9, 9) on every tenth
			// tick.
			this.timer.Interval = new TimeSpan(0, 0, 0, 0, 200);
			this.timer.Tick += new EventHandler(this.OnTimerTick);
			this.timer.IsEnabled = true;
		}

		/// <summary>Occurs when the timer interval elapses.</summary>
		/// <param name="sender">The object that triggered the event.</param>
		/// <param name="e">An <see cref="EventArgs"/> that contains the event data.</param>
		private void OnTimerTick(object sender, EventArgs e) {
			// Get a random value
			double value = this.randomGenerator.NextDouble() * 6 - 3;

			// Occasionally apply a large value
			if (this.randomCounter++ % 10 == 0) value *= 3;

			// Apply the value
			this.marker.Value += value;
		}
		
	}

}
