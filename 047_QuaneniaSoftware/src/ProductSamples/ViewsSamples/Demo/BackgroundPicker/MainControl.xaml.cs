/*
 * Shows a palette of sixteen solid colors and previews thirteen brushes derived from whichever
 * color is selected. The constructor fills colorListBox and selects the first entry. UpdateBrushes
 * turns the selected color into a lighter and a darker variant, then writes one solid brush and
 * twelve two-stop gradients into the BrushData items of listBox. The IsLoaded flag, set by
 * OnLoaded and cleared by OnUnloaded, gates that work, so brushes are rebuilt only while the
 * control is loaded.
 */
namespace QuaneniaSoftware.ProductSamples.ViewsSamples.Demo.BackgroundPicker;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using QuaneniaSoftware.SampleBrowser;
using QuaneniaSoftware.Windows.Media;

public partial class MainControl : ProductItemControl
{

	/// <summary>
	/// Initializes a new instance of the <see cref="MainControl"/> class.
	/// </summary>
	public MainControl()
	{
		InitializeComponent();

		colorListBox.Items.Add(new SolidColorBrush(Color.FromArgb(255, 255, 106, 0)));
		colorListBox.Items.Add(new SolidColorBrush(Color.FromArgb(255, 127, 51, 0)));
		colorListBox.Items.Add(new SolidColorBrush(Color.FromArgb(255, 255, 178, 127)));
		colorListBox.Items.Add(new SolidColorBrush(Color.FromArgb(255, 127, 89, 63)));
		colorListBox.Items.Add(new SolidColorBrush(Color.FromArgb(255, 255, 0, 0)));
		colorListBox.Items.Add(new SolidColorBrush(Color.FromArgb(255, 127, 0, 0)));
		colorListBox.Items.Add(new SolidColorBrush(Color.FromArgb(255, 255, 127, 127)));
		colorListBox.Items.Add(new SolidColorBrush(Color.FromArgb(255, 255, 127, 127)));
		colorListBox.Items.Add(new SolidColorBrush(Color.FromArgb(255, 0, 255, 33)));
		colorListBox.Items.Add(new SolidColorBrush(Color.FromArgb(255, 0, 127, 14)));
		colorListBox.Items.Add(new SolidColorBrush(Color.FromArgb(255, 127, 255, 142)));
		colorListBox.Items.Add(new SolidColorBrush(Color.FromArgb(255, 63, 127, 71)));
		colorListBox.Items.Add(new SolidColorBrush(Color.FromArgb(255, 0, 38, 255)));
		colorListBox.Items.Add(new SolidColorBrush(Color.FromArgb(255, 0, 19, 127)));
		colorListBox.Items.Add(new SolidColorBrush(Color.FromArgb(255, 127, 146, 255)));
		colorListBox.Items.Add(new SolidColorBrush(Color.FromArgb(255, 63, 73, 127)));
		colorListBox.SelectedIndex = 0;

		UpdateBrushes();

		Loaded   += OnLoaded;
		Unloaded += OnUnloaded;
	}

	/// <summary>
	/// Gets or sets whether the control is loaded.
	/// </summary>
	private bool IsLoaded { get; set; }

	/// <summary>
	/// Occurs when the selection changed.
	/// </summary>
	private void OnColorListBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
	{
		UpdateBrushes();
	}

	/// <summary>
	/// Occurs when the control is loaded.
	/// </summary>
	private void OnLoaded(object sender, RoutedEventArgs e)
	{
		IsLoaded = true;

		UpdateBrushes();
	}

	/// <summary>
	/// Updates the brushes.
	/// </summary>
	private void UpdateBrushes()
	{
		// Skips the update when listBox has not been assigned.
		if (listBox == null!)
		{
			return;
		}

		// Until Loaded fires, calls such as the constructor's do nothing; OnLoaded sets the flag
		// and repeats the call.
		if (!IsLoaded)
		{
			return;
		}
		
		// Gray is the fallback when nothing is selected or the selected item is not a
		// SolidColorBrush.
		var sourceColor = Colors.Gray;
		var solidColorBrush = colorListBox.SelectedItem  as SolidColorBrush;
		if (solidColorBrush != null)
		{
			sourceColor = solidColorBrush.Color;
		}

		var uiColor1 = UIColor.FromColor(sourceColor);
		// HLS lightness is shifted by a quarter and clamped to the 0 to 1 range, so a lightness of
		// 0.9 gives 1 rather than 1.15, and 0.1 gives 0 rather than -0.15 for the darker variant.
		uiColor1.HlsLightness = System.Math.Min(1, uiColor1.HlsLightness + 0.25);

		var uiColor2 = UIColor.FromColor(sourceColor);
		uiColor2.HlsLightness = System.Math.Max(0, uiColor2.HlsLightness - 0.25);

		// color1 is the lighter shade, color2 the selected color and color3 the darker shade.
		// Items 1 to 6 pair them at angle 90, and items 7 to 12 repeat the same six pairs at angle
		// 0. The casts require listBox to hold BrushData items at indices 0 to 12.
		var color1 = uiColor1.ToColor();
		var color2 = sourceColor;
		var color3 = uiColor2.ToColor();

		((BrushData)listBox.Items[0]).Brush = new SolidColorBrush(color2);
		((BrushData)listBox.Items[1]).Brush = Compatibility.LinearGradientBrushHelper.Create(color1, color2, 90);
		((BrushData)listBox.Items[2]).Brush = Compatibility.LinearGradientBrushHelper.Create(color1, color3, 90);
		((BrushData)listBox.Items[3]).Brush = Compatibility.LinearGradientBrushHelper.Create(color2, color1, 90);
		((BrushData)listBox.Items[4]).Brush = Compatibility.LinearGradientBrushHelper.Create(color2, color3, 90);
		((BrushData)listBox.Items[5]).Brush = Compatibility.LinearGradientBrushHelper.Create(color3, color1, 90);
		((BrushData)listBox.Items[6]).Brush = Compatibility.LinearGradientBrushHelper.Create(color3, color2, 90);
		((BrushData)listBox.Items[7]).Brush = Compatibility.LinearGradientBrushHelper.Create(color1, color2, 0);
		((BrushData)listBox.Items[8]).Brush = Compatibility.LinearGradientBrushHelper.Create(color1, color3, 0);
		((BrushData)listBox.Items[9]).Brush = Compatibility.LinearGradientBrushHelper.Create(color2, color1, 0);
		((BrushData)listBox.Items[10]).Brush = Compatibility.LinearGradientBrushHelper.Create(color2, color3, 0);
		((BrushData)listBox.Items[11]).Brush = Compatibility.LinearGradientBrushHelper.Create(color3, color1, 0);
		((BrushData)listBox.Items[12]).Brush = Compatibility.LinearGradientBrushHelper.Create(color3, color2, 0);
	}

	/// <summary>
	/// Occurs when the control is unloaded.
	/// </summary>
	private void OnUnloaded(object sender, RoutedEventArgs e)
	{
		// Clearing the flag makes later selection changes no-ops until the next Loaded, which
		// rebuilds the brushes from the current selection.
		IsLoaded = false;
	}
	
}
