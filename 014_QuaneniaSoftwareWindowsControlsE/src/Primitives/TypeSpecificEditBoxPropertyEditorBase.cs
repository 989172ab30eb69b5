namespace QuaneniaSoftware.Windows.Controls.Editors.Interop.PropertyGrid.PropertyEditors.Primitives
{
    using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
    using QuaneniaSoftware.Windows.Controls.PropertyGrid.Editors;
    using System;

    /// <summary>
    /// Represents a base class for type-specific <see cref="TEditBox"/> property editors.
    /// </summary>
    /// <typeparam name="TEditBox">The type of the editor's edit box.</typeparam>
    /// <typeparam name="TValue">The type of the editor's value.</typeparam>
    public abstract class TypeSpecificEditBoxPropertyEditorBase<TEditBox, TValue> :
        PartEditBoxPropertyEditorBase<TEditBox>
    {

        /// <summary>
        /// Starts at default(PartValueCancelTriggers), the enum's zero value, for every derived
        /// editor unless changed.
        /// </summary>
        private PartValueCancelTriggers m_partValueCancelTriggers;
        /// <summary>
        /// Defaults to committing on the Enter key only. Changing this changes the starting
        /// behaviour of every derived editor.
        /// </summary>
        private PartValueCommitTriggers m_partValueCommitTriggers = PartValueCommitTriggers.EnterKey;

        /// <summary>
        /// Initializes a new instance of the <see cref="TypeSpecificEditBoxPropertyEditorBase{TEditBox, TValue}"/> class.
        /// </summary>
        protected TypeSpecificEditBoxPropertyEditorBase() :
            base(typeof(TValue))
            { }

        /// <summary>
        /// Initializes a new instance of the <see cref="TypeSpecificEditBoxPropertyEditorBase{TEditBox, TValue}"/> class.
        /// </summary>
        /// <param name="propertyType">The type of property being edited by the property editor.</param>
        protected TypeSpecificEditBoxPropertyEditorBase(System.Type propertyType) :
            base(propertyType)
            { }

        #region PartValueCancelTriggers

        /// <summary>
        /// Gets or sets what interactions will cause part edits to be cancelled.
        /// </summary>
        /// <value>
        /// A bitwise combination of <see cref="PartValueCancelTriggers"/> values.
        /// </value>
        public PartValueCancelTriggers PartValueCancelTriggers
        {
            get { return m_partValueCancelTriggers; }
            set
            {
                // Notifies only on an actual change, so reassigning the same flags raises nothing.
                if (m_partValueCancelTriggers != value)
                {
                    m_partValueCancelTriggers = value;
                    OnPropertyChanged("PartValueCancelTriggers");
                }
            }
        }

        #endregion

        #region PartValueCommitTriggers

        /// <summary>
        /// Gets or sets what interactions will cause part edits to be committed.
        /// </summary>
        /// <value>
        /// A bitwise combination of <see cref="PartValueCommitTriggers"/> values.
        /// </value>
        public PartValueCommitTriggers PartValueCommitTriggers
        {
            get { return m_partValueCommitTriggers; }
            set
            {
                // Notifies only on an actual change. Flags are stored exactly as given, with no
                // validation of the combination.
                if (m_partValueCommitTriggers != value)
                {
                    m_partValueCommitTriggers = value;
                    OnPropertyChanged("PartValueCommitTriggers");
                }
            }
        }

        #endregion

    }
}
