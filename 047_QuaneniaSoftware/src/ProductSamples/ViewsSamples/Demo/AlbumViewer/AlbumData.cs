namespace QuaneniaSoftware.ProductSamples.ViewsSamples.Demo.AlbumViewer;

using System.Windows.Media;
using QuaneniaSoftware.Windows;

/// <summary>
/// Represents data about an album.
/// </summary>
public class AlbumData : ObservableObjectBase
{

	// Private member variables
	private string?		albumName;
	private string?		artistName;
	private ImageSource imageSource;
	private double		rating;
	private string?		releaseDate;
	private int			trackCount;
	
	/// <summary>
	/// Gets and sets the name of the album.
	/// </summary>
	public string? AlbumName
	{
		get => albumName;

		set
		{
			// Skipping equal values keeps PropertyChanged from firing when nothing changed. The
			// other guarded setters follow the same rule.
			if (albumName != value)
			{
				albumName = value;
				NotifyPropertyChanged(nameof(AlbumName));
			}
		}
	}

	/// <summary>
	/// Gets and sets the name of the artist.
	/// </summary>
	public string? ArtistName
	{
		get => artistName;

		set
		{
			if (artistName != value)
			{
				artistName = value;
				NotifyPropertyChanged(nameof(ArtistName));
			}
		}
	}
	
	/// <summary>
	/// Gets and sets the album image.
	/// </summary>
	public ImageSource? ImageSource
	{
		get => imageSource;

		set
		{
			// Unlike the other setters, this one raises PropertyChanged on every assignment, even
			// with the same image.
			imageSource = value!;
			NotifyPropertyChanged(nameof(ImageSource));
		}
	}

	/// <summary>
	/// Gets and sets the rating.
	/// </summary>
	public double Rating
	{
		get	=> rating;

		set
		{
			// This is an exact double comparison. Because NaN never equals itself, assigning NaN
			// always raises a notification.
			if (rating != value)
			{
				rating = value;
				NotifyPropertyChanged(nameof(Rating));
			}
		}
	}

	/// <summary>
	/// Gets and sets the release date.
	/// </summary>
	public string? ReleaseDate
	{
		get => releaseDate;

		set
		{
			if (releaseDate != value)
			{
				releaseDate = value;
				NotifyPropertyChanged(nameof(ReleaseDate));
			}
		}
	}
	
	/// <summary>
	/// Gets and sets the number of tracks.
	/// </summary>
	public int TrackCount
	{
		get => trackCount;

		set
		{
			if (trackCount != value)
			{
				trackCount = value;
				NotifyPropertyChanged(nameof(TrackCount));
			}
		}
	}

}
