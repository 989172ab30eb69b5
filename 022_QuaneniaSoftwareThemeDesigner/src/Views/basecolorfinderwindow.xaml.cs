/*
 * Window whose constructor wraps the supplied theme intent in a BaseColorFinderViewModel and uses
 * it as the data context.
 */
using System.Windows;
using QuaneniaSoftware.ThemeDesigner.ViewModels;
using QuaneniaSoftware.Windows.Themes.Generation;

namespace QuaneniaSoftware.ThemeDesigner.Views {
	public partial class BaseColorFinderWindow : Window {
		public BaseColorFinderWindow(ThemeIntent intent) {
			InitializeComponent();
			this.DataContext = new BaseColorFinderViewModel(intent);
		}

		/// <summary>
		/// Casts DataContext back, so it throws if DataContext is set to another type.
		/// </summary>
		public BaseColorFinderViewModel ViewModel => (BaseColorFinderViewModel)this.DataContext;
	}
}
