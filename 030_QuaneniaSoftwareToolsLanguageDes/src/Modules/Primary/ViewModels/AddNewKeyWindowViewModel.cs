using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views;
using QuaneniaSoftware.Windows.Input;
using Microsoft.Practices.Unity;
using System.Windows.Input;

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels {
	/// <summary>
	/// Represents a view-model that's the data context for the <see cref="AddNewKeyWindowView"/>.
	/// </summary>
	public class AddNewKeyWindowViewModel : DialogWindowViewModelBase<AddNewKeyWindowView> {
		private ICommand appendPredefinedKeyCommand;

		private string newLineDelimitedKeys = String.Empty;
		private string title = "Add";

		/// <summary>
		/// Gets a collection of predefined keys.
		/// </summary>
		/// <value>A collection of predefined keys.</value>
		public ObservableCollection<string> PredefinedKeys { get; } = new ObservableCollection<string>();

		/// <summary>
		/// Initializes a new instance of the <see cref="AddNewKeyWindowViewModel"/> class.
		/// </summary>
		/// <param name="container">An <see cref="IUnityContainer"/> that is used to resolve dependencies.</param>
		public AddNewKeyWindowViewModel(IUnityContainer container) : base(container, new AddNewKeyWindowView()) {
			// HasPredefinedKeys is computed, so bindings must be told when the collection changes.
			this.PredefinedKeys.CollectionChanged += (sender, e) => this.OnPropertyChanged(nameof(this.HasPredefinedKeys));
		}

		/// <summary>
		/// Gets the command that appends a predefined key to new line delimited keys.
		/// </summary>
		/// <value>The command that appends a predefined key to new line delimited keys.</value>
		public ICommand AppendPredefinedKeyCommand {
			// The command is created once, on first access. Null or whitespace keys are ignored.
			// The first key is added without a leading line break.
			get => this.appendPredefinedKeyCommand ?? (this.appendPredefinedKeyCommand = new DelegateCommand<string>(key => {
				if (!String.IsNullOrWhiteSpace(key)) {
					if (String.IsNullOrEmpty(this.NewLineDelimitedKeys)) {
						this.NewLineDelimitedKeys = key;
					}
					else {
						this.NewLineDelimitedKeys += Environment.NewLine + key;
					}
				}
			}));
		}

		/// <summary>
		/// Returns the keys to add.
		/// </summary>
		/// <returns>The keys to add.</returns>
		public IEnumerable<string> GetKeys() {
			// Splits on '\n' only. Trim then removes the '\r' left by "\r\n" line breaks. Blank
			// lines are dropped and duplicates are kept, so "a\r\n\r\n b\r\na" yields "a", "b",
			// "a". The text is read when enumeration begins, not when this method is called.
			var keysArray = this.newLineDelimitedKeys.Split('\n');
			foreach (var item in keysArray) {
				if (item.Trim().Length > 0) {
					yield return item.Trim();
				}
			}
		}

		/// <summary>
		/// Gets a value indicating whether there are any predefined keys.
		/// </summary>
		/// <value>
		/// <c>true</c> if there are any predefined keys; otherwise, <c>false</c>.
		/// </value>
		public bool HasPredefinedKeys => this.PredefinedKeys.Any();

		/// <summary>
		/// Gets or sets one or more new line delimited keys to add.
		/// </summary>
		/// <value>One or more new line delimited keys to add.</value>
		public string NewLineDelimitedKeys {
			get => this.newLineDelimitedKeys;
			set {
				// Skips the change notification when the value is unchanged.
				if (value == this.newLineDelimitedKeys) {
					return;
				}

				this.newLineDelimitedKeys = value;
				this.OnPropertyChanged(nameof(this.NewLineDelimitedKeys));
			}
		}

		/// <summary>
		/// Gets or sets the title.
		/// </summary>
		/// <value>The title.</value>
		public string Title {
			get => this.title;
			set {
				if (value == this.title) {
					return;
				}

				this.title = value;
				this.OnPropertyChanged(nameof(this.Title));
			}
		}

	}
}
