using QuaneniaSoftware.SampleBrowser;
using QuaneniaSoftware.Windows.Controls.Gauge;
using System;

namespace QuaneniaSoftware.ProductSamples.GaugeSamples.QuickStart.CircularGaugeDampening {
  /// <summary>
  /// The main control.
  /// </summary>
  public partial class MainControl : ProductItemControl {
    private int counter;
    private Random random;
    private System.Windows.Threading.DispatcherTimer timer;

    /// <summary>
    /// Initializes a new MainControl.
    /// </summary>
    public MainControl() : base() {
      this.InitializeComponent();

      this.counter = 0;
      this.random = new Random();
      this.timer = new System.Windows.Threading.DispatcherTimer();
      this.timer.Interval = TimeSpan.FromMilliseconds(200);
      this.timer.Tick += new EventHandler(OnTimerTick);
      this.timer.IsEnabled = true;
    }

    /// <summary>
    /// Handles the Tick event of the timer control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
    private void OnTimerTick(object sender, EventArgs e) {
      // NextDouble is in [0, 1), so delta falls in [-3, 3).
      double delta = (random.NextDouble() * 6) - 3;
      // On every tenth tick (counter 0, 10, 20, ...) the step is tripled to [-9, 9), giving a
      // larger jump every 2 seconds.
      if (0 == (counter++ % 10))
        delta *= 3;

      // The step is added to the current value, so the reading wanders rather than resetting each
      // tick.
      needle.Value += delta;
    }
  }
}
