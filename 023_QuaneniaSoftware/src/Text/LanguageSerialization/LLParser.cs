using System.ComponentModel;
using QuaneniaSoftware.Text.Parsing.Implementation;
using QuaneniaSoftware.Internal;

namespace QuaneniaSoftware.Text.LanguageSerialization
{
    /// <summary>
    /// Represents a definition for a customized LL-based parser.
    /// </summary>
    public class LLParser : ObjectBase
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the file path of the debugger assembly.
        /// </summary>
        [DefaultValue(null)]
        [Description("The file path of the debugger assembly.")]
        public string DebuggerAssemblyPath
        {
            get { return this.debuggerAssemblyPath; }
            set
            {
                // Strings compare by value here, so setting the same text again raises no
                // PropertyChanged.
                if (this.debuggerAssemblyPath != value)
                {
                    this.debuggerAssemblyPath = value;
                    this.OnPropertyChanged(StringTable.Q2n(3150));
                }
            }
        }

        /// <summary>
        /// Gets or sets the type name of the parser.
        /// </summary>
        [DefaultValue(null)]
        [Description("The type name of the parser.")]
        public string DebuggerParserTypeName
        {
            get { return this.debuggerParserTypeName; }
            set
            {
                if (this.debuggerParserTypeName != value)
                {
                    this.debuggerParserTypeName = value;
                    this.OnPropertyChanged(StringTable.Q2n(3194));
                }
            }
        }
        #endregion

        #region Instance Members
        
        /// <summary>
        /// Both stay null until set, matching DefaultValue(null); nothing in this class checks that
        /// the path or type name exists.
        /// </summary>
        private string debuggerAssemblyPath;
        private string debuggerParserTypeName;
        #endregion
    }
}
