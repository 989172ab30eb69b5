namespace QuaneniaSoftware.SampleBrowser {
	using System.Windows;

	/// <summary>
	/// Represents the sample browser application, which opens the <see cref="RootPage"/>.
	/// </summary>
	public partial class App : Application {
	}
}
