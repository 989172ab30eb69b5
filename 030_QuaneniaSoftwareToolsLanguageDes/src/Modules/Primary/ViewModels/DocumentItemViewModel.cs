using System.Windows.Controls;
using Microsoft.Practices.Unity;

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels
{
    /// <summary>
    /// Base for docked document items, as opposed to tools. FileName and IsReadOnly raise
    /// PropertyChanged only when the value really changes.
    /// </summary>
    public abstract class DocumentItemViewModel<T> : DockingItemViewModelBase<T>
        where T : UserControl
    {
        //    Private fields
        private string fileName;
        private bool isReadOnly;


        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        protected DocumentItemViewModel(IUnityContainer container, T view)
            : base(container, view)
        {
        }


        /// <summary>
        /// Gets or sets the file name.
        /// </summary>
        public string FileName
        {
            get { return fileName; }
            set
            {
                // Strings compare by value, so assigning equal text again raises no notification.
                if (fileName != value)
                {
                    fileName = value;
                    OnPropertyChanged(@"FileName");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the item is read-only.
        /// </summary>
        public bool IsReadOnly
        {
            get { return isReadOnly; }
            set
            {
                // Setting the same flag twice raises no second notification.
                if (isReadOnly != value)
                {
                    isReadOnly = value;
                    OnPropertyChanged(@"IsReadOnly");
                }
            }
        }

        /// <summary>
        /// Returns a value indicating whether this item is a tool.
        /// </summary>
        public override bool IsTool { get { return false; } }
    }
}
