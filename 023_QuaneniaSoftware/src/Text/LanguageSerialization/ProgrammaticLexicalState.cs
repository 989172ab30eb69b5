using System.ComponentModel.DataAnnotations;

namespace QuaneniaSoftware.Text.LanguageSerialization
{
    /// <summary>
    /// Represents a programmatic lexical state.
    /// </summary>
    public class ProgrammaticLexicalState : LexicalStateBase
    {
        #region Instance Methods

        /// <summary>
        /// Returns a clone of the instance.
        /// </summary>
        public override object Clone()
        {
            // Id is copied as is, including null, so that ProgrammaticLexer can number the clone
            // without touching the original.
            return new ProgrammaticLexicalState()
                {
                    Description = this.Description,
                    Id = this.Id,
                    Key = this.Key,
                };
        }
        #endregion
    }
}
