// Stand-in for the shared product library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Products {
	using System.Collections.Generic;
	using System.Globalization;
	using System.Resources;

	/// <summary>
	/// Base class for string resource accessors, which look strings up in a resource manager and allow custom overrides.
	/// </summary>
	public abstract class SRBase {

		private readonly Dictionary<string, string> customStrings = new Dictionary<string, string>();

		/// <summary>
		/// Gets the <see cref="System.Resources.ResourceManager"/> to be used by this accessor.
		/// </summary>
		public abstract ResourceManager ResourceManager { get; }

		protected void ClearCustomStringsCore() {
			lock (customStrings)
				customStrings.Clear();
		}

		protected bool ContainsCustomStringCore(string name) {
			lock (customStrings)
				return (name != null) && customStrings.ContainsKey(name);
		}

		protected string GetCustomStringCore(string name) {
			string value;
			lock (customStrings)
				return (name != null) && customStrings.TryGetValue(name, out value) ? value : null;
		}

		protected string GetStringCore(string name, object[] args) {
			string text = this.GetCustomStringCore(name);
			if (text == null)
				text = this.ResourceManager.GetString(name, CultureInfo.CurrentUICulture);
			if ((text != null) && (args != null) && (args.Length > 0))
				text = string.Format(CultureInfo.CurrentCulture, text, args);
			return text;
		}

		protected void RemoveCustomStringCore(string name) {
			lock (customStrings)
				customStrings.Remove(name);
		}

		protected void SetCustomStringCore(string name, string value) {
			lock (customStrings)
				customStrings[name] = value;
		}
	}
}
