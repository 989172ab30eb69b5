namespace QuaneniaSoftware.ProductSamples.ViewsSamples.Demo.RepairShopScheduling;

using QuaneniaSoftware.Windows;

/// <summary>
/// Represents a card for time in which an employee takes no service (the card template selector gives it its own template).
/// </summary>
public class ScheduledDowntimeModel : ObservableObjectBase
{

	// Private member variables
	private string?		title;

	/// <summary>
	/// Gets and sets the title of the downtime.
	/// </summary>
	public string? Title
	{
		get => title;

		set
		{
			if (title != value)
			{
				title = value;
				NotifyPropertyChanged(nameof(Title));
			}
		}
	}

}
