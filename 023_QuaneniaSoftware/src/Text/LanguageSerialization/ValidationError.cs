/*
 * Extends ParseError with a free-form error code, an arbitrary context object, and a Category
 * derived from the code's first three characters. Code and Context are plain fields with no change
 * notification.
 */
using QuaneniaSoftware.Text.Parsing.Implementation;
using QuaneniaSoftware.Internal;

namespace QuaneniaSoftware.Text.LanguageSerialization
{
    /// <summary>
    /// Represents an error that occurs while validating a language.
    /// </summary>
    public class ValidationError : ParseError
    {
        #region Public Properties

        /// <summary>
        /// Gets the category for the error.
        /// </summary>
        public string Category
        {
            get
            {
                // A null code, or one shorter than three characters, skips matching and falls
                // through to null.
                if (this.Code != null)
                {
                    if (this.Code.Length >= 3)
                    {
                        // Only the first three characters count. Each prefix from the string table
                        // is tested in turn, and the first equal one picks the category. A code
                        // whose prefix matches none of the six also gives null. Category is
                        // recomputed on each read.
                        string thisCode = this.Code.Substring(0, 3);
                        if (thisCode == StringTable.Q2n(12876))
                            return StringTable.Q2n(13006);
                        if (thisCode == StringTable.Q2n(12846))
                            return StringTable.Q2n(12906);
                        if (thisCode == StringTable.Q2n(12856))
                            return StringTable.Q2n(12928);
                        if (thisCode == StringTable.Q2n(12866))
                            return StringTable.Q2n(12972);
                        if (thisCode == StringTable.Q2n(12886))
                            return StringTable.Q2n(1356);
                        if (thisCode == StringTable.Q2n(12896))
                            return StringTable.Q2n(13046);
                    }
                }
                return null;
            }
        }
        
        /// <summary>
        /// Gets/sets the code that describes the error.
        /// </summary>
        public string Code
        {
            get { return this.code; }
            set { this.code = value; }
        }

        /// <summary>
        /// Gets/sets the context for the error.
        /// </summary>
        public object Context
        {
            get { return this.context; }
            set { this.context = value; }
        }
        #endregion

        #region Instance Members
        
        private string code;
        private object context;
        #endregion
    }
}
