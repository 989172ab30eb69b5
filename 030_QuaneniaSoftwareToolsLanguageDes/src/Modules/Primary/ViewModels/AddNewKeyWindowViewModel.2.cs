/*
 * A dialog view model that holds a title and a block of text entered one key per line, and turns
 * that text into individual keys on request. Both property setters ignore equal values and raise
 * change notifications only when the value actually changes.
 */
#pragma warning disable 1591

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels {
    
    
    /// <summary>
    /// AddNewKeyWindowViewModel
    /// </summary>
    public class AddNewKeyWindowViewModel : DialogWindowViewModelBase<QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views.AddNewKeyWindowView> {
        
        private string title = "Add";
        
        private string newLineDelimitedKeys = string.Empty;
        
        /// <summary>
        /// AddNewKeyWindowViewModel constructor.
        /// </summary>
        public AddNewKeyWindowViewModel(Microsoft.Practices.Unity.IUnityContainer container) : 
                base(container, new QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views.AddNewKeyWindowView()) {
        }
        
        /// <summary>
        /// Gets the keys that were added.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> GetKeys() {
            
            // GetKeys is an iterator, so this split reads the field when enumeration starts, not
            // when the method is called. Splitting on '\n' alone leaves the '\r' of Windows line
            // endings on each piece.
            string[] keys = newLineDelimitedKeys.Split('\n');
            
            foreach (var key in keys) {
                // Trimming removes that '\r' and surrounding spaces, and whitespace-only lines are
                // skipped. For example, "a\r\n\r\n b " yields "a" then "b". Duplicates are kept.
                if (key.Trim().Length > 0)
                    yield return key.Trim();
            }
        }

        /// <summary>
        /// Gets or sets the keys, one per line.
        /// </summary>
        public string NewLineDelimitedKeys {
            get {
                return this.newLineDelimitedKeys;
            }
            set {
                // Returning early on an unchanged value avoids raising a change notification when
                // nothing changed.
                if (value == this.newLineDelimitedKeys) {
                    return;
                }
                this.newLineDelimitedKeys = value;
                this.OnPropertyChanged("NewLineDelimitedKeys");
            }
        }

        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        public string Title {
            get {
                return this.title;
            }
            set {
                if (value == this.title) {
                    return;
                }
                this.title = value;
                this.OnPropertyChanged("Title");
            }
        }
    }
}
#pragma warning restore 1591
