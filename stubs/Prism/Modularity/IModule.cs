// Stand-in for Prism's module contract, which no registry serves: only the member its callers use.
namespace Prism.Modularity {

	/// <summary>A module that registers its views and services when initialized.</summary>
	public interface IModule {

		void Initialize();
	}
}
