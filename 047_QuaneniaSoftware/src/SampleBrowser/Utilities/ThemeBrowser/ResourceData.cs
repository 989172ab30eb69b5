using System;
using System.Windows;

namespace QuaneniaSoftware.SampleBrowser.Utilities.ThemeBrowser {
	/// <summary>
	/// This class represents a property on a theme.
	/// </summary>
	public class ResourceData: IComparable{

		private string id;
		private string resourceKey;
		private object value;

		public ResourceData(string resourceKey, string id, object value){
			this.resourceKey = resourceKey;
			this.id = id;
			this.value = value;
		}

		/// <summary>
		/// Sorts by id only, ignoring case; a null id sorts before any other id. Throws if obj is
		/// not a ResourceData.
		/// </summary>
		int IComparable.CompareTo(object obj){
			ResourceData rdTmp = (ResourceData)obj;
			return String.Compare(id, rdTmp.id, true);
		}

		/// <summary>
		/// Gets the item id.
		/// </summary>
		public string ID {
			get { return id; }
		}

		/// <summary>
		/// Gets the type.
		/// </summary>
		public string Type {
			// Throws when the value is null.
			get { return value.GetType().Name; }
		}

		/// <summary>
		/// Gets the resource key.
		/// </summary>
		public string ResourceKey {
			get { return resourceKey; }
		}

		/// <summary>
		/// Gets the value for the key.
		/// </summary>
		public object Value {
			get { return value; }
		}

	}
}
