// Stand-in for the Visual Studio designer host API (Microsoft.VisualStudio.DesignTools.Extensibility.Model), which no registry serves: only the members its callers use.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Microsoft.VisualStudio.DesignTools.Extensibility.Features;
using Microsoft.VisualStudio.DesignTools.Extensibility.Metadata;

namespace Microsoft.VisualStudio.DesignTools.Extensibility.Model {

	/// <summary>An element of the edited document: its type, its parent and its properties.</summary>
	public class ModelItem {
		private readonly object currentValue;

		public ModelItem(TypeIdentifier itemType) : this(itemType, null) {
		}

		internal ModelItem(TypeIdentifier itemType, object currentValue) {
			this.ItemType = itemType ?? throw new ArgumentNullException(nameof(itemType));
			this.currentValue = currentValue;
			this.Properties = new ModelPropertyCollection(this);
		}

		public TypeIdentifier ItemType { get; }

		public ModelItem Parent { get; internal set; }

		public ModelPropertyCollection Properties { get; }

		public ModelEditingScope BeginEdit() => new ModelEditingScope();

		/// <summary>The value a plain (non-element) item wraps; null for an element item.</summary>
		public object GetCurrentValue() => currentValue;

		public bool IsItemOfType(TypeIdentifier type) => this.ItemType == type;
	}

	/// <summary>The properties of an item, created on first use and kept in that order.</summary>
	public class ModelPropertyCollection : IEnumerable<ModelProperty> {
		private readonly ModelItem owner;
		private readonly List<ModelProperty> properties = new List<ModelProperty>();

		internal ModelPropertyCollection(ModelItem owner) {
			this.owner = owner;
		}

		public ModelProperty this[string name] {
			get {
				var property = properties.Find(p => p.Name == name);
				if (property == null)
					properties.Add(property = new ModelProperty(owner, name));
				return property;
			}
		}

		public IEnumerator<ModelProperty> GetEnumerator() => properties.GetEnumerator();

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => properties.GetEnumerator();
	}

	/// <summary>A property of an item: a single value, or a collection of items.</summary>
	public class ModelProperty {
		private ModelItemCollection collection;

		internal ModelProperty(ModelItem parent, string name) {
			this.Parent = parent;
			this.Name = name;
		}

		public string Name { get; }

		public ModelItem Parent { get; }

		public ModelItem Value { get; private set; }

		public ModelItemCollection Collection => collection ??= new ModelItemCollection(this.Parent);

		/// <summary>Sets the value; an item becomes a child of the owner, any other value is wrapped in a plain item.</summary>
		public ModelItem SetValue(object value) {
			this.ClearValue();
			if (value == null)
				return null;
			var item = value as ModelItem ?? new ModelItem(new TypeIdentifier(value.GetType().FullName), value);
			item.Parent = this.Parent;
			return this.Value = item;
		}

		public void ClearValue() {
			if ((this.Value != null) && (this.Value.Parent == this.Parent))
				this.Value.Parent = null;
			this.Value = null;
		}
	}

	/// <summary>The items of a collection property; adding an item makes it a child of the owner.</summary>
	public class ModelItemCollection : Collection<ModelItem> {
		private readonly ModelItem owner;

		internal ModelItemCollection(ModelItem owner) {
			this.owner = owner;
		}

		protected override void InsertItem(int index, ModelItem item) {
			base.InsertItem(index, item ?? throw new ArgumentNullException(nameof(item)));
			item.Parent = owner;
		}

		protected override void SetItem(int index, ModelItem item) {
			this[index].Parent = null;
			base.SetItem(index, item ?? throw new ArgumentNullException(nameof(item)));
			item.Parent = owner;
		}

		protected override void RemoveItem(int index) {
			this[index].Parent = null;
			base.RemoveItem(index);
		}

		protected override void ClearItems() {
			foreach (var item in this)
				item.Parent = null;
			base.ClearItems();
		}
	}

	/// <summary>Groups changes into one edit; this stand-in keeps no undo history, so changes apply at once.</summary>
	public sealed class ModelEditingScope : IDisposable {
		public void Complete() {
		}

		public void Dispose() {
		}
	}

	/// <summary>Creates model items.</summary>
	public static class ModelFactory {
		public static ModelItem CreateItem(EditingContext context, TypeIdentifier itemType) {
			if (context == null)
				throw new ArgumentNullException(nameof(context));
			return new ModelItem(itemType);
		}
	}

	/// <summary>Sets the initial property values of an item the user creates from the toolbox.</summary>
	public abstract class DefaultInitializer : FeatureProvider {
		public virtual void InitializeDefaults(ModelItem item, EditingContext context) {
		}
	}
}
