namespace QuaneniaSoftware.ProductSamples.ViewsSamples.Demo.RepairShopScheduling;

using System.Windows;
using QuaneniaSoftware.Compatibility;

/// <summary>
/// Represents a class that can select DataTemplates for associated cards.
/// </summary>
public class CardTemplateSelector : DataTemplateSelector
{

	// Private member variables
	private DataTemplate scheduledDowntimeDataTemplate;
	private DataTemplate serviceDataTemplate;

	/// <summary>
	/// Returns a DataTemplate based on custom logic.
	/// </summary>
	/// <param name="item">The data object for which to select the template.</param>
	/// <param name="container">
	/// 	The data-bound object.
	/// </param>
	/// <returns>
	/// A <see cref="DataTemplate"/> or <see langword="null"/> if there is no match.
	/// </returns>
	public override DataTemplate? SelectTemplate(object item, DependencyObject container)
	{
		// Only ScheduledDowntimeModel items get the downtime template. Every other item, including
		// null, gets ServiceDataTemplate. The result is null when the chosen template property was
		// never set.
		if (item is ScheduledDowntimeModel)
			return ScheduledDowntimeDataTemplate;
		else
			return ServiceDataTemplate;
	}

	/// <summary>
	/// Gets and sets the ScheduledDowntimeDataTemplate.
	/// </summary>
	public DataTemplate? ScheduledDowntimeDataTemplate
	{
		get => scheduledDowntimeDataTemplate;
		set => scheduledDowntimeDataTemplate = value!;
	}

	/// <summary>
	/// Gets and sets the ServiceDataTemplate.
	/// </summary>
	public DataTemplate? ServiceDataTemplate
	{
		get => serviceDataTemplate;
		set => serviceDataTemplate = value!;
	}
	
}
