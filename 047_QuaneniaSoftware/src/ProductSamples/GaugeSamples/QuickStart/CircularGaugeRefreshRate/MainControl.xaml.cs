using QuaneniaSoftware.SampleBrowser;
using QuaneniaSoftware.Windows.Controls.Gauge;
using System;

namespace QuaneniaSoftware.ProductSamples.GaugeSamples.QuickStart.CircularGaugeRefreshRate {
  /// <summary>
  /// The main control.
  /// </summary>
  public partial class MainControl : ProductItemControl {
    private Random random;
    private System.Windows.Threading.DispatcherTimer timer;

    /// <summary>
    /// Initializes a new MainControl.
    /// </summary>
    public MainControl() : base() {
      this.InitializeComponent();

      this.random = new Random();
      this.timer = new System.Windows.Threading.DispatcherTimer();
      // 100 ms gives ten new readings per second.
      this.timer.Interval = TimeSpan.FromMilliseconds(100);
      this.timer.Tick += new EventHandler(OnTimerTick);
      this.timer.IsEnabled = true;
    }

    /// <summary>
    /// Handles the Tick event of the timer control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
    private void OnTimerTick(object sender, EventArgs e) {
      // Next(100) yields whole numbers 0 through 99, each replacing the previous reading.
      needle.Value = random.Next(100);
    }
  }
}
