using System;
using QuaneniaSoftware.Text;
using QuaneniaSoftware.Text.LanguageGeneration;
using QuaneniaSoftware.Text.LanguageSerialization;

namespace QuaneniaSoftware.Tools.LanguageDesigner {

	/// <summary>
	/// Defines a generated code file.
	/// </summary>
	public class CodeFile {
		
		/// <summary>
		/// Gets or sets the generation action.
		/// </summary>
		/// <value>The generation action.</value>
		internal Func<object, string> GenerationAction { get; set; }

		/// <summary>
		/// Gets or sets a parameter passed to a <see cref="GenerationAction"/> method.
		/// </summary>
		/// <value>A parameter passed to a <see cref="GenerationAction"/> method.</value>
		internal object GenerationParameter { get; set; }
		
		/// <summary>
		/// Gets or sets the description.
		/// </summary>
		/// <value>The description.</value>
		public string Description { get; set; }
	
		/// <summary>
		/// Returns whether the passed-in object is equal to this instance.
		/// </summary>
		/// <param name="obj">Object to check for equality with this one.</param>
		/// <returns><c>true</c> if the passed in object is equal to this instance; otherwise, <false></false></returns>
		public override bool Equals(object obj) {
			// Only Name, Language and Description are compared; GenerationAction and
			// GenerationParameter are ignored. Language is compared by reference, which holds
			// because OutputLanguages hands out cached instances.
			var codeFile = obj as CodeFile;
			if (codeFile == null)
				return false;

			return ((this.Name == codeFile.Name) && (this.Language == codeFile.Language) && (this.Description == codeFile.Description));
		}
		
		/// <summary>
		/// Returns the hash code for this instance.
		/// </summary>
		/// <returns>The hash code for this instance.</returns>
		public override int GetHashCode() {
			// Only Name feeds the hash, since objects that are equal always share the same Name.
			if (this.Name != null)
				return this.Name.GetHashCode();
			
			return base.GetHashCode();
		}

		/// <summary>
		/// Gets or sets the language.
		/// </summary>
		/// <value>The language.</value>
		public IOutputLanguage Language { get; set; }

		/// <summary>
		/// Gets or sets the name.
		/// </summary>
		/// <value>The name.</value>
		public string Name { get; set; }
	}
}
