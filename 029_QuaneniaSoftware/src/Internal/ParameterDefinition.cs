/*
 * Describes one parameter by a name and a single ParameterKind2 value, and exposes that kind as
 * the IsDictionary, IsOptional and IsTuple flags. Its type and the text range of its type
 * expression are held in internal fields that other code in the assembly fills in after
 * construction. Three shared instances for the tuple, dictionary and positional cases are built
 * once in the static constructor.
 */
using System.Text;
using QuaneniaSoftware.Text;
using QuaneniaSoftware.Text.Languages.Python.Reflection;

namespace QuaneniaSoftware.Internal
{
    internal class ParameterDefinition : IParameterDefinition, IReflectionDefinition
    {
        private ParameterKind2 kind;
        private string name;
        /// <summary>
        /// Null until other code assigns it, so Type can return null.
        /// </summary>
        internal ITypeDefinition typeDefinition;
        internal TextRange typeExpressionRange;

        public static readonly ParameterDefinition TupleParameter;
        public static readonly ParameterDefinition DictionaryParameter;
        public static readonly ParameterDefinition PositionalParameter;

        public ParameterDefinition(string name, ParameterKind2 kind = ParameterKind2.Normal)
        {
            // The type expression range stays TextRange.Deleted until other code assigns it.
            typeExpressionRange = TextRange.Deleted;
            this.name = name;
            this.kind = kind;
        }

        public bool IsDictionary
        {
            get { return kind == ParameterKind2.Dictionary; }
        }

        public bool IsOptional
        {
            get { return kind == ParameterKind2.Optional; }
        }

        public bool IsTuple
        {
            get { return kind == ParameterKind2.Tuple; }
        }

        public string Name
        {
            get { return name; }
        }

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(StringTable.GetString(64996));
            // The dictionary and tuple markers exclude each other because kind holds one value; a
            // Normal parameter gets neither marker nor the optional suffix, so its text is the
            // opening text, the name and the closing text.
            if (IsDictionary)
                builder.Append(StringTable.GetString(65050));
            else if (IsTuple)
                builder.Append(StringTable.GetString(1406));
            builder.Append(Name);
            if (IsOptional)
                builder.Append(StringTable.GetString(64582));
            builder.Append(StringTable.GetString(234));
            return builder.ToString();
        }

        public ITypeDefinition Type
        {
            get { return typeDefinition; }
        }

        public TextRange TypeExpressionTextRange
        {
            get { return typeExpressionRange; }
        }

        static ParameterDefinition()
        {
            TupleParameter = new ParameterDefinition(StringTable.GetString(2362), ParameterKind2.Tuple);
            DictionaryParameter = new ParameterDefinition(StringTable.GetString(65058), ParameterKind2.Dictionary);
            PositionalParameter = new ParameterDefinition(StringTable.GetString(65074), ParameterKind2.Normal);
        }
    }
}
