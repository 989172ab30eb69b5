namespace QuaneniaSoftware.SampleBrowser {
	using System.Windows.Controls;

	/// <summary>
	/// Represents a content control that shows its content as a bullet item of a document list.
	/// </summary>
	public class BulletContentControl : ContentControl {
	}
}
