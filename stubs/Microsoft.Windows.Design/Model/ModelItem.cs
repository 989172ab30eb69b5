// Stand-in for the older Visual Studio designer API (Microsoft.Windows.Design.Model), which no registry serves: only the members its callers use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Windows.Design.Metadata;

namespace Microsoft.Windows.Design.Model {

	/// <summary>An object in the designer's editable model; the host implements it.</summary>
	public abstract class ModelItem : INotifyPropertyChanged {
		public abstract event PropertyChangedEventHandler PropertyChanged;

		public abstract ModelProperty Content { get; }
		public abstract EditingContext Context { get; }
		public abstract Type ItemType { get; }
		public abstract string Name { get; set; }
		public abstract ModelItem Parent { get; }
		public abstract ModelPropertyCollection Properties { get; }
		public abstract ModelItem Root { get; }
		public abstract ModelProperty Source { get; }
		public abstract ViewItem View { get; }

		public ModelEditingScope BeginEdit() {
			return this.BeginEdit(null);
		}

		public abstract ModelEditingScope BeginEdit(string description);

		public abstract object GetCurrentValue();

		/// <summary>Returns whether the item's type is, or derives from, the identified type.</summary>
		public virtual bool IsItemOfType(TypeIdentifier typeIdentifier) {
			// This stub walks only the base-class chain of ItemType and compares bare type names,
			// ignoring XmlNamespace, so two different types that share a name both match. The
			// designer API itself identifies a type by its XML namespace and its name together.
			for (Type type = this.ItemType; type != null; type = type.BaseType)
				if (type.Name == typeIdentifier.Name) return true;
			return false;
		}
	}

	/// <summary>A property of a ModelItem.</summary>
	public abstract class ModelProperty {
		public abstract ModelItemCollection Collection { get; }
		public abstract object ComputedValue { get; set; }
		public abstract bool IsCollection { get; }
		public abstract bool IsSet { get; }
		public abstract string Name { get; }
		public abstract ModelItem Parent { get; }
		public abstract Type PropertyType { get; }
		public abstract ModelItem Value { get; }

		public abstract void ClearValue();
		public abstract ModelItem SetValue(object value);
	}

	/// <summary>The properties of a ModelItem, by name.</summary>
	public abstract class ModelPropertyCollection : IEnumerable<ModelProperty> {
		public ModelProperty this[string propertyName] {
			get {
				ModelProperty property = this.Find(propertyName);
				if (property == null) throw new ArgumentException("No property named " + propertyName + ".", "propertyName");
				return property;
			}
		}

		public ModelProperty this[PropertyIdentifier value] {
			get { return this[value.Name]; }
		}

		public abstract ModelProperty Find(string name);

		public ModelProperty Find(PropertyIdentifier identifier) {
			return this.Find(identifier.Name);
		}

		public abstract IEnumerator<ModelProperty> GetEnumerator();

		IEnumerator IEnumerable.GetEnumerator() {
			return this.GetEnumerator();
		}
	}

	/// <summary>The items of a collection property.</summary>
	public abstract class ModelItemCollection : ModelItem, IList<ModelItem>, IList {
		public abstract int Count { get; }
		public abstract bool IsReadOnly { get; }
		public abstract ModelItem this[int index] { get; set; }

		public abstract ModelItem Add(object value);
		public abstract void Add(ModelItem item);
		public abstract void Clear();
		public abstract bool Contains(ModelItem item);
		public abstract bool Contains(object value);
		public abstract void CopyTo(ModelItem[] array, int arrayIndex);
		public abstract IEnumerator<ModelItem> GetEnumerator();
		public abstract int IndexOf(ModelItem item);
		public abstract ModelItem Insert(int index, object value);
		public abstract void Insert(int index, ModelItem item);
		public abstract void Move(int fromIndex, int toIndex);
		public abstract bool Remove(ModelItem item);
		public abstract bool Remove(object value);
		public abstract void RemoveAt(int index);

		IEnumerator IEnumerable.GetEnumerator() { return this.GetEnumerator(); }
		bool IList.IsFixedSize { get { return false; } }
		bool ICollection.IsSynchronized { get { return false; } }
		object ICollection.SyncRoot { get { return this; } }
		object IList.this[int index] { get { return this[index]; } set { this[index] = value as ModelItem; } }
		int IList.Add(object value) { this.Add(value); return this.Count - 1; }
		int IList.IndexOf(object value) { return this.IndexOf(value as ModelItem); }
		void IList.Insert(int index, object value) { this.Insert(index, value); }
		void IList.Remove(object value) { this.Remove(value); }
		void ICollection.CopyTo(Array array, int index) {
			foreach (ModelItem item in this) array.SetValue(item, index++);
		}
	}

	/// <summary>Groups model changes into one undo unit; Dispose without Complete reverts them.</summary>
	public abstract class ModelEditingScope : IDisposable {
		private bool done;

		public string Description { get; set; }

		public void Complete() {
			if (done) throw new InvalidOperationException("The editing scope is already completed or reverted.");
			if (this.CanComplete()) {
				done = true;
				this.OnComplete();
			}
			else this.Revert();
		}

		public void Revert() {
			if (done) throw new InvalidOperationException("The editing scope is already completed or reverted.");
			if (this.CanRevert()) {
				done = true;
				this.OnRevert(false);
			}
		}

		public void Dispose() {
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing) {
			if (disposing && !done) {
				done = true;
				this.OnRevert(true);
			}
		}

		protected abstract bool CanComplete();
		protected abstract bool CanRevert();
		protected abstract void OnComplete();
		protected abstract void OnRevert(bool finalizing);
	}

	/// <summary>The view (platform object) of a ModelItem.</summary>
	public abstract class ViewItem {
		public abstract object PlatformObject { get; }
		public abstract System.Windows.Size RenderSize { get; }
		public abstract Type ItemType { get; }
	}
}
