using System;
using QuaneniaSoftware.Windows.Media;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using QuaneniaSoftware.Internal;

namespace QuaneniaSoftware.Text.LanguageSerialization
{
    /// <summary>
    /// Represents a lexical state transition.
    /// </summary>
    public class LexicalStateTransition : ObjectBase, ICloneable
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the child language that contains the lexical state to be transitioned into.
        /// </summary>
        [MergableProperty(false)]
        [DefaultValue(null)]
        [Description("A reference to the language that contains the lexical state to be transitioned into.")]
        public FileRef ChildLanguage
        {
            get { return this.childLanguage; }
            set
            {
                // Assigning the value already held raises no notification, so repeated sets from a
                // property grid stay quiet.
                if (this.childLanguage != value)
                {
                    this.childLanguage = value;
                    this.OnPropertyChanged(StringTable.Q2n(3070));
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the lexical scope that is used in the child lexical state to end the transition and pop back up to the parent lexical state.
        /// </summary>
        [MergableProperty(false)]
        [DefaultValue(null)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [Description("The lexical scope that is used in the child lexical state to end the transition and pop back up to the parent lexical state.")]
        public DynamicLexicalScope ChildLexicalScope
        {
            get { return this.childLexicalScope; }
            set
            {
                if (this.childLexicalScope != value)
                {
                    this.childLexicalScope = value;
                    // Reports a change of the reference only; edits made inside the scope object
                    // itself raise nothing here.
                    this.OnPropertyChanged(StringTable.Q2n(12808));
                }
            }
        }
        #endregion

        #region Instance Methods

        /// <summary>
        /// Returns a clone of the instance.
        /// </summary>
        public object Clone()
        {
            // Deep copy, so editing the clone's language reference or scope leaves this transition
            // untouched; a null member stays null in the clone.
            LexicalStateTransition clone = new LexicalStateTransition();
            if (this.childLanguage != null) 
                clone.childLanguage = (FileRef)this.childLanguage.Clone();
            if (this.childLexicalScope != null) 
                clone.childLexicalScope = (DynamicLexicalScope)this.childLexicalScope.Clone();
            return clone;
        }
        #endregion

        #region Instance Members
        
        /// <summary>
        /// Both start null, matching the DefaultValue(null) attributes the property grid uses to
        /// decide what differs from the default.
        /// </summary>
        private FileRef childLanguage;
        private DynamicLexicalScope childLexicalScope;
        #endregion
    }
}
