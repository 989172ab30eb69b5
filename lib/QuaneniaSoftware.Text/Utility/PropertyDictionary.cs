// Stand-in for the text framework's property dictionary, which this repository lacks: only the members its callers use.
using System.Collections.Generic;

namespace QuaneniaSoftware.Text.Utility {

	/// <summary>Properties keyed by object, with lazily created singletons.</summary>
	public class PropertyDictionary : Dictionary<object, object> {

		/// <summary>Creates a property value.</summary>
		public delegate T Creator<T>();

		/// <summary>The value under a key, when it is a <typeparamref name="T"/>.</summary>
		public bool TryGetValue<T>(object key, out T value) {
			object item;
			if (this.TryGetValue(key, out item) && (item is T typed)) {
				value = typed;
				return true;
			}
			value = default(T);
			return false;
		}

		/// <summary>Returns the value under <paramref name="key"/>, created by <paramref name="creator"/> on first request.</summary>
		public T GetOrCreateSingleton<T>(object key, Creator<T> creator) {
			lock (this) {
				object value;
				if (!TryGetValue(key, out value)) {
					value = creator();
					this[key] = value;
				}
				return (T)value;
			}
		}
	}

	/// <summary>The old and new value of a changed string property.</summary>
	public class StringPropertyChangedEventArgs : System.EventArgs {
		public StringPropertyChangedEventArgs(string oldValue, string newValue) {
			this.OldValue = oldValue;
			this.NewValue = newValue;
		}

		public string NewValue { get; }
		public string OldValue { get; }
	}
}
