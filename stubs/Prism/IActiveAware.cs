// Stand-in for Prism's IActiveAware, which no registry serves: only the members its callers use.
using System;

namespace Prism {

	/// <summary>An object that knows whether it is active, and tells when that changes.</summary>
	public interface IActiveAware {

		bool IsActive { get; set; }

		event EventHandler IsActiveChanged;
	}
}
