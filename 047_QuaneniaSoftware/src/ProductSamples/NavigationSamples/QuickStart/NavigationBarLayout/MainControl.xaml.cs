using System.Windows.Controls;

namespace QuaneniaSoftware.ProductSamples.NavigationSamples.QuickStart.NavigationBarLayout
{
	/// <summary>
	/// Shows how a navigation bar lays out its panes.
	/// </summary>
	public partial class MainControl : UserControl
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="MainControl"/> class.
		/// </summary>
		public MainControl()
		{
			this.InitializeComponent();
		}
	}
}
