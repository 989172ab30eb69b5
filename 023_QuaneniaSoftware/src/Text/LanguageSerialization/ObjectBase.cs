using System;
using System.ComponentModel;
using System.Windows;
using QuaneniaSoftware.Text.Parsing.Implementation;
using QuaneniaSoftware.Internal;

namespace QuaneniaSoftware.Text.LanguageSerialization
{
    /// <summary>
    /// Represents a base class for other objects.
    /// </summary>
    [Serializable()]
    public abstract class ObjectBase : INotifyPropertyChanged
    {
        #region Public Events

        /// <summary>
        /// Occurs when a property value is changed.
        /// </summary>
        [Description("Occurs when a property value is changed.")]
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Constructors

        protected ObjectBase()
        {
        }

        #endregion
        #region Instance Methods
        
        /// <summary>
        /// Called when a property is changed.
        /// </summary>
        /// <param name="name">The name of the property.</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Copying the handler first means a handler removed on another thread between the
            // check and the call cannot leave a null delegate to invoke.
            var e = PropertyChanged;
            if (e != null) e(this, new PropertyChangedEventArgs(name));
        }
        #endregion
    }
}
