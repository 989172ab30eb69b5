using QuaneniaSoftware.Text.Utility;

namespace QuaneniaSoftware.Text.LanguageSerialization {
	/// <summary>
	/// Represents a lexical state within a lexer.
	/// </summary>
	public abstract class LexicalStateBase : ObjectBase, System.ICloneable, IKeyedObject {

		// Fields
		private string	cacheDescription;
		/// <summary>
		/// The key is what the validator checks for uniqueness and matches against child state
		/// references, so it must be a valid identifier.
		/// </summary>
		private string	cacheKey;

		/// <summary>
		/// Null means no ID has been assigned. The validator accepts null but reports negative
		/// values.
		/// </summary>
		private int?	cacheId;

		#region Clone

		/// <summary>Creates a new object that is a copy of the current instance.</summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public abstract object Clone();

		#endregion

		#region Description

		/// <summary>
		/// Gets or sets the full textual representation of the lexical state.
		/// </summary>
		[System.ComponentModel.DefaultValue((string)null), System.ComponentModel.DataAnnotations.Display(Order=3, Description="The full textual representation of the lexical state (e.g. Pre-processor Directive).")]
		[System.ComponentModel.MergableProperty(false)]
		public string Description {
			get => this.cacheDescription;
			set {
				// The notification is raised only when the value actually changes, so setting the
				// same value again does not raise PropertyChanged.
				if (this.cacheDescription != value) {
					this.cacheDescription = value;
					this.OnPropertyChanged(QuaneniaSoftware.Internal.StringTable.Q2n(0));
				}
			}
		}

		#endregion

		#region Id

		/// <summary>
		/// Gets or sets the ID value that identifies the lexical state.
		/// </summary>
		[System.ComponentModel.DefaultValue((string)null), System.ComponentModel.DataAnnotations.Display(Order=2, Description="The ID value that identifies the lexical state.")]
		[System.ComponentModel.MergableProperty(false)]
		public int? Id {
			get => this.cacheId;
			set {
				// The comparison is on int?, so changing between null and a number also counts as
				// a change and raises the notification.
				if (this.cacheId != value) {
					this.cacheId = value;
					this.OnPropertyChanged(QuaneniaSoftware.Internal.StringTable.Q2n(26));
				}
			}
		}

		#endregion

		#region Key

		/// <summary>
		/// Gets or sets a unique key that identifies the lexical state.
		/// </summary>
		[System.ComponentModel.DefaultValue((string)null), System.ComponentModel.DataAnnotations.Display(Order=1, Description="A unique key that identifies the lexical state (e.g. PreprocessorDirective).")]
		[System.ComponentModel.MergableProperty(false)]
		public string Key {
			get => this.cacheKey;
			set {
				// Renaming a state does not update child state references that use the old key.
				// The validator reports those references as unknown.
				if (this.cacheKey != value) {
					this.cacheKey = value;
					this.OnPropertyChanged(QuaneniaSoftware.Internal.StringTable.Q2n(78));
				}
			}
		}

		#endregion
	}
}
