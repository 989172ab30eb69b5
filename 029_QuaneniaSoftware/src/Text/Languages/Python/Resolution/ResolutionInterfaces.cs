using System.Collections.Generic;
using QuaneniaSoftware.Text.Languages.Python.Ast.Implementation;
using QuaneniaSoftware.Text.Languages.Python.Reflection;
using QuaneniaSoftware.Text.Parsing;

namespace QuaneniaSoftware.Text.Languages.Python.Resolution
{
	/// <summary>The kind of thing a resolver result stands for.</summary>
	public enum ResolverResultKind
	{
		Type,
		Function,
		Field,
		Parameter,
		Variable,
		Module,
		Package,
	}

	/// <summary>How a function was reached: referenced or invoked, as a function or a method.</summary>
	public enum FunctionReferenceKind
	{
		FunctionReference,
		FunctionInvocation,
		MethodReference,
		MethodInvocation,
		BoundInstanceMethod,
	}

	/// <summary>What a context asks the resolver for.</summary>
	public enum PythonContextKind
	{
		Self,
		SelfAndSiblings,
		ContainingInvocation,
		CreateParameterInfo,
		Locals,
	}

	/// <summary>One result of a resolution.</summary>
	public interface IResolverResult
	{
		ResolverResultKind Kind { get; }
		string Name { get; }
		ITypeDefinition Type { get; }
		bool TypeIsInstance { get; }
		IResolverResult Clone(string name);
	}

	public interface ITypeResolverResult : IResolverResult
	{
	}

	public interface IFunctionResolverResult : IResolverResult
	{
		IFunctionDefinition Function { get; }
		IList<Argument> InvocationArguments { get; }
		FunctionReferenceKind ReferenceKind { get; }
	}

	public interface IFieldResolverResult : IResolverResult
	{
		IFieldDefinition Field { get; }
	}

	public interface IParameterResolverResult : IResolverResult
	{
		IParameterDefinition Parameter { get; }
	}

	public interface IVariableResolverResult : IResolverResult
	{
		IVariableDefinition Variable { get; }
	}

	public interface IModuleResolverResult : IResolverResult
	{
		bool FilterByPublicNames { get; }
		bool IsWithinImportStatement { get; }
		IModuleReference Module { get; }
	}

	public interface IPackageResolverResult : IResolverResult
	{
		bool FilterByPublicNames { get; }
		bool IsWithinImportStatement { get; }
		IPackageReference Package { get; }
	}

	/// <summary>A list of resolver results.</summary>
	public interface IResolverResultCollection : IList<IResolverResult>
	{
	}

	/// <summary>The results of one resolution.</summary>
	public interface IResolverResultSet
	{
		IResolverResultCollection Results { get; }
	}

	/// <summary>Decides which results a code location allows.</summary>
	public interface IPythonContextLocation
	{
		bool IsAllowed(IResolverResult result);
	}

	/// <summary>An editor context at a snapshot offset.</summary>
	public interface IPythonContext
	{
		int? ArgumentIndex { get; }
		TextSnapshotOffset? ArgumentListSnapshotOffset { get; }
		TextSnapshotOffset? ArgumentSnapshotOffset { get; }
		IAstNode ContainingAstNode { get; }
		TextSnapshotRange? InitializationSnapshotRange { get; }
		PythonContextKind Kind { get; }
		IPythonContextLocation Location { get; }
		IProject Project { get; }
		TextSnapshotOffset SnapshotOffset { get; }
		Expression TargetExpression { get; }
		TextSnapshotOffset? TargetSnapshotOffset { get; }
		IResolverResultSet Resolve();
	}

	/// <summary>A request for the resolver.</summary>
	public interface IResolverRequest
	{
		IPythonContext Context { get; }
		Expression Expression { get; }
		string SourceModulePath { get; }
	}

	/// <summary>Resolves names and loads modules.</summary>
	public interface IResolver
	{
		IResolverResultSet Resolve(IResolverRequest request);
		IModuleDefinition LoadAndResolveModule(string path, CompilationUnit compilationUnit, bool isResolutionEnabled);
	}
}
