using System;

using System.CodeDom;
using System.CodeDom.Compiler;

using System.Reflection;
using System.Text;

using QuaneniaSoftware.Text.LanguageSerialization;

namespace QuaneniaSoftware.Internal
{
	/// <summary>
	/// Represents a &lt;type&gt; declaration.
	/// </summary>
	internal class GeneratedTypeDeclaration : System.CodeDom.CodeTypeDeclaration
	{
		#region Constructor
		/// <summary>
		/// Initializes a new instance of the GeneratedTypeDeclaration class. 
		/// </summary>
		/// <param name="name">The type name.</param>
		public GeneratedTypeDeclaration(string name) : base(name) 
		{
			// Do nothing
		}

		#endregion

		#region Methods
		/// <summary>
		/// Adds the specified base type to this code type declaration.
		/// </summary>
		internal void AddBaseType(System.CodeDom.CodeTypeReference baseType) => this.BaseTypes.Add(baseType);

		/// <summary>
		/// Adds a read-only property.
		/// </summary>
		/// <param name="xmldocSummaryComment"></param>
		/// <param name="attributes">A <see cref="MemberAttributes"/> indicating how the property is to be generated.</param>
		/// <param name="typeReference"></param>
		/// <param name="propertyName"></param>
		/// <param name="returnExpression"></param>
		internal CodeMemberProperty AddProperty(string xmldocSummaryComment, System.CodeDom.MemberAttributes attributes, System.CodeDom.CodeTypeReference typeReference, string propertyName, CodeExpression returnExpression)
		{
			// Only get statements are added, so the generated property has no setter and is
			// read-only.
			System.CodeDom.CodeMemberProperty memberProperty = new System.CodeDom.CodeMemberProperty() { Attributes = attributes, Name = propertyName, Type = typeReference };
			
			// The property name is passed as the format argument, so a {0} in the summary text
			// becomes the property name. Any literal brace in that text must be doubled, or
			// formatting throws.
			memberProperty.Comments.Add(CommentFormatter.ToCommentStatement(CommentFormatter.FormatDocumentation(xmldocSummaryComment, propertyName)));
			
			memberProperty.GetStatements.Add(StatementFactory.ReturnStatement(returnExpression));
			Members.Add(memberProperty);
			return memberProperty;
		}

		/// <summary>
		/// Adds a member field.
		/// </summary>
		/// <param name="xmldocSummaryComment"></param>
		/// <param name="customAttributes"></param>
		/// <param name="attributes">A <see cref="MemberAttributes"/> indicating how the method is to be generated.</param>
		/// <param name="typeReference"></param>
		/// <param name="fieldName"></param>
		/// <param name="initExpression"></param>
		internal CodeMemberField AddField(string xmldocSummaryComment, System.CodeDom.CodeAttributeDeclarationCollection customAttributes, System.CodeDom.MemberAttributes attributes, System.CodeDom.CodeTypeReference typeReference, string fieldName, CodeExpression initExpression) {
			// A null init expression emits the field with no initializer.
			System.CodeDom.CodeMemberField memberField = new System.CodeDom.CodeMemberField(typeReference, fieldName) { CustomAttributes = customAttributes, Attributes = attributes, InitExpression = initExpression };
			Members.Add(memberField);
			// Unlike the property helpers, a field gets no doc comment at all when the summary is
			// null.
			if (xmldocSummaryComment != null)
				memberField.Comments.Add(CommentFormatter.ToCommentStatement(CommentFormatter.FormatTagged(xmldocSummaryComment, fieldName)));
			return memberField;
		}

		/// <summary>
		/// Adds a field-backed property.
		/// </summary>
		/// <param name="xmldocSummaryComment"></param>
		/// <param name="customAttributes"></param>
		/// <param name="attributes">A <see cref="MemberAttributes"/> indicating how the method is to be generated.</param>
		/// <param name="typeReference"></param>
		/// <param name="propertyName"></param>
		/// <param name="fieldName"></param>
		/// <param name="includeSetter"></param>
		internal CodeMemberProperty AddBackedProperty(string xmldocSummaryComment, System.CodeDom.CodeAttributeDeclarationCollection customAttributes, System.CodeDom.MemberAttributes attributes, System.CodeDom.CodeTypeReference typeReference, string propertyName, string fieldName, bool includeSetter = false) {
			System.CodeDom.CodeMemberProperty memberProperty = new System.CodeDom.CodeMemberProperty() { CustomAttributes = customAttributes, Attributes = attributes, Name = propertyName, Type = typeReference };
			memberProperty.GetStatements.Add(StatementFactory.ReturnVariable(fieldName));
			Members.Add(memberProperty);
			// The setter assigns the implicit value parameter to the backing field. Only
			// read-write properties use the comment variant that FormatDocComment builds.
			if (includeSetter) {
				memberProperty.SetStatements.Add(new CodeAssignStatement(ExpressionFactory.ThisField(fieldName), ExpressionFactory.VariableReference("value")));
				memberProperty.Comments.Add(CommentFormatter.ToCommentStatement(CommentFormatter.FormatDocComment(xmldocSummaryComment, propertyName)));
			}
			else
				memberProperty.Comments.Add(CommentFormatter.ToCommentStatement(CommentFormatter.FormatDocumentation(xmldocSummaryComment, propertyName)));
			return memberProperty;
		}

		/// <summary>
		/// Adds a member <see cref="int"/> field.
		/// </summary>
		/// <param name="typeReferenceBuilder"></param>
		/// <param name="xmldocSummaryComment"></param>
		/// <param name="customAttributes"></param>
		/// <param name="attributes">A <see cref="MemberAttributes"/> indicating how the method is to be generated.</param>
		/// <param name="fieldName"></param>
		/// <param name="integerValue"></param>
		internal CodeMemberField AddIntField(TypeReferenceBuilder typeReferenceBuilder, string xmldocSummaryComment, System.CodeDom.CodeAttributeDeclarationCollection customAttributes, System.CodeDom.MemberAttributes attributes, string fieldName, int integerValue) {
			// A zero value emits no initializer, because an int field already defaults to zero.
			// Any other value, for example 5, emits "= 5".
			if (integerValue == 0)
				return this.AddField(xmldocSummaryComment, customAttributes, attributes, typeReferenceBuilder.GetTypeReference(typeof(int)), fieldName, null);
			else
				return this.AddField(xmldocSummaryComment, customAttributes, attributes, typeReferenceBuilder.GetTypeReference(typeof(int)), fieldName, ExpressionFactory.Literal(integerValue));
		}

		/// <summary>
		/// Adds a read-only member property.
		/// </summary>
		/// <param name="xmldocSummaryComment"></param>
		/// <param name="attributes">A <see cref="MemberAttributes"/> indicating how the property is to be generated.</param>
		/// <param name="typeReference"></param>
		/// <param name="propertyName"></param>
		/// <param name="returnObject"></param>
		internal CodeMemberProperty AddConstantProperty(string xmldocSummaryComment, System.CodeDom.MemberAttributes attributes, System.CodeDom.CodeTypeReference typeReference, string propertyName, object returnObject) => AddProperty(xmldocSummaryComment, attributes, typeReference, propertyName, new CodePrimitiveExpression(returnObject));

		/// <summary>
		/// Generates comments at the top of the code and marks the type as generated code.
		/// </summary>
		/// <param name="languageProject">The <see cref="LanguageProject"/> at the root of the file.</param>
		internal void ApplyProjectHeader(QuaneniaSoftware.Text.LanguageSerialization.LanguageProject languageProject) {

			// The version is read once and reused both for the header text and for the
			// GeneratedCode attribute.
			string version = GetVersionString();
			string generatedBy = version;
			// The prefix is added only when a version exists. With no version, generatedBy stays
			// empty and the header carries no version text.
			if (!string.IsNullOrEmpty(generatedBy))
				generatedBy = StringTable.GetString(30806) + generatedBy;
			
			// Build the comments
			StringBuilder builder = new StringBuilder();
			// The header format string receives the possibly empty generatedBy as its only
			// argument.
			builder.AppendFormat(StringTable.GetString(30814), generatedBy);
			
			if (languageProject != null) {
				if (!string.IsNullOrEmpty(languageProject.Creator))
					builder.AppendFormat("<createdby>{0}</createdby>", languageProject.Creator);
				
				if (!string.IsNullOrEmpty(languageProject.Copyright))
					builder.AppendFormat("<copyright>{0}</copyright>", languageProject.Copyright);
			}

			this.Comments.Add(CommentFormatter.ToCommentStatement(CommentFormatter.FormatBlock(builder.ToString())));
			// The attribute type is referenced directly rather than through a
			// TypeReferenceBuilder, so its namespace is never added to any collected namespace
			// list.
			this.CustomAttributes.Add(new CodeAttributeDeclaration(new CodeTypeReference(typeof(GeneratedCodeAttribute)), new CodeAttributeArgument(ExpressionFactory.Literal(StringTable.GetString(31136))), new CodeAttributeArgument(ExpressionFactory.Literal(version))));
		}

		/// <summary>
		/// Adds the specified comment lines.
		/// </summary>
		/// <param name="args">The comment lines to add.</param>
		internal void AddComments(params string[] args) => this.Comments.Add(CommentFormatter.ToCommentStatement(args));

		/// <summary>
		/// Adds the specified single-line comment.
		/// </summary>
		/// <param name="comment">The comment to add.</param>
		internal void AddComment(string comment) => this.Comments.Add(CommentFormatter.ToCommentStatement(CommentFormatter.FormatMessage(comment)));
		
		/// <summary>
		/// Adds the specified formatted comment.
		/// </summary>
		/// <param name="comment">The comment to add.</param>
		/// <param name="args">An array of objects to format.</param>
		internal void AddFormattedComment(string comment, params object[] args) => this.Comments.Add(CommentFormatter.ToCommentStatement(CommentFormatter.FormatMessageWithArgs(comment, args)));

		/// <summary>
		/// Reads the version from the assembly that contains this generator, not from the assembly
		/// being generated. The result is never null; it is empty when the attribute is missing.
		/// </summary>
		private string GetVersionString() {
			var assembly = System.Reflection.Assembly.GetExecutingAssembly();
			System.Reflection.AssemblyInformationalVersionAttribute attribute = Attribute.GetCustomAttribute(assembly, typeof(System.Reflection.AssemblyInformationalVersionAttribute)) as System.Reflection.AssemblyInformationalVersionAttribute;
			if (attribute != null) {
				var result = attribute.InformationalVersion;
				return result ?? string.Empty;
			}
			return string.Empty;
		}
		#endregion
	}
}
