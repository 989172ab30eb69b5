namespace QuaneniaSoftware.ProductSamples.ViewsSamples.Demo.BackgroundPicker;

using System.Windows.Media;
using QuaneniaSoftware.Windows;

/// <summary>
/// Pairs a brush with its description. Both setters raise PropertyChanged on every assignment, even
/// when the value is unchanged.
/// </summary>
public class BrushData : ObservableObjectBase
{

	// Private member variables
	private Brush	brush = null!;
	private string	description = null!;

	/// <summary>
	/// Gets and sets the brush.
	/// </summary>
	public Brush Brush
	{
		get => brush;

		set
		{
			brush = value;
			NotifyPropertyChanged(nameof(Brush));
		}
	}

	/// <summary>
	/// Gets and sets the description.
	/// </summary>
	public string Description
	{
		get => description;

		set
		{
			description = value;
			NotifyPropertyChanged(nameof(Description));
		}
	}
	
}
