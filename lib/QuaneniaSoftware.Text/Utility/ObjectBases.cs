// Stand-in for the text framework's utility base classes, which this repository lacks: only the members their callers use.
using System;

namespace QuaneniaSoftware.Text.Utility {

	/// <summary>Where an item goes relative to the item an ordering names.</summary>
	public enum OrderPlacement {
		Before,
		After,
	}

	/// <summary>Places an item before or after the item with a key.</summary>
	public class Ordering {

		public Ordering(string key, OrderPlacement placement) {
			this.Key = key;
			this.Placement = placement;
		}

		public string Key { get; private set; }

		public OrderPlacement Placement { get; private set; }
	}

	/// <summary>The base of objects that free resources when disposed.</summary>
	public abstract class DisposableObject : IDisposable {

		~DisposableObject() {
			this.Dispose(false);
		}

		public void Dispose() {
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing) {
		}
	}

	/// <summary>The base of objects reached across application domains, whose lifetime never expires.</summary>
	public abstract class InfiniteLifetimeObjectBase : MarshalByRefObject {
	}
}
