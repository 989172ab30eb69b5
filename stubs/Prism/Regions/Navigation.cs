// Stand-in for Prism's region navigation, which no registry serves: only the members its callers use.
using System;
using System.Collections.Generic;
using System.Linq;
using CommonServiceLocator;

namespace Prism.Regions {

	/// <summary>Something that can be navigated to a target.</summary>
	public interface INavigateAsync {

		void RequestNavigate(Uri target, Action<NavigationResult> navigationCallback);

		void RequestNavigate(Uri target, Action<NavigationResult> navigationCallback, NavigationParameters navigationParameters);
	}

	/// <summary>Parameters passed with a navigation request.</summary>
	public class NavigationParameters : Dictionary<string, object> {
	}

	/// <summary>The outcome of a navigation request.</summary>
	public class NavigationResult {

		public NavigationResult(bool? result, Exception error = null) {
			this.Result = result;
			this.Error = error;
		}

		public bool? Result { get; private set; }

		public Exception Error { get; private set; }
	}

	/// <summary>Navigates a region.</summary>
	public interface IRegionNavigationService : INavigateAsync {

		IRegion Region { get; set; }
	}

	/// <summary>
	/// Navigates a region to the view named by the target's last segment: a view of that name in the region, or
	/// else one the service locator makes under that name, which is added; the view is then activated.
	/// </summary>
	public class RegionNavigationService : IRegionNavigationService {

		public IRegion Region { get; set; }

		public void RequestNavigate(Uri target, Action<NavigationResult> navigationCallback) {
			this.RequestNavigate(target, navigationCallback, null);
		}

		public void RequestNavigate(Uri target, Action<NavigationResult> navigationCallback, NavigationParameters navigationParameters) {
			if (target == null)
				throw new ArgumentNullException(nameof(target));
			try {
				string path = target.IsAbsoluteUri ? target.AbsolutePath : target.OriginalString;
				string viewName = path.Split('?')[0].Split('/').Last(s => s.Length > 0);
				object view = this.Region.GetView(viewName);
				if (view == null) {
					view = ServiceLocator.Current.GetInstance<object>(viewName);
					this.Region.Add(view, viewName);
				}
				this.Region.Activate(view);
				navigationCallback?.Invoke(new NavigationResult(true));
			}
			catch (Exception ex) {
				navigationCallback?.Invoke(new NavigationResult(false, ex));
			}
		}
	}
}
