using System.Collections.ObjectModel;
using System.ComponentModel;

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels {

	/// <summary>
	/// Provides a base class for a view model that can be selected.
	/// </summary>
	public abstract class SelectableItemViewModelBase : ObservableObject {

		private bool isSelected;

		/// <summary>
		/// Gets or sets a value indicating whether the view-model is selected.
		/// </summary>
		[Browsable(false)]
		public bool IsSelected {
			get { return this.isSelected; }
			set {
				// Returning early avoids raising PropertyChanged when the value has not changed,
				// so bound selection lists get no redundant notifications.
				if (value == this.isSelected)
					return;
				this.isSelected = value;
				OnPropertyChanged("IsSelected");
			}
		}
	}

	/// <summary>
	/// Provides a view model class that can decorate another item and be part of a <see cref="ReadOnlyObservableCollection{T}"/> with selections.
	/// </summary>
	/// <typeparam name="T">The type that is being decorated.</typeparam>
	public class SelectableItemViewModelDecorator<T> : SelectableItemViewModelBase where T : INotifyPropertyChanged {

		/// <summary>
		/// Initializes a new instance of the <see cref="SelectableItemViewModelDecorator&lt;T&gt;"/> class.
		/// </summary>
		/// <param name="item">The item being decorated.</param>
		public SelectableItemViewModelDecorator(T item) {
			// The decorated item is fixed at construction. The constraint requires
			// INotifyPropertyChanged, but this class never subscribes to the item's change events.
			this.Item = item;
		}

		/// <summary>
		/// Gets the item being decorated.
		/// </summary>
		[Browsable(false)]
		public T Item { get; private set; }
	}
}
