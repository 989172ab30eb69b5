using System.ComponentModel.DataAnnotations;

namespace QuaneniaSoftware.Text.LanguageSerialization
{
    /// <summary>
    /// Represents a token not declared in the grammar to be available to classification and brace matching.
    /// </summary>
    public class ProgrammaticTokenDeclaration : TokenDeclarationBase
    {
        #region Instance Methods

        /// <summary>
        /// Returns a clone of the instance.
        /// </summary>
        public override object Clone()
        {
            // Copies all four settable properties, including ClassificationTypeKey; a null Id is
            // kept so ProgrammaticLexer can number the clone.
            return new ProgrammaticTokenDeclaration()
                {
                    ClassificationTypeKey = this.ClassificationTypeKey,
                    Description = this.Description,
                    Id = this.Id,
                    Key = this.Key,
                };
        }
        #endregion
    }
}
