namespace QuaneniaSoftware.Windows.Controls.Editors.Interop.PropertyGrid.PropertyEditors.Primitives
{
    using Editors.Primitives;
    using Windows;

    /// <summary>
    /// Represents a base class for type-specific <see cref="TEditBox"/> property editors with minimum and maximum ranges.
    /// </summary>
    /// <typeparam name="TEditBox">The type of the editor's edit box.</typeparam>
    /// <typeparam name="TValue">The type of the editor's value.</typeparam>
    public abstract class RangeTypeSpecificEditBoxPropertyEditorBase<TEditBox, TValue> :
        TypeSpecificEditBoxPropertyEditorBase<TEditBox, TValue>
    {

        private TValue m_maximum;
        private TValue m_minimum;

        /// <summary>
        /// Initializes a new instance of the <see cref="RangeTypeSpecificEditBoxPropertyEditorBase{TEditBox, TValue}"/> class.
        /// </summary>
        protected RangeTypeSpecificEditBoxPropertyEditorBase() :
            base(typeof(TValue))
        {
            // Defaults come from the dependency property metadata as registered or overridden for
            // TEditBox, so the editor starts with the same range as a new edit box. The cast
            // requires that default to be a TValue.
            m_maximum = (TValue)RangeTypeSpecificEditBoxBase<TValue>.MaximumProperty.GetMetadata(typeof(TEditBox)).DefaultValue;
            m_minimum = (TValue)RangeTypeSpecificEditBoxBase<TValue>.MinimumProperty.GetMetadata(typeof(TEditBox)).DefaultValue;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RangeTypeSpecificEditBoxPropertyEditorBase{TEditBox, TValue}"/> class.
        /// </summary>
        /// <param name="propertyType">The type of property being edited by the property editor.</param>
        protected RangeTypeSpecificEditBoxPropertyEditorBase(System.Type propertyType) :
            base(propertyType)
        {
            // Same initialisation as the parameterless constructor. Keep the two in step.
            m_maximum = (TValue)RangeTypeSpecificEditBoxBase<TValue>.MaximumProperty.GetMetadata(typeof(TEditBox)).DefaultValue;
            m_minimum = (TValue)RangeTypeSpecificEditBoxBase<TValue>.MinimumProperty.GetMetadata(typeof(TEditBox)).DefaultValue;
        }

        #region Maximum

        /// <summary>
        /// Gets or sets the maximum value allowed by the <see cref="TEditBox"/>.
        /// </summary>
        /// <value>
        /// A <see typeparamref="TValue"/> value.
        /// </value>
        public TValue Maximum
        {
            get { return m_maximum; }
            set
            {
                // Unlike the other properties, this raises PropertyChanged on every set, even for
                // an unchanged value. No ordering against Minimum is enforced here.
                m_maximum = value;
                OnPropertyChanged("Maximum");
            }
        }

        #endregion

        #region Minimum

        /// <summary>
        /// Gets or sets the minimum value allowed by the <see cref="TEditBox"/>.
        /// </summary>
        /// <value>
        /// A <see typeparamref="TValue"/> value.
        /// </value>
        public TValue Minimum
        {
            get { return m_minimum; }
            set
            {
                // Raised on every set, like Maximum. Nothing here checks the value against
                // Maximum.
                m_minimum = value;
                OnPropertyChanged("Minimum");
            }
        }

        #endregion

    }
}
