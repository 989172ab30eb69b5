/*
 * Abstract base for token declarations. It holds four optional settings, all null on construction,
 * and raises PropertyChanged through ObjectBase whenever one of them changes. Each subclass
 * supplies its own Clone.
 */
using System;
using System.ComponentModel;
using QuaneniaSoftware.Internal;
using System.ComponentModel.DataAnnotations;
using QuaneniaSoftware.Text.Utility;

namespace QuaneniaSoftware.Text.LanguageSerialization
{
    /// <summary>
    /// Represents a base class for classes that declare tokens.
    /// </summary>
    public abstract class TokenDeclarationBase : ObjectBase, ICloneable, IKeyedObject
    {
        #region Public Methods

        /// <summary>
        /// Returns a clone of the instance.
        /// </summary>
        public abstract object Clone();
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the classification type key associated with this token.
        /// </summary>
        [DefaultValue(null)]
        [Display(Description = "The logical classification type key associated with this token (e.g. PreprocessorKeyword).", Order = 3)]        
        public string ClassificationTypeKey
        {
            get { return this.classificationTypeKey; }
            set
            {
                // The equality test suppresses the event when the same value is assigned again.
                // Strings compare by content here, so assigning an equal but separate string
                // raises nothing.
                if (this.classificationTypeKey != value)
                {
                    this.classificationTypeKey = value;
                    // The property name passed to the event is looked up from the string table on
                    // each change.
                    this.OnPropertyChanged(StringTable.Q2n(290));
                }
            }
        }

        /// <summary>
        /// Gets the description for the token.
        /// </summary>
        [MergableProperty(false)]
        [DefaultValue(null)]
        [Display(Description = "The full textual representation of the token (e.g. #region).", Order = 4)]
        public string Description
        {
            get { return this.description; }
            set
            {
                if (this.description != value)
                {
                    this.description = value;
                    this.OnPropertyChanged(StringTable.Q2n(0));
                }
            }
        }

        /// <summary>
        /// Gets the id for the entity.
        /// </summary>
        [MergableProperty(false)]
        [DefaultValue(null)]
        [Display(Description = "The optional integer ID that identifies the token.", Order = 1)]        
        public int? Id
        {
            get { return this.id; }
            set
            {
                // Nullable comparison: null to 5, or 5 to null, counts as a change and raises the
                // event, while null to null does not.
                if (this.id != value)
                {
                    this.id = value;
                    this.OnPropertyChanged(StringTable.Q2n(26));
                }
            }
        }
        
        /// <summary>
        /// Gets/sets the unique key that identifies the token.
        /// </summary>
        [MergableProperty(false)]
        [DefaultValue(null)]
        [Display(Description = "A unique key that identifies the token and is used as a constant's name (e.g. StartRegion).", Order = 2)]
        public string Key
        {
            get { return this.key; }
            set 
            {
                if (this.key != value)
                {
                    this.key = value;
                    this.OnPropertyChanged(StringTable.Q2n(78));
                }
            }
        }
        #endregion

        #region Instance Members
        
        /// <summary>
        /// Every field starts null, so a new declaration has no id. ProgrammaticLexer's cloning
        /// fills missing ids with numbers above the highest existing one. For example, existing ids
        /// 2 and 7 give unnumbered clones 8, then 9.
        /// </summary>
        private string classificationTypeKey = null;
        private string description = null;
        private int? id = null;
        private string key = null;
        #endregion
    }
}
