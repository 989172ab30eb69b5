using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace QuaneniaSoftware.ProductSamples.WizardSamples.Demo.Features.Themes
{
	/// <summary>
	/// Represents a <see cref="ResourceDictionary"/> used to further customize the demonstration.
	/// </summary>
	public partial class AlternateLayoutButtonAreaTheme : ResourceDictionary
	{
		/// <summary>
		/// MainControl creates this dictionary by name through Activator.CreateInstance, which
		/// needs this public parameterless constructor.
		/// </summary>
		public AlternateLayoutButtonAreaTheme()
		{
			InitializeComponent();
		}
	}
}
