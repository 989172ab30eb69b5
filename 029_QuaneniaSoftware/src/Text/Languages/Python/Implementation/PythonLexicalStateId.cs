#pragma warning disable 1591

namespace QuaneniaSoftware.Text.Languages.Python.Implementation
{

	using QuaneniaSoftware.Text.Lexing.Implementation;
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Linq;

	/// <summary>
	/// Provides unique identifiers for the language's lexical states.
	/// </summary>
	[GeneratedCode("LanguageDesigner", "14.1.602.0")]
	public class PythonLexicalStateId : LexicalStateIdProviderBase
	{

		// Fields
		[Description("Default")]
		public const Int32 Default = 14000;

		/// <summary>
		/// Determines whether a given identifier is contained by the identifier provider.
		/// </summary>
		/// <param name="id">An identifier.</param>
		/// <returns>
		/// <c>true</c> if the <c>IIdProvider</c> contains a given identifier; otherwise, <c>false</c>.
		/// </returns>
		public override Boolean ContainsId(Int32 id)
		{
			if (id >= this.MinId)
				return (id <= this.MaxId);
			else
				return false;
		}

		private static System.Reflection.FieldInfo[] GetConstantFieldInfos()
		{
			return typeof(PythonLexicalStateId).GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
		}

		/// <summary>
		/// Gets a description for an identifier.
		/// </summary>
		/// <param name="id">An identifier.</param>
		/// <returns>An identifier description.</returns>
		public override String GetDescription(Int32 id)
		{
			foreach (System.Reflection.FieldInfo fieldInfo in GetConstantFieldInfos())
			{
				if (id.Equals(((Int32)fieldInfo.GetValue(null))))
				{
					Object descriptionAttribute = fieldInfo.GetCustomAttributes(typeof(DescriptionAttribute), false).FirstOrDefault();
					if (descriptionAttribute != null)
						return ((DescriptionAttribute)descriptionAttribute).Description;
					else
						return fieldInfo.Name;
				}
			}

			return null;
		}

		/// <summary>
		/// Gets the identifier's key.
		/// </summary>
		/// <param name="id">An identifier.</param>
		/// <returns>The identifier's key.</returns>
		public override String GetKey(Int32 id)
		{
			System.Reflection.FieldInfo[] fieldInfoArray = GetConstantFieldInfos();
			for (Int32 loopIndex = 0; loopIndex < fieldInfoArray.Length; loopIndex++)
			{
				System.Reflection.FieldInfo fieldInfo = fieldInfoArray[loopIndex];
				if (id.Equals(((Int32)fieldInfo.GetValue(null))))
					return fieldInfo.Name;
			}

			return null;
		}

		/// <summary>
		/// Gets the maximum lexical state identifier.
		/// </summary>
		/// <value>The maximum lexical state identifier.</value>
		public override Int32 MaxId
		{
			get
			{
				return PythonLexicalStateId.Default;
			}
		}

		/// <summary>
		/// Gets the minimum lexical state identifier.
		/// </summary>
		/// <value>The minimum lexical state identifier.</value>
		public override Int32 MinId
		{
			get
			{
				return PythonLexicalStateId.Default;
			}
		}

	}

}
