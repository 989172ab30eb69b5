using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using QuaneniaSoftware.SampleBrowser;
using QuaneniaSoftware.Windows.Controls.Gauge;
using QuaneniaSoftware.Windows.Controls.Gauge.Primitives;
using QuaneniaSoftware.Windows.Media;

namespace QuaneniaSoftware.ProductSamples.GaugeSamples.QuickStart.ProceduralGauge {

	/// <summary>Interaction logic for MainControl.xaml</summary>
	public partial class MainControl : ProductItemControl {

		/// <summary>
		/// Shared by the gauge's LayoutTransform and the scale slider binding; both axes get the
		/// same factor.
		/// </summary>
		private ScaleTransform scaleTransform = new ScaleTransform(1, 1);

		/// <summary>Initializes a new instance of the <see cref="MainControl"/> class.</summary>
		public MainControl() {
			// Required to initialize variables
			this.InitializeComponent();

			// Wait until everything is loaded to procedurally instiantiate a gauge
			this.Loaded += new RoutedEventHandler(this.OnLoaded);
		}

		/// <summary>Occurs when the layout and rendering has completed.</summary>
		/// <param name="sender">The object that triggered the event.</param>
		/// <param name="e">An <see cref="EventArgs"/> that contains the event data.</param>
		private void OnLoaded(object sender, EventArgs e) {
			// Create the gauge
			var gauge = new CircularGauge();
			gauge.Width = 220;
			gauge.Height = 220;
			// Half of the 220 width and height, so the gauge fills its box.
			gauge.Radius = 110;
			gauge.HorizontalAlignment = HorizontalAlignment.Left;
			gauge.Background = new SolidColorBrush(Color.FromArgb(255, 238, 238, 227));
			gauge.RimBrush = new SolidColorBrush(Color.FromArgb(255, 244, 243, 248));
			gauge.FrameType = CircularFrameType.SemiCircularArc270;
			gauge.IsBackgroundEffectEnabled = false;
			// LayoutTransform rather than RenderTransform, so the panel reflows around the scaled
			// size (110 to 440 pixels for the slider's 0.5 to 2).
			gauge.LayoutTransform = scaleTransform;

			// Add the gauge to the target panel
			this.targetPanel.Children.Insert(0, gauge);

			// Create the scale
			var scale = new CircularScale();
			scale.Radius = 75;
			scale.StartAngle = 30;
			// The scale begins at 30 degrees and sweeps 330 degrees.
			scale.SweepAngle = 330;
			scale.BarExtent = 1;

			// Add the scale to the gauge
			gauge.Scales.Add(scale);

			// Create the tick set
			var tickSet = new CircularTickSet();
			tickSet.MajorInterval = 10;
			// Five minor steps of 2 fall within each major step of 10.
			tickSet.MinorInterval = 2;

			// Add the tick set to the scale
			scale.TickSets.Add(tickSet);

			// Add the ranges
			tickSet.Ranges.Add(new CircularRange() {
				ScalePlacement = ScalePlacement.Cross,
				StartValue = 80,
				EndValue = 100,
				HasDropShadow = false,
				StartExtent = 15,
				EndExtent = 15,
				Background = LinearGradientBrushExtension.CreateBrush(Colors.Red, Colors.DarkRed)
			});

			// The green 0-20 band has the same extent and placement as the red 80-100 band.
			tickSet.Ranges.Add(new CircularRange() {
				ScalePlacement = ScalePlacement.Cross,
				StartValue = 0,
				EndValue = 20,
				HasDropShadow = false,
				StartExtent = 15,
				EndExtent = 15,
				Background = LinearGradientBrushExtension.CreateBrush(Colors.Green, Colors.DarkGreen)
			});

			// Add a major tick
			tickSet.Ticks.Add(new CircularTickMarkMajor() {
				TickMarkExtent = 10,
				TickMarkAscent = 4,
				TickMarkType = TickMarkType.Cross,
				Background = LinearGradientBrushExtension.CreateBrush(Colors.Black, Colors.DarkGray, LinearGradientType.Radial)
			});

			// Add a minor tick
			tickSet.Ticks.Add(new CircularTickMarkMinor() {
				TickMarkExtent = 7,
				TickMarkAscent = 4,
				TickMarkType = TickMarkType.Tick,
				Background = LinearGradientBrushExtension.CreateBrush(Colors.Black, Colors.DarkGray, LinearGradientType.Radial)
			});

			// Add a label
			tickSet.Ticks.Add(new CircularTickLabelMajor() {
				Foreground = new SolidColorBrush(Color.FromArgb(255, 12, 9, 9)),
				FontSize = 10,
				ScalePlacement = ScalePlacement.Inside,
				ScaleOffset = 5,
				TextOrientation = TextOrientation.Horizontal
			});

			// Add the pointer
			var pointer = new CircularPointerNeedle() { 
				NeedleType = PointerNeedleType.PaddleFiredCannon, 
				PointerExtent = 75, 
				PointerAscent = 10, 
				Background = LinearGradientBrushExtension.CreateBrush(Color.FromArgb(255, 225, 97, 121), Color.FromArgb(255, 154, 18, 37))
			};
			tickSet.Pointers.Add(pointer);
			// Two-way, so the needle follows valueSlider (0-100, starting at 50), and any value
			// the pointer sets is written back to the slider.
			pointer.SetBinding(PointerBase.ValueProperty, new Binding("Value") { Source = this.valueSlider, Mode = BindingMode.TwoWay });

			// Add the pointer cap
			tickSet.Pointers.Add(new CircularPointerCap() { 
				PointerExtent = 25, 
				CapType = PointerCapType.Circular, 
				Background = new SolidColorBrush(Color.FromArgb(255, 154, 18, 37))});

			// Bind the scale transform
			var binding = new Binding("Value") { Source = this.scaleSlider };
			// One binding drives both axes, so the gauge keeps its aspect ratio.
			BindingOperations.SetBinding(this.scaleTransform, ScaleTransform.ScaleXProperty, binding);
			BindingOperations.SetBinding(this.scaleTransform, ScaleTransform.ScaleYProperty, binding);
		}

	}

}
