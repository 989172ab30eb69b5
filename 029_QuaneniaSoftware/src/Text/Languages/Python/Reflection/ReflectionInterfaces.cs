using System;
using System.Collections.Generic;
using QuaneniaSoftware.Text.Languages.Python.Ast.Implementation;
using QuaneniaSoftware.Text.Languages.Python.Resolution;
using QuaneniaSoftware.Text.Utility;

namespace QuaneniaSoftware.Text.Languages.Python.Reflection
{
	/// <summary>Any named reflection definition.</summary>
	public interface IReflectionDefinition
	{
		string Name { get; }
	}

	/// <summary>A reference to a module by name and path.</summary>
	public interface IModuleReference : IReflectionDefinition
	{
		bool IsBuiltin { get; }
		string PackagePath { get; }
		string Path { get; }
	}

	/// <summary>A module with its members.</summary>
	public interface IModuleDefinition : IModuleReference
	{
		IEnumerable<string> ExternalPublicNameReferences { get; }
		DateTime? FileLastModifiedDateTime { get; set; }
		long? FileSize { get; set; }
		IFunctionDefinitionCollection Functions { get; }
		IEnumerable<IImportDefinition> Imports { get; }
		IEnumerable<string> PublicNames { get; }
		ITypeDefinitionCollection Types { get; }
		IVariableDefinitionCollection Variables { get; }
	}

	/// <summary>A reference to a package by name and path.</summary>
	public interface IPackageReference : IReflectionDefinition
	{
		string Path { get; }
	}

	/// <summary>A package with its child packages and modules.</summary>
	public interface IPackageDefinition : IPackageReference
	{
		IEnumerable<IPackageReference> ChildPackages { get; }
		IModuleDefinitionCollection Modules { get; }
	}

	/// <summary>A text with an optional alias, as in <c>import a as b</c>.</summary>
	public interface IAliasedText
	{
		string Alias { get; }
		string Text { get; }
	}

	/// <summary>An import statement's source and the names it merges into the module.</summary>
	public interface IImportDefinition
	{
		IList<IAliasedText> MergedNames { get; }
		IAliasedText Source { get; }
	}

	/// <summary>A reference to a type.</summary>
	public interface ITypeReference : IReflectionDefinition
	{
		IModuleReference DeclaringModule { get; }
	}

	/// <summary>A type with its members.</summary>
	public interface ITypeDefinition : ITypeReference
	{
		ITypeReferenceCollection BaseTypes { get; }
		string Docstring { get; }
		IFieldDefinitionCollection Fields { get; }
		bool IsPublic { get; }
		IFunctionDefinitionCollection Methods { get; }
		ITypeDefinitionCollection NestedTypes { get; }
		TextRange TextRange { get; }
	}

	/// <summary>A field of a type.</summary>
	public interface IFieldDefinition : IReflectionDefinition
	{
		IModuleReference DeclaringModule { get; }
		ITypeDefinition DeclaringType { get; }
		string Docstring { get; }
		bool IsPublic { get; }
		bool IsStatic { get; }
		ITypeDefinition Type { get; }
		TextRange TypeExpressionTextRange { get; }
	}

	/// <summary>A function or method.</summary>
	public interface IFunctionDefinition : IReflectionDefinition
	{
		IModuleReference DeclaringModule { get; }
		ITypeDefinition DeclaringType { get; }
		string Docstring { get; }
		bool IsClassMethod { get; }
		bool IsMethod { get; }
		bool IsPublic { get; }
		bool IsStaticMethod { get; }
		IParameterDefinitionCollection Parameters { get; }
		ITypeDefinition ReturnType { get; }
		TextRange ReturnTypeExpressionTextRange { get; }
		TextRange TextRange { get; }
	}

	/// <summary>A function parameter.</summary>
	public interface IParameterDefinition : IReflectionDefinition
	{
		bool IsDictionary { get; }
		bool IsOptional { get; }
		bool IsTuple { get; }
		ITypeDefinition Type { get; }
		TextRange TypeExpressionTextRange { get; }
	}

	/// <summary>A module-level variable.</summary>
	public interface IVariableDefinition : IReflectionDefinition
	{
		IModuleReference DeclaringModule { get; }
		bool IsConstant { get; }
		bool IsPublic { get; }
		ITypeDefinition Type { get; }
		TextRange TypeExpressionTextRange { get; }
	}

	/// <summary>Field definitions, also found by name.</summary>
	public interface IFieldDefinitionCollection : IList<IFieldDefinition>
	{
		IFieldDefinition this[string name] { get; }
	}

	/// <summary>Function definitions, also found by name.</summary>
	public interface IFunctionDefinitionCollection : IList<IFunctionDefinition>
	{
		IFunctionDefinition this[string name] { get; }
	}

	/// <summary>Module definitions, also found by name.</summary>
	public interface IModuleDefinitionCollection : IList<IModuleDefinition>
	{
		IModuleDefinition this[string name] { get; }
	}

	/// <summary>Parameter definitions, also found by name.</summary>
	public interface IParameterDefinitionCollection : IList<IParameterDefinition>
	{
		IParameterDefinition this[string name] { get; }
	}

	/// <summary>Type definitions, also found by name.</summary>
	public interface ITypeDefinitionCollection : IList<ITypeDefinition>
	{
		ITypeDefinition this[string name] { get; }
	}

	/// <summary>Type references, also found by name.</summary>
	public interface ITypeReferenceCollection : IList<ITypeReference>
	{
		ITypeReference this[string name] { get; }
	}

	/// <summary>Variable definitions, also found by name.</summary>
	public interface IVariableDefinitionCollection : IList<IVariableDefinition>
	{
		IVariableDefinition this[string name] { get; }
	}

	/// <summary>The ASTs of the open documents, keyed by a module's unique id.</summary>
	public interface IActiveModuleCollection
	{
		IModuleDefinition this[string uniqueId] { get; }
		void Add(string uniqueId, CompilationUnit ast);
		bool Remove(string uniqueId);
	}

	/// <summary>A Python project: open modules, search paths and the resolver over them.</summary>
	public interface IProject
	{
		IActiveModuleCollection ActiveModules { get; }
		IResolver Resolver { get; }
		IList<string> SearchPaths { get; }
	}

	/// <summary>A store of package definitions, filled in the background.</summary>
	public interface IPackageRepository
	{
		IPackageDefinition GetPackageDefinition(string path);
		void QueuePackageCacheUpdate(string path, bool isRoot, bool recurse);
	}

	/// <summary>Holds the package repository the projects use.</summary>
	public static class AmbientPackageRepositoryProvider
	{
		public static IPackageRepository Repository { get; set; }
	}
}
