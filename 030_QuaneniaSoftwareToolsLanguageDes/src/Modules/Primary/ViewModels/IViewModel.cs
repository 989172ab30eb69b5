using System.ComponentModel;
using Microsoft.Practices.Unity;
using Prism.Regions;

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels {

	/// <summary>
	/// Provides a base interface for view-model objects.
	/// </summary>
	public interface IViewModel : INotifyPropertyChanged {

		/// <summary>
		/// Gets the <see cref="IUnityContainer"/> instance.
		/// </summary>
		IUnityContainer Container { get; }

		/// <summary>
		/// Gets the <see cref="IRegionManager"/> service.
		/// </summary>
		IRegionManager RegionManager { get; }

	}

}
