 using System;

using System.Reflection;



namespace QuaneniaSoftware.SyntaxEditor.Addons.Simple {



    /// <summary>

    /// Represents the numerical IDs of all lexical states the Simple syntax language can recognize.

    /// </summary>

    public class SimpleLexicalStateID {



        /// <summary>

        /// The default state.

        /// </summary>

        public const int Default = 0;




        /// <summary>

        /// Returns the constant name for an id using reflection.

        /// </summary>

        /// <param name="id">The id being evaluated.</param>

        /// <returns>The constant name.</returns>

        public static string GetLexicalStateKey(int id) {

            // Scans every public field on each call and returns null for unknown IDs.
            System.Reflection.FieldInfo[] fieldInfos = typeof(SimpleLexicalStateID).GetFields();



            foreach (FieldInfo fieldInfo in fieldInfos) {

                // The first constant with this value wins, so the IDs must stay unique.
                if (fieldInfo.IsStatic && fieldInfo.IsLiteral && id.Equals(fieldInfo.GetValue(null)))

                    return fieldInfo.Name;
            }



            // Not found

            return null;
        }



    }

}
