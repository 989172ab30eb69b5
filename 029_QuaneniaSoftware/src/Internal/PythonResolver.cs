/*
 * Resolves Python expressions and names at a source location to reflection results such as types,
 * functions, variables, parameters, fields, modules and packages, which are gathered in a
 * ResolutionScope. Resolve creates the scope under a lock and dispatches ResolveExpression on the
 * node id. It may then expand members or turn a reference into an invocation. Names are found by
 * walking AST ancestors and the statements before the location, then builtins. Members and imports
 * flow through ResolveMembers, LoadModuleMembers and LoadImport, bounded by
 * MaximumImportRecursionLevel. LoadAndResolveModule stores annotation types, or a None placeholder
 * that EvaluateType retries later.
 */
#define CODE_ANALYSIS

namespace QuaneniaSoftware.Internal { 

using global::System;
using System.Collections.Generic;
using global::System.Diagnostics.CodeAnalysis;
using System.Linq;
using QuaneniaSoftware.Text;
using QuaneniaSoftware.Text.Languages.Python;
using QuaneniaSoftware.Text.Languages.Python.Ast;
using QuaneniaSoftware.Text.Languages.Python.Ast.Implementation;
using QuaneniaSoftware.Text.Languages.Python.Reflection;
using QuaneniaSoftware.Text.Languages.Python.Reflection.Implementation;
using QuaneniaSoftware.Text.Languages.Python.Resolution;
using QuaneniaSoftware.Text.Languages.Python.Resolution.Implementation;
using QuaneniaSoftware.Text.Parsing;

/// <summary>
/// Represents a resolver.
/// </summary>
[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
internal class PythonResolver : IResolver
{
	/// <summary>
	/// Ids compared against IAstNode.Id in the switches below. Each must equal the id the AST nodes
	/// report, or the matching case is silently skipped and that construct resolves to nothing.
	/// Defining CODE_ANALYSIS at the top keeps the conditional SuppressMessage attributes on these
	/// members in the build.
	/// </summary>
	private const Int32 CompilationUnitId = 14000;
	private const Int32 BoundaryTokenId = 14001;
	private const Int32 AssertStatementId = 14002;
	private const Int32 AssignmentStatementId = 14003;
	private const Int32 AttributeReferenceExpressionId = 14004;
	private const Int32 BinaryOperatorExpressionId = 14006;
	private const Int32 BlockStatementId = 14007;
	private const Int32 BoundNameId = 14008;
	private const Int32 ClassDeclarationId = 14010;
	private const Int32 ConditionalExpressionId = 14015;
	private const Int32 DictionaryExpressionId = 14020;
	private const Int32 ForStatementId = 14025;
	private const Int32 FromImportStatementId = 14026;
	private const Int32 FunctionDeclarationId = 14027;
	private const Int32 IfStatementId = 14030;
	private const Int32 ImportStatementId = 14032;
	private const Int32 InvocationExpressionId = 14033;
	private const Int32 LambdaExpressionId = 14035;
	private const Int32 ListExpressionId = 14036;
	private const Int32 LiteralExpressionId = 14037;
	private const Int32 ParenthesizedExpressionId = 14040;
	private const Int32 SetExpressionId = 14045;
	private const Int32 SimpleNameId = 14046;
	private const Int32 StarExpressionId = 14049;
	private const Int32 StringConversionExpressionId = 14051;
	private const Int32 SubscriptionExpressionId = 14052;
	private const Int32 TryStatementId = 14053;
	private const Int32 TryStatementExceptClauseId = 14054;
	private const Int32 TupleExpressionId = 14055;
	private const Int32 TypeAnnotationExpressionId = 14056;
	private const Int32 UnaryOperatorExpressionId = 14057;
	private const Int32 WhileStatementId = 14058;
	private const Int32 WithStatementId = 14059;
	private const Int32 YieldExpressionId = 14060;
	/// <summary>
	/// Token ids rather than node ids. ResolveFromImport passes them to GoToPreviousTokenWithId,
	/// paired with BoundaryTokenId, to find the text between the from and import keywords.
	/// </summary>
	private const Int32 FromTokenId = 14080;
	private const Int32 ImportTokenId = 14083;

	/// <summary>
	/// Lock object for Resolve. It is created before the constructor's null check, so it is never
	/// null once an instance exists.
	/// </summary>
	private Object syncRoot;
	/// <summary>
	/// Backing field for MaximumImportRecursionLevel. The constructor sets it to 10, and LoadImport
	/// compares it with the import nesting level.
	/// </summary>
	private Int32 maximumImportRecursionLevel;
	private IProject project;
	/// <summary>
	/// Backing field for UnknownReturnTypeReferenceCallback. While it is null, GetUnknownReturnType
	/// and ResolveMemberReturnType both give null.
	/// </summary>
	private Func<IReflectionDefinition, ITypeReference> unknownReturnTypeReferenceCallback;

	/// <summary>
	/// Handles resolution for a class declaration.
	/// </summary>
	private Boolean AddClassDeclaration(ResolutionScope scope, ClassDeclaration declaration, IAstNode excludedNode, String name)
	{
		// Returns true only when a type definition was found and added. When name is null it adds
		// the class whatever its name, which is how the collect-all mode of ResolveNameInScope
		// lists every class in scope.
		Boolean found = false;
		if ((declaration != null) && (declaration.Name != null))
		{
			// excludedNode is the child the ancestor walk came from. If that child is the class's
			// own name node, the class is skipped, so resolving the name in "class A" does not
			// list A through itself.
			if ((declaration.Name != excludedNode) && (!String.IsNullOrEmpty(declaration.Name.Text)))
			{
				if ((name == null) || (declaration.Name.Text == name))
				{
					// First tries the definition in the loaded module via the chain of enclosing
					// declaration names. It falls back to the options' class definition for the
					// source path, for example for classes nested inside an if block, which
					// FindDeclarationDefinition rejects.
					ITypeDefinition typeDefinition = FindDeclarationDefinition(scope, declaration) as ITypeDefinition ?? scope.GetOptions().GetClassDefinition(scope.GetSourcePath(), declaration);
					if (typeDefinition != null)
					{
						found = true;
						scope.AddType(typeDefinition, null, false);
					}
				}
			}
		}
		return found;
	}

	/// <summary>
	/// Adds the definitions that are accessible from the location of the request, optionally only those with the specified name.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
	private Boolean ResolveNameInScope(ResolutionScope scope, String name)
	{
		if (scope == null)
			throw new ArgumentNullException(StringTable.jMZ(240));

		// Two modes share this method. With a name, the first match ends the search, so the
		// nearest scope shadows outer ones and builtins. With a null name, every reachable
		// definition is added and found reports whether any was.
		Boolean found = false;
		IResolverRequest request = scope.GetRequest();
		if (request != null)
		{
			Boolean isNested = false;
			// The walk starts at the expression's parent rather than the expression, so the node
			// being resolved is never treated as a scope. Without an expression, the context's
			// containing node is the start.
			IAstNode node = (request.Expression != null ? request.Expression.Parent : null);
			if (node == null)
				node = (request.Context != null ? request.Context.ContainingAstNode : null);

			if (node != null)
			{
				// This offset only matters when ProcessStatements cannot find the previous node
				// among a block's statements. It then decides which statements lie before the
				// location. The expression's start wins over the context's snapshot offset.
				Nullable<Int32> offset = (request.Expression != null ? request.Expression.StartOffset : null);
				if (!offset.HasValue)
					offset = ((request.Context != null) && (request.Context.TargetSnapshotOffset.HasValue)) ? request.Context.TargetSnapshotOffset.Value.Offset : (Int32?)null;

				IAstNode previousNode = null;
				// Climbs one ancestor per pass. previousNode records the child just left, so each
				// block knows which statement the location sits in and only statements before it
				// count as already executed.
				while (node != null)
				{
					switch (node.Id)
					{
						case BlockStatementId:
						{
							BlockStatement block = (node as BlockStatement);
							if ((block != null) && (block.HasChildStatements))
							{
								// isNested is passed as includeFollowing. Once the walk has left a
								// function or class body, later class and function declarations in
								// the enclosing blocks are added too, since a body can refer to
								// definitions that come after it.
								found = found | ProcessStatements(scope, block.ChildStatements, previousNode, offset, name, isNested);
								if (found)
								{
									if (name != null)
										return found;
								}
							}
						}
						break;

						case ForStatementId:
						{
							ForStatement forStatement = (node as ForStatement);
							// The loop variable is skipped when the walk came up from the element
							// expression itself. Otherwise its type is derived from the iterated
							// expression through ResolveMemberReturnType.
							if ((forStatement != null) && (forStatement.ElementExpression != null) && (forStatement.ElementExpression != previousNode) && (forStatement.ElementExpression.Id == SimpleNameId))
							{
								found = found | AddNameVariable(scope, forStatement.ElementExpression as SimpleName, name, null, forStatement.EnumerableExpression);
								if (found)
								{
									if (name != null)
										return found;
								}
							}
						}
						break;

						case TryStatementExceptClauseId:
						{
							TryStatementExceptClause exceptClause = (node as TryStatementExceptClause);
							if ((exceptClause != null) && (exceptClause.TargetExpression != null) && (exceptClause.TargetExpression.Id == SimpleNameId))
							{
								// The exception expression is resolved as a class (isInstance
								// false), and the resulting type is attached to the bound name.
								// For example, "except ValueError as e" gives e the ValueError
								// type when ValueError resolves to a class.
								ITypeDefinition exceptionType = (exceptClause.ConditionExpression != null ? ResolveExpressionType(scope, exceptClause.ConditionExpression, false) : null);
								found = found | AddNameVariable(scope, exceptClause.TargetExpression as SimpleName, name, exceptionType, null);
								if (found)
								{
									if (name != null)
										return found;
								}
							}
						}
						break;

						case WithStatementId:
						{
							WithStatement withStatement = (node as WithStatement);
							if ((withStatement != null) && (withStatement.TargetExpression != null) && (withStatement.TargetExpression != previousNode) && (withStatement.TargetExpression.Id == SimpleNameId))
							{
								found = found | AddNameVariable(scope, withStatement.TargetExpression as SimpleName, name, null, null);
								if (found)
								{
									if (name != null)
										return found;
								}
							}
						}
						break;

						case FunctionDeclarationId:
							// Passing true adds the enclosing function's parameters. Example:
							// resolving x in "def f(x): return x" reaches the FunctionDeclaration
							// and adds parameter x, and the search stops there when a name is
							// given.
							found = found | AddFunctionDeclaration(scope, node as FunctionDeclaration, previousNode, name, true);
							if (found)
							{
								if (name != null)
									return found;
							}
							// Set after any function or class ancestor, whether or not something
							// matched, so every outer block processed later also includes its
							// following declarations.
							isNested = true;
							break;

						case ClassDeclarationId:
							found = found | AddClassDeclaration(scope, node as ClassDeclaration, previousNode, name);
							if (found)
							{
								if (name != null)
									return found;
							}
							isNested = true;
							break;

						case CompilationUnitId:
						{
							CompilationUnit compilationUnit = (node as CompilationUnit);
							if ((compilationUnit != null) && compilationUnit.HasStatements)
							{
								found = found | ProcessStatements(scope, compilationUnit.Statements, previousNode, offset, name, isNested);
								if (found)
								{
									if (name != null)
										return found;
								}
							}
						}
						break;
					}

					previousNode = node;
					node = previousNode.Parent;
				}
			}

			// Builtins come after the whole ancestor walk, so a local, parameter or module-level
			// definition with the same name is found first and a named search never reaches the
			// builtins.
			found = found | AddBuiltins(scope, name);
			if (found)
				return found;
		}

		return found;
	}

	/// <summary>
	/// Adds a function definition with the specified name.
	/// </summary>
	private Boolean AddFunctionDeclaration(ResolutionScope scope, FunctionDeclaration declaration, IAstNode excludedNode, String name, Boolean includeParameters)
	{
		// Both the parameters and the function itself can be added. With a name, the first match
		// returns at once, so a parameter with that name is reached before the function.
		Boolean found = false;
		if ((declaration != null) && (declaration.Name != null) && (declaration.Name != excludedNode) && (!String.IsNullOrEmpty(declaration.Name.Text)))
		{
			Boolean includeFunction = false;
			// Methods are never added as plain names here. ResolveMembers reaches them through
			// their type, so a method only contributes its parameters, and only when
			// includeParameters is true.
			if (!declaration.IsMethod)
				includeFunction = (name == null) || ((declaration.Name != null) && (declaration.Name.Text == name));

			// Functions that are methods are looked up differently so only add parameters...if necessary
			if (includeParameters || includeFunction)
			{
				// The same two-step lookup as for classes: the definition from the loaded module
				// chain first, then the options' function definition for the source path.
				IFunctionDefinition function = FindDeclarationDefinition(scope, declaration) as IFunctionDefinition ?? scope.GetOptions().GetFunctionDefinition(scope.GetSourcePath(), declaration);
				if (function != null)
				{
					if (includeParameters)
					{
						IParameterDefinitionCollection parameters = function.Parameters;
						if (parameters != null)
						{
							for (Int32 index = 0; index < parameters.Count; index++)
							{
								IParameterDefinition parameter = parameters[index];
								if (parameter != null)
								{
									if ((name == null) || (parameter.Name == name))
									{
										found = true;
										ITypeDefinition parameterType = null;
										Boolean isInstance = true;
										// The first parameter of a non-static method is typed with
										// the declaring class. Example: in class C, "def m(self)"
										// gives self an instance of C, while a class method "def
										// m(cls)" gives cls C itself, because isInstance is false.
										if ((index == 0) && (!function.IsStaticMethod))
										{
											parameterType = function.DeclaringType;
											isInstance = (!function.IsClassMethod);
										}
										scope.AddParameter(parameter, null, parameterType, isInstance);
										// With a name, the search stops at the first matching
										// parameter and the function is not considered.
										if (name != null)
											return found;
									}
								}
							}
						}
					}

					if (includeFunction)
					{
						found = true;
						// Added as a FunctionReference, not an invocation. ResolveInvocation later
						// decides what calling it yields.
						scope.AddFunction(function, null, FunctionReferenceKind.FunctionReference, null, null);
						return found;
					}
				}
			}
		}

		return found;
	}

	/// <summary>
	/// Adds a variable with the specified name.
	/// </summary>
	private Boolean AddNameVariable(ResolutionScope scope, SimpleName simpleName, String name, ITypeDefinition type, Expression valueExpression)
	{
		Boolean found = false;
		if (simpleName != null)
		{
			// The trimmed text is what gets compared with name. An empty or whitespace-only name
			// never matches and adds nothing.
			String text = simpleName.Text.Trim();
			if (String.IsNullOrEmpty(text))
				return found;

			if ((name != null) && (text != name))
				return found;

			// Nothing is added when the options supply no variable definition, even if the text
			// matches. found then stays false.
			IVariableDefinition variable = scope.GetOptions().GetVariableDefinition(scope.GetSourcePath(), simpleName);
			if (variable != null)
			{
				found = true;
				// A value expression replaces the passed type entirely. Its member return type
				// comes from the callback, so with no callback the variable is added with a null
				// type.
				if (valueExpression != null)
					type = ResolveMemberReturnType(scope, valueExpression);
				scope.AddVariable(variable, null, type);
			}
		}

		return found;
	}

	/// <summary>
	/// Iterates collecting items that can be accessed backwards from the current location.
	/// </summary>
	private Boolean ProcessStatements(ResolutionScope scope, IList<Statement> statements, IAstNode previousNode, Nullable<Int32> offset, String name, Boolean includeFollowing)
	{
		Boolean found = false;
		if (statements != null)
		{
			// IndexOf gives -1 when there is no previous node or it is not a direct statement of
			// this list. In that case the offset decides the split point instead.
			Int32 startIndex = (previousNode != null) ? statements.IndexOf(previousNode as Statement) : -1;
			if (startIndex == -1)
			{
				previousNode = null;
				startIndex = 0;
				// Finds the first statement that ends after the offset. Example: with end offsets
				// 10, 20 and 30 and offset 25, the loop stops at index 2, so indexes 1 and 0 are
				// processed. With no offset, startIndex reaches Count and every statement counts
				// as preceding.
				for (; startIndex < statements.Count; startIndex++)
				{
					Statement statement = statements[startIndex];
					if ((statement != null) && (statement.EndOffset.HasValue) && (offset.HasValue))
					{
						if (statement.EndOffset.Value > offset.Value)
							break;
					}
				}
			}

			// Scans backwards from the statement just before the location, so with a name the
			// nearest preceding definition wins over earlier ones.
			for (Int32 index = startIndex - 1; index >= 0; index--)
			{
				Statement statement = statements[index];
				if (statement != null)
				{
					found = found | ProcessStatement(scope, statement, name);
					if (found)
					{
						if (name != null)
							return found;
					}
				}
			}

			if (includeFollowing)
			{
				// Only class and function declarations after the location are added. The +1 skips
				// the statement the walk came from. When that statement was not found, the scan
				// starts at the statement containing the offset, index 2 in the example above.
				for (Int32 index = startIndex + (previousNode != null ? 1 : 0); index < statements.Count; index++)
				{
					Statement statement = statements[index];
					if (statement != null)
					{
						switch (statement.Id)
						{
							case ClassDeclarationId:
								found = found | AddClassDeclaration(scope, statement as ClassDeclaration, null, name);
								if (found)
								{
									if (name != null)
										return found;
								}
								break;

							case FunctionDeclarationId:
								found = found | AddFunctionDeclaration(scope, statement as FunctionDeclaration, null, name, false);
								if (found)
								{
									if (name != null)
										return found;
								}
								break;
						}
					}
				}
			}
		}

		return found;
	}

	/// <summary>
	/// Iterates all statements within the specified node and processes them within the specified request.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1505:AvoidUnmaintainableCode")]
	[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	private Boolean ProcessStatement(ResolutionScope scope, Statement statement, String name)
	{
		// Handles one statement at a time, recursing into compound statements. With a name, each
		// branch returns on the first match. With a null name, most branches keep collecting.
		Boolean found = false;
		if (statement != null)
		{
			switch (statement.Id)
			{
				case AssertStatementId:
				{
					AssertStatement assertStatement = (statement as AssertStatement);
					if ((assertStatement != null) && (assertStatement.ConditionExpression != null))
					{
						// Narrowing only applies with a name, because ResolveNarrowedType returns
						// false for a null or empty name. A collect-all pass therefore ignores
						// asserts.
						found = found | ResolveNarrowedType(scope, assertStatement.ConditionExpression, name);
						if (found)
							return found;
					}
				}
				break;

				case AssignmentStatementId:
				{
					AssignmentStatement assignment = (statement as AssignmentStatement);
					if ((assignment != null) && (assignment.LeftExpression != null) && (assignment.RightExpression != null))
					{
						// Only simple names and tuple items are bound by an assignment here.
						// Attribute or subscription targets add nothing.
						found = found | ProcessAssignmentTarget(scope, assignment.LeftExpression, name);
						if (found)
						{
							if (name != null)
								UpdateResultType(scope, assignment.LeftExpression, assignment.RightExpression);
							if (name != null)
								return found;
						}
					}
				}
				break;

				case BlockStatementId:
				{
					BlockStatement block = (statement as BlockStatement);
					if ((block != null) && (block.HasChildStatements))
					{
						// Children are visited in source order, unlike ProcessStatements. Within a
						// nested block, the earliest matching child statement therefore wins for a
						// named lookup.
						foreach (Statement childStatement in block.ChildStatements)
						{
							found = found | ProcessStatement(scope, childStatement, name);
							if (found)
							{
								if (name != null)
									return found;
							}
						}
					}
				}
				break;

				case ForStatementId:
				{
					ForStatement forStatement = (statement as ForStatement);
					if (forStatement != null)
					{
						if ((forStatement.ElementExpression != null) && (forStatement.ElementExpression.Id == SimpleNameId))
						{
							// The same loop-variable handling as in ResolveNameInScope, followed
							// by the loop body and then the else clause.
							found = found | AddNameVariable(scope, forStatement.ElementExpression as SimpleName, name, null, forStatement.EnumerableExpression);
							if (found)
							{
								if (name != null)
									return found;
							}
						}

						found = found | ProcessStatement(scope, forStatement.LoopStatement, name);
						if (found)
						{
							if (name != null)
								return found;
						}

						found = found | ProcessStatement(scope, forStatement.ElseStatement, name);
						if (found)
							return found;
					}
				}
				break;

				case FromImportStatementId:
				{
					// With resolution into other modules disabled, a from-import contributes
					// nothing, not even its names.
					if (!scope.IsEnabled())
						return false;
					FromImportStatement fromImport = (statement as FromImportStatement);
					if ((fromImport != null) && (fromImport.ModuleName != null))
					{
						// The module lookup runs in a child scope, so the imported module's own
						// result does not land in the caller's results. Only the members picked
						// out below are added to scope.
						ResolutionScope childScope = scope.CreateChildScope();
						// The last argument is true exactly when the statement lists no
						// identifiers.
						if (ImportResolver.ImportModuleByName(childScope, Project, fromImport.ModuleName.Original, fromImport.ModuleName.Binding, false, !fromImport.HasIdentifiers))
						{
							IResolverResult result = childScope.GetPendingResult();
							if (result != null)
							{
								IPackageResolverResult packageResult = (result.Kind == ResolverResultKind.Package) ? result as IPackageResolverResult : null;
								IModuleResolverResult moduleResult = (result.Kind == ResolverResultKind.Module) ? result as IModuleResolverResult : null;
								if (fromImport.HasIdentifiers)
								{
									foreach (BoundName identifier in fromImport.Identifiers)
									{
										if (identifier != null)
										{
											// ResolvedBinding is compared with the requested name,
											// so the identifier is matched by the name it is bound
											// to in this file.
											if ((name == null) || (identifier.ResolvedBinding == name))
											{
												if (packageResult != null)
												{
													IPackageDefinition package = GetPackageDefinition(scope, packageResult.Package);
													// For a package, names from its initialization
													// module are tried first. ImportFromPackage then
													// looks the identifier up as part of the package
													// itself.
													found = found | LoadPackageMembers(scope, package, identifier.Original, identifier.Binding, false, 0);
													if (found)
													{
														if (name != null)
															return found;
													}
													if (package != null)
													{
														found = found | ImportResolver.ImportFromPackage(scope, package, identifier.Original, identifier.Binding, null, false, false);
														if (found)
														{
															if (name != null)
																return found;
														}
													}
												}

												if (moduleResult != null)
												{
													if (moduleResult.Module != null)
													{
														IModuleDefinition module = GetModuleDefinition(scope, moduleResult.Module);
														if (module != null)
														{
															found = found | LoadModuleMembers(scope, null, module, identifier.Original, identifier.Binding, false, 0);
															if (found)
															{
																if (name != null)
																	return found;
															}
														}
													}
												}
											}
										}
									}
								}
								else
								{
									if (packageResult != null)
									{
										IPackageDefinition package = GetPackageDefinition(scope, packageResult.Package);
										// Without listed identifiers, every member of the
										// package's initialization module is added, filtered by
										// the module's public names (filterByPublicNames true).
										found = found | LoadPackageMembers(scope, package, name, null, true, 0);
										if (found)
											return found;
									}
									else
									{
										if (moduleResult != null)
										{
											if (moduleResult.Module != null)
											{
												IModuleDefinition module = GetModuleDefinition(scope, moduleResult.Module);
												if (module != null)
												{
													found = found | LoadModuleMembers(scope, null, module, name, null, true, 0);
													if (found)
														return found;
												}
											}
										}
									}
								}
							}
						}
					}
				}
				break;

				case FunctionDeclarationId:
					found = found | AddFunctionDeclaration(scope, statement as FunctionDeclaration, null, name, false);
					if (found)
						return found;
					break;

				case ImportStatementId:
				{
					ImportStatement importStatement = (statement as ImportStatement);
					if ((importStatement != null) && (importStatement.HasModuleNames))
					{
						foreach (BoundName moduleName in importStatement.ModuleNames)
						{
							if (moduleName != null)
							{
								// With a null name, each imported module is added under its first
								// name, and modules that fail to import are skipped without ending
								// the loop.
								if (name == null)
								{
									if (!ImportResolver.ImportModuleByName(scope, Project, moduleName.ResolvedFirstName, moduleName.Binding, false, false))
										continue;
									found = true;
								}
								else if (moduleName.ResolvedBinding == name)
								{
									// With an alias, the full original module name is imported.
									// Without one, only the first name is imported. Example:
									// "import a.b as c" matched by "c" imports "a.b", while
									// "import a.b" imports "a".
									String importName = (moduleName.Binding != null ? moduleName.Original : moduleName.ResolvedFirstName);
									if (ImportResolver.ImportModuleByName(scope, Project, importName, moduleName.Binding, false, false))
									{
										found = true;
										return found;
									}
								}
							}
						}
					}
				}
				break;

				case IfStatementId:
				{
					IfStatement ifStatement = (statement as IfStatement);
					if ((ifStatement != null) && (ifStatement.HasConditions))
					{
						foreach (IfStatementCondition condition in ifStatement.Conditions)
						{
							if (condition != null)
							{
								// Every branch body is searched, whichever condition would hold,
								// and then the else body.
								found = found | ProcessStatement(scope, condition.Statement, name);
								if (found)
								{
									if (name != null)
										return found;
								}
							}
						}

						found = found | ProcessStatement(scope, ifStatement.ElseStatement, name);
						if (found)
							return found;
					}
				}
				break;

				case TryStatementId:
				{
					TryStatement tryStatement = (statement as TryStatement);
					if (tryStatement != null)
					{
						// The try body, each except clause body, the else body and the finally
						// body are searched in that order.
						found = found | ProcessStatement(scope, tryStatement.ExecutedStatement, name);
						if (tryStatement.HasExceptClauses)
						{
							foreach (TryStatementExceptClause exceptClause in tryStatement.ExceptClauses)
							{
								if (exceptClause == null)
									continue;

								found = found | ProcessStatement(scope, exceptClause.Statement, name);
								if (found)
								{
									if (name != null)
										return found;
								}
							}
						}

						found = found | ProcessStatement(scope, tryStatement.ElseStatement, name);
						if (found)
						{
							if (name != null)
								return found;
						}

						found = found | ProcessStatement(scope, tryStatement.FinallyStatement, name);
						if (found)
							return found;
					}
				}
				break;

				case WhileStatementId:
				{
					WhileStatement whileStatement = (statement as WhileStatement);
					if (whileStatement != null)
					{
						found = found | ProcessStatement(scope, whileStatement.LoopStatement, name);
						if (found)
						{
							if (name != null)
								return found;
						}

						found = found | ProcessStatement(scope, whileStatement.ElseStatement, name);
						if (found)
							return found;
					}
				}
				break;

				case WithStatementId:
				{
					WithStatement withStatement = (statement as WithStatement);
					if (withStatement != null)
					{
						// Only the body is searched. The with target name is added by
						// ResolveNameInScope when the walk passes through the with statement.
						found = found | ProcessStatement(scope, withStatement.ChildStatement, name);
						if (found)
							return found;
					}
				}
				break;

				case ClassDeclarationId:
					found = found | AddClassDeclaration(scope, statement as ClassDeclaration, null, name);
					if (found)
						return found;
					break;
			}
		}

		return found;
	}

	/// <summary>
	/// Handles resolution for an assignment left expression.
	/// </summary>
	private Boolean ProcessAssignmentTarget(ResolutionScope scope, Expression expression, String name)
	{
		Boolean found = false;
		if (expression != null)
		{
			switch (expression.Id)
			{
				case SimpleNameId:
					// A plain name target, as in "x = 1".
					found = found | AddNameVariable(scope, expression as SimpleName, name, null, null);
					if (found)
						return found;
					break;

				case TupleExpressionId:
				{
					TupleExpression tuple = (expression as TupleExpression);
					if ((tuple != null) && (tuple.HasItems))
					{
						// Each simple-name item of a tuple target is tried, as in "a, b = f()".
						// Nested tuples or starred items add nothing.
						foreach (Expression item in tuple.Items)
						{
							if ((item != null) && (item.Id == SimpleNameId))
							{
								found = found | AddNameVariable(scope, item as SimpleName, name, null, null);
								if (found)
								{
									if (name != null)
										return found;
								}
							}
						}
					}
				}
				break;
			}
		}

		return found;
	}

	/// <summary>
	/// Adds the built-in variables, optionally only those with the specified name.
	/// </summary>
	private static Boolean AddBuiltinVariables(ResolutionScope scope, String name)
	{
		Boolean found = false;
		// Each builtin variable is added with its own declared type. With a name, the first match
		// returns.
		foreach (NamedVariable variable in (IEnumerable<IVariableDefinition>)ModuleLoader.GetReflectionCache().GetBuiltinVariables())
		{
			if ((name == null) || (variable.Name == name))
			{
				found = true;
				scope.AddVariable(variable, null, variable.Type);
				if (name != null)
					return found;
			}
		}
		return found;
	}

	/// <summary>
	/// Adds the built-in functions, optionally only those with the specified name.
	/// </summary>
	private static Boolean AddBuiltinFunctions(ResolutionScope scope, String name)
	{
		Boolean found = false;
		// Builtin functions are added as references, the same as module-level functions found in
		// source.
		foreach (FunctionDefinition function in (IEnumerable<IFunctionDefinition>)ModuleLoader.GetBuiltinFunctions().GetFunctionDefinitions())
		{
			if ((name == null) || (function.Name == name))
			{
				found = true;
				scope.AddFunction(function, null, FunctionReferenceKind.FunctionReference, null, null);
				if (name != null)
					return found;
			}
		}
		return found;
	}

	/// <summary>
	/// Adds the built-in types, variables and functions, optionally only those with the specified name.
	/// </summary>
	private static Boolean AddBuiltins(ResolutionScope scope, String name)
	{
		// Order is types, then variables, then functions. With a name, the first category that
		// matches ends the search, so a builtin type shadows a builtin function of the same name.
		Boolean found = false;
		found = found | AddBuiltinTypes(scope, name);
		if ((found) && (name != null))
			return found;

		found = found | AddBuiltinVariables(scope, name);
		if ((found) && (name != null))
			return found;

		found = found | AddBuiltinFunctions(scope, name);
		return found;
	}

	/// <summary>
	/// Adds the built-in types, optionally only those with the specified name.
	/// </summary>
	private static Boolean AddBuiltinTypes(ResolutionScope scope, String name)
	{
		Boolean found = false;
		// Builtin types are added as classes (isInstance false), so listing a name such as int
		// yields the class rather than an instance.
		foreach (ClassDefinition type in (IEnumerable<ITypeDefinition>)ModuleLoader.GetTypeRegistry().GetBuiltinTypes())
		{
			if ((name == null) || (type.Name == name))
			{
				found = true;
				scope.AddType(type, null, false);
				if (name != null)
					return found;
			}
		}
		return found;
	}

	/// <summary>
	/// Executes a "from import" request.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
	private IResolverResultSet ResolveFromImport(ResolutionScope scope)
	{
		// Recovers the module name from the raw text, because the request has no expression in
		// this context.
		if ((scope.GetRequest() != null) && (scope.GetRequest().Context != null))
		{
			Nullable<TextSnapshotRange> initializationRange = scope.GetRequest().Context.InitializationSnapshotRange;
			if (initializationRange.HasValue)
			{
				ITextSnapshot snapshot = initializationRange.Value.Snapshot;
				ITextSnapshotReader reader = snapshot.GetReader(initializationRange.Value.StartOffset);
				// Reads backwards from the start of the initialization range to the previous
				// import token and then to the previous from token. Example: for "from pkg.mod
				// import ", the text between the two tokens is " pkg.mod ", which Trim turns into
				// "pkg.mod".
				if (reader.GoToPreviousTokenWithId(new Int32[] { ImportTokenId, BoundaryTokenId }))
				{
					Int32 endOffset = reader.Offset;
					if (reader.GoToPreviousTokenWithId(new Int32[] { FromTokenId, BoundaryTokenId }))
					{
						Int32 startOffset = reader.Token.EndOffset;
						// A reversed or empty span means no module name sits between the tokens,
						// and the result set stays empty.
						if (startOffset < endOffset)
						{
							String moduleName = reader.BufferReader.GetSubstring(startOffset, endOffset - startOffset);
							moduleName = moduleName.Trim();
							if (!String.IsNullOrEmpty(moduleName))
							{
								ResolutionScope childScope = scope.CreateChildScope();
								if (ImportResolver.ImportModuleByName(childScope, Project, moduleName, null, false, false))
								{
									IResolverResult result = childScope.GetPendingResult();
									if (result != null)
									{
										switch (result.Kind)
										{
											case ResolverResultKind.Package:
											{
												IPackageResolverResult packageResult = (result as IPackageResolverResult);
												if ((packageResult != null) && (packageResult.Package != null))
												{
													// For a package, its importable parts and the
													// members of its initialization module are both
													// offered, with no name filter.
													ImportResolver.ImportFromPackage(scope, packageResult.Package, null, null, null, false, false);
													IPackageDefinition package = GetPackageDefinition(scope, packageResult.Package);
													LoadPackageMembers(scope, package, null, null, false, 0);
												}
											}
											break;

											case ResolverResultKind.Module:
											{
												IModuleResolverResult moduleResult = (result as IModuleResolverResult);
												if ((moduleResult != null) && (moduleResult.Module != null))
												{
													IModuleDefinition module = GetModuleDefinition(scope, moduleResult.Module);
													if (module != null)
													{
														// For a plain module, all types, functions and
														// variables are added unfiltered. Public names are
														// not consulted here, unlike the LoadModuleMembers
														// path.
														if (module.Types != null)
														{
															foreach (ITypeDefinition type in module.Types)
															{
																if (type != null)
																	scope.AddType(type, null, false);
															}
														}

														if (module.Functions != null)
														{
															foreach (IFunctionDefinition function in module.Functions)
															{
																if (function != null)
																	scope.AddFunction(function, null, FunctionReferenceKind.FunctionReference, null, null);
															}
														}

														if (module.Variables != null)
														{
															foreach (IVariableDefinition variable in module.Variables)
															{
																if (variable != null)
																	scope.AddVariable(variable, null, null);
															}
														}
													}
												}
											}
											break;
										}
									}
								}
							}
						}
					}
				}
			}
		}

		return scope.ToResultSet();
	}

	/// <summary>
	/// Executes an "import name" request.
	/// </summary>
	private IResolverResultSet ResolveImportName(ResolutionScope scope)
	{
		// Offers every module of the project as an import candidate.
		ImportResolver.ImportProjectModules(scope, Project);
		return scope.ToResultSet();
	}

	/// <summary>
	/// Executes an "in scope" request.
	/// </summary>
	private IResolverResultSet ResolveInScope(ResolutionScope scope)
	{
		// A null name collects every reachable definition, and then the context location prunes
		// them.
		ResolveNameInScope(scope, null);

		// Remove results that aren't allowed in the context
		IResolverResultSet resultSet = scope.ToResultSet();
		IPythonContextLocation location = ((scope.GetRequest() != null) && (scope.GetRequest().Context != null) ? scope.GetRequest().Context.Location : null);
		if (location != null)
		{
			// The loop runs backwards so RemoveAt does not shift the indexes of results still to
			// be checked.
			for (Int32 index = resultSet.Results.Count - 1; index >= 0; index--)
			{
				if (!location.IsAllowed(resultSet.Results[index]))
					resultSet.Results.RemoveAt(index);
			}
		}

		return resultSet;
	}

	/// <summary>
	/// Executes a request that has no expression, based on the context location.
	/// </summary>
	private IResolverResultSet ResolveWithoutExpression(ResolutionScope scope)
	{
		if ((scope.GetRequest() != null) && (scope.GetRequest().Context != null))
		{
			IPythonContextLocation location = scope.GetRequest().Context.Location;
			if (location != null)
			{
				// Import locations list modules rather than names in scope, and a from-import
				// identifier lists the named module's members. Every other location falls through
				// to the in-scope listing.
				if ((location == PythonContextLocations.ImportName) || (location == PythonContextLocations.FromImportName))
					return ResolveImportName(scope);
				if (location == PythonContextLocations.FromImportIdentifier)
					return ResolveFromImport(scope);
			}
		}
		return ResolveInScope(scope);
	}
	
	/// <summary>
	/// Returns the reflection definition for the specified class or function declaration node.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
	private IReflectionDefinition FindDeclarationDefinition(ResolutionScope scope, IAstNode node)
	{
		// Locates a class or function in the loaded module by its chain of enclosing declaration
		// names. It gives null when there is no source path, no active modules or no module.
		String sourcePath = scope.GetSourcePath();
		if ((String.IsNullOrEmpty(sourcePath)) || (Project.ActiveModules == null))
			return null;

		// The scope's own module wins, which lets LoadAndResolveModule find declarations of a
		// module not yet among the project's active modules.
		IModuleDefinition module = (scope.GetModule() ?? Project.ActiveModules[sourcePath]);
		if (module == null)
			return null;

		List<String> names = new List<String>();
		// Collects names from the innermost declaration outwards. A block counts only as the body
		// of a class or function, and any other node, such as an if statement, makes the lookup
		// give null.
		for (; node != null; node = node.Parent)
		{
			switch (node.Id)
			{
				case CompilationUnitId:
					break;

				case BlockStatementId:
				{
					IAstNode parent = node.Parent;
					if (parent == null)
						return null;
					switch (parent.Id)
					{
						case ClassDeclarationId:
							continue;
						case FunctionDeclarationId:
							continue;
					}
					return null;
				}

				case ClassDeclarationId:
				{
					ClassDeclaration classDeclaration = (node as ClassDeclaration);
					if ((classDeclaration == null) || (classDeclaration.Name == null) || (String.IsNullOrEmpty(classDeclaration.Name.Text)))
						return null;
					names.Add(classDeclaration.Name.Text);
				}
				break;

				case FunctionDeclarationId:
				{
					FunctionDeclaration functionDeclaration = (node as FunctionDeclaration);
					if ((functionDeclaration == null) || (functionDeclaration.Name == null) || (String.IsNullOrEmpty(functionDeclaration.Name.Text)))
						return null;
					names.Add(functionDeclaration.Name.Text);
				}
				break;

				default:
					return null;
			}
		}

		if (names.Count > 0)
		{
			// Walks back inwards from the outermost name: a module function or type first, then at
			// each level a method or nested type of the current type. Example: names [m, A] for
			// "class A: def m" gives module type A, then method m. A function inside a function
			// gives null, because no type holds the inner name.
			IFunctionDefinition function = module.Functions[names[names.Count - 1]];
			ITypeDefinition type = ((function == null) ? module.Types[names[names.Count - 1]] : null);
			for (Int32 index = names.Count - 2; index >= 0; index--)
			{
				if (type != null)
				{
					function = type.Methods[names[index]];
					type = ((function == null) ? type.NestedTypes[names[index]] : null);
				}
				else
					return null;
			}

			if (function != null)
				return function;

			return type;
		}

		return null;
	}

	/// <summary>
	/// Adds the type that the specified condition narrows the specified name to.
	/// </summary>
	private Boolean ResolveNarrowedType(ResolutionScope scope, Expression condition, String name)
	{
		if (condition == null)
			return false;
		if (String.IsNullOrEmpty(name))
			return false;

		// Narrowed types are cached per name in the scope, so repeated asserts on the same name
		// reuse the first result rather than running TypeNarrowingResolver again.
		if (scope.GetTypeResults().ContainsKey(name))
		{
			ITypeResolverResult cachedResult;
			if (!scope.GetTypeResults().TryGetValue(name, out cachedResult))
				return false;
			scope.AddType(cachedResult.Type, null, true);
			return true;
		}

		TypeNarrowingResolver narrowingResolver = new TypeNarrowingResolver(this, condition, name);
		ITypeResolverResult result = narrowingResolver.ResolveTargetExpression(scope);
		if (result == null)
			return false;

		scope.GetTypeResults()[name] = result;
		// The narrowed type is added as an instance.
		scope.AddType(result.Type, null, true);
		return true;
	}

	/// <summary>
	/// Determines if a specified simple name is a parameter of its enclosing function declaration.
	/// </summary>
	internal static Boolean IsParameterOfEnclosingFunction(SimpleName simpleName)
	{
		// Only the nearest enclosing function is checked. A class or the compilation unit reached
		// first gives false, so a name in a class body is never a parameter even inside an outer
		// function.
		if ((simpleName == null) || (String.IsNullOrEmpty(simpleName.Text)))
			return false;

		IAstNode node = simpleName.Parent;
		while (node != null)
		{
			switch (node.Id)
			{
				case CompilationUnitId:
				case ClassDeclarationId:
					return false;

				case FunctionDeclarationId:
				{
					FunctionDeclaration declaration = (node as FunctionDeclaration);
					if ((declaration != null) && (declaration.HasParameters))
					{
						return declaration.Parameters.Any(parameter =>
						{
							if ((parameter == null) || (parameter.Name == null))
								return false;
							return (parameter.Name.Text == simpleName.Text);
						});
					}
					return false;
				}
			}
			node = node.Parent;
		}
		return false;
	}

	/// <summary>
	/// Handles resolution for an attribute reference expression.
	/// </summary>
	private Boolean ResolveAttributeReference(ResolutionScope scope, AttributeReferenceExpression expression)
	{
		// The target is resolved into the same scope, and ResolveMembers then replaces that result
		// with the target's members named by the attribute text. Example: "a.b" resolves a, then
		// keeps only members named b.
		if (expression.TargetExpression == null)
			return false;
		if ((!ResolveExpression(scope, expression.TargetExpression)) || (expression.Name == null))
			return false;
		if (String.IsNullOrEmpty(expression.Name.Text))
			return false;
		return ResolveMembers(scope, expression.Name.Text, 0);
	}

	/// <summary>
	/// Handles resolution for a binary operator expression.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
	private Boolean ResolveBinaryOperator(ResolutionScope scope, BinaryOperatorExpression expression)
	{
		if (expression != null)
		{
			switch (expression.Operator)
			{
				case OperatorKind.Addition:
				case OperatorKind.Subtraction:
				case OperatorKind.Multiplication:
				case OperatorKind.Power:
				case OperatorKind.Division:
				case OperatorKind.FloorDivision:
				case OperatorKind.Modulus:
				case OperatorKind.BitwiseAnd:
				case OperatorKind.BitwiseOr:
				case OperatorKind.ExclusiveOr:
				case OperatorKind.LeftShift:
				case OperatorKind.RightShift:
				case OperatorKind.MatrixMultiplication:
				{
					if (expression.LeftExpression == null)
						return false;
					// Both operands are resolved as instances. An operand that only resolves as a
					// class, such as "int + 1", makes the whole expression resolve to nothing.
					ITypeDefinition leftType = ResolveExpressionType(scope, expression.LeftExpression, true);
					if (leftType == null)
						return false;
					if (expression.RightExpression == null)
						return false;
					ITypeDefinition rightType = ResolveExpressionType(scope, expression.RightExpression, true);
					if (rightType == null)
						return false;

					// The order of these checks matters. Two str or two bytes operands are handled
					// first. Then numeric operands follow the order int, float, number, and the later
					// type wins. Examples: int * float gives float, float + number gives number, int + str
					// gives nothing.
					if ((leftType == ModuleLoader.GetTypeRegistry().GetStrType()) && (rightType == ModuleLoader.GetTypeRegistry().GetStrType()))
					{
						// For a pair of str operands only addition yields a type, so a subtraction
						// of two of them resolves to nothing.
						if (expression.Operator != OperatorKind.Addition)
							return false;
						scope.AddType(ModuleLoader.GetTypeRegistry().GetStrType(), null, true);
						return true;
					}

					if ((leftType == ModuleLoader.GetTypeRegistry().GetBytesType()) && (rightType == ModuleLoader.GetTypeRegistry().GetBytesType()))
					{
						if (expression.Operator != OperatorKind.Addition)
							return false;
						scope.AddType(ModuleLoader.GetTypeRegistry().GetBytesType(), null, true);
						return true;
					}

					// Example: int ** int gives int. int + bool gives nothing, because the bool
					// type is none of the three accepted right-hand types.
					if (leftType == ModuleLoader.GetTypeRegistry().GetIntType())
					{
						if ((rightType == ModuleLoader.GetTypeRegistry().GetIntType()) || (rightType == ModuleLoader.GetTypeRegistry().GetFloatType()) || (rightType == ModuleLoader.GetTypeRegistry().GetNumberType()))
						{
							scope.AddType(rightType, null, true);
							return true;
						}
						return false;
					}

					// Reached only when the left operand is not int. float % int gives float.
					if (rightType == ModuleLoader.GetTypeRegistry().GetIntType())
					{
						if ((leftType == ModuleLoader.GetTypeRegistry().GetFloatType()) || (leftType == ModuleLoader.GetTypeRegistry().GetNumberType()))
						{
							scope.AddType(leftType, null, true);
							return true;
						}
						return false;
					}

					if (leftType == ModuleLoader.GetTypeRegistry().GetFloatType())
					{
						if ((rightType == ModuleLoader.GetTypeRegistry().GetFloatType()) || (rightType == ModuleLoader.GetTypeRegistry().GetNumberType()))
						{
							scope.AddType(rightType, null, true);
							return true;
						}
						return false;
					}

					// Reached with neither operand int and the left not float, so the only
					// accepted left type is number.
					if (rightType == ModuleLoader.GetTypeRegistry().GetFloatType())
					{
						if (leftType == ModuleLoader.GetTypeRegistry().GetNumberType())
						{
							scope.AddType(leftType, null, true);
							return true;
						}
						return false;
					}

					if ((leftType == ModuleLoader.GetTypeRegistry().GetNumberType()) && (rightType == ModuleLoader.GetTypeRegistry().GetNumberType()))
					{
						scope.AddType(ModuleLoader.GetTypeRegistry().GetNumberType(), null, true);
						return true;
					}
					return false;
				}

				// These unary operators have no binary meaning, so they resolve to nothing here.
				case OperatorKind.Negation:
				case OperatorKind.OnesComplement:
					return false;

				case OperatorKind.LessThan:
				case OperatorKind.GreaterThan:
				case OperatorKind.ValueEquality:
				case OperatorKind.ValueInequality:
				case OperatorKind.ReferenceEquality:
				case OperatorKind.ReferenceInequality:
				case OperatorKind.LessThanOrEqual:
				case OperatorKind.GreaterThanOrEqual:
				case OperatorKind.ConditionalOr:
				case OperatorKind.ConditionalAnd:
				case OperatorKind.In:
				case OperatorKind.NotIn:
				{
					// Comparisons, membership tests, "and" and "or" always yield bool, whatever the
					// operands are.
					scope.AddType(ModuleLoader.GetTypeRegistry().GetBoolType(), null, true);
					return true;
				}
			}
		}

		return false;
	}

	/// <summary>
	/// Returns a value indicating whether the name matches the namespace.
	/// </summary>
	private Boolean ResolveBoundName(ResolutionScope scope, BoundName boundName)
	{
		// Succeeds only when the original name imports as a module, with the binding as the name
		// it is known by.
		return ((boundName != null) && ((!String.IsNullOrEmpty(boundName.Original)) && (ImportResolver.ImportModuleByName(scope, Project, boundName.Original, boundName.Binding, true, false))));
	}

	/// <summary>
	/// Handles resolution for a conditional expression.
	/// </summary>
	private Boolean ResolveConditional(ResolutionScope scope, ConditionalExpression expression)
	{
		// The result is whatever the first branch resolves to. The condition and the else branch
		// are not consulted.
		Expression trueExpression = (expression != null) ? expression.TrueExpression : null;
		if (trueExpression != null)
			return ResolveExpression(scope, trueExpression);

		return false;
	}

	/// <summary>
	/// Handles resolution for a dictionary expression.
	/// </summary>
	[SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
	private Boolean ResolveDictionary(ResolutionScope scope, DictionaryExpression expression)
	{
		if (expression != null)
		{
			// Any dictionary display resolves to the dict type as an instance, whatever its
			// contents.
			scope.AddType(ModuleLoader.GetTypeRegistry().GetDictType(), null, true);
			return true;
		}

		return false;
	}

	/// <summary>
	/// Handles resolution for an expression.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
	private Boolean ResolveExpression(ResolutionScope scope, Expression expression)
	{
		if (expression != null)
		{
			// Each supported node id goes to its own handler. Any id not listed here resolves to
			// nothing.
			switch (expression.Id)
			{
				case AttributeReferenceExpressionId:
					return ResolveAttributeReference(scope, expression as AttributeReferenceExpression);
				case BinaryOperatorExpressionId:
					return ResolveBinaryOperator(scope, expression as BinaryOperatorExpression);
				case BoundNameId:
					return ResolveBoundName(scope, expression as BoundName);
				case ConditionalExpressionId:
					return ResolveConditional(scope, expression as ConditionalExpression);
				case DictionaryExpressionId:
					return ResolveDictionary(scope, expression as DictionaryExpression);
				case InvocationExpressionId:
					return ResolveInvocation(scope, expression as InvocationExpression);
				case LambdaExpressionId:
					return ResolveLambda(scope, expression as LambdaExpression);
				case ListExpressionId:
					return ResolveList(scope, expression as ListExpression);
				case LiteralExpressionId:
					return ResolveLiteral(scope, expression as LiteralExpression);
				case ParenthesizedExpressionId:
					return ResolveParenthesized(scope, expression as ParenthesizedExpression);
				case SetExpressionId:
					return ResolveSet(scope, expression as SetExpression);
				case SimpleNameId:
					return ResolveSimpleName(scope, expression as SimpleName);
				case StarExpressionId:
					return ResolveStar(scope, expression as StarExpression);
				case StringConversionExpressionId:
					return ResolveStringConversion(scope, expression as StringConversionExpression);
				case SubscriptionExpressionId:
					return ResolveSubscription(scope, expression as SubscriptionExpression);
				case TupleExpressionId:
					return ResolveTuple(scope, expression as TupleExpression);
				case TypeAnnotationExpressionId:
					return ResolveTypeAnnotation(scope, expression as TypeAnnotationExpression);
				case UnaryOperatorExpressionId:
					return ResolveUnaryOperator(scope, expression as UnaryOperatorExpression);
				case YieldExpressionId:
					return ResolveYield(scope, expression as YieldExpression);
			}
		}

		return false;
	}

	/// <summary>
	/// Handles resolution for an invocation expression.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
	private Boolean ResolveInvocation(ResolutionScope scope, InvocationExpression expression)
	{
		Boolean found = false;
		// The target's results are put into the scope first. Only the first of them decides what
		// the call yields.
		if (ResolveExpression(scope, expression.TargetExpression))
		{
			IResolverResultSet resultSet = scope.ToResultSet();
			if (resultSet != null)
			{
				IResolverResult result = resultSet.Results.FirstOrDefault();
				if (result != null)
				{
					switch (result.Kind)
					{
						case ResolverResultKind.Function:
						{
							// The scope is cleared before the return type is known. An unresolved
							// return type therefore leaves the scope empty and returns false.
							scope.ClearCaches();
							IFunctionResolverResult functionResult = (result as IFunctionResolverResult);
							if ((functionResult != null) && (functionResult.Function != null))
							{
								switch (functionResult.ReferenceKind)
								{
									case FunctionReferenceKind.FunctionReference:
									{
										// A function result without a stored type starts as the
										// None placeholder, so EvaluateType resolves its return
										// annotation. A null return type leaves found false.
										ITypeDefinition returnType = EvaluateType(scope, functionResult.Type ?? ModuleLoader.GetTypeRegistry().None, functionResult.Function, expression.Arguments);
										if (returnType != null)
										{
											scope.AddFunction(functionResult.Function, null, FunctionReferenceKind.FunctionInvocation, returnType, expression.Arguments);
											found = true;
										}
									}
									break;

									case FunctionReferenceKind.MethodReference:
									{
										ITypeDefinition returnType = EvaluateType(scope, functionResult.Type ?? ModuleLoader.GetTypeRegistry().None, functionResult.Function, expression.Arguments);
										if (returnType != null)
										{
											scope.AddFunction(functionResult.Function, null, FunctionReferenceKind.MethodInvocation, returnType, expression.Arguments);
											found = true;
										}
									}
									break;
								}
							}
						}
						break;

						case ResolverResultKind.Parameter:
						case ResolverResultKind.Type:
						{
							scope.ClearCaches();
							ITypeDefinition type = null;
							switch (result.Kind)
							{
								case ResolverResultKind.Parameter:
									IParameterResolverResult parameterResult = (result as IParameterResolverResult);
									// A parameter counts as callable only when it holds a class
									// rather than an instance, such as the cls parameter of a
									// class method.
									type = ((parameterResult != null) && (!parameterResult.TypeIsInstance) ? parameterResult.Type : null);
									break;

								case ResolverResultKind.Type:
									ITypeResolverResult typeResult = (result as ITypeResolverResult);
									type = (typeResult != null ? typeResult.Type : null);
									break;
							}

							if (type == null)
								break;

							// Calling a class yields a method invocation typed by the class for
							// each method with the initializer name held in the string table.
							IEnumerable<IFunctionDefinition> initializers = type.Methods.Where(method => method.Name == StringTable.jMZ(676));
							if ((initializers != null) && (initializers.Any()))
							{
								foreach (IFunctionDefinition initializer in initializers)
								{
									if (initializer != null)
									{
										scope.AddFunction(initializer, null, FunctionReferenceKind.MethodInvocation, type, expression.Arguments);
										found = true;
									}
								}
							}

							if (!found)
							{
								// Without such a method, a synthetic one with a single positional
								// parameter is added, so calling a resolved class always produces
								// a result.
								scope.AddFunction(new FunctionDefinition(StringTable.jMZ(676), (String)null, type, new IParameterDefinition[] { ParameterDefinition.PositionalParameter }), null, FunctionReferenceKind.MethodInvocation, type, expression.Arguments);
								found = true;
							}
						}
						break;

						default:
						{
							// Other result kinds, such as a module, are not callable here, so the
							// scope is emptied and found stays false.
							scope.ClearCaches();
						}
						break;
					}
				}
			}
		}
		return found;
	}

	/// <summary>
	/// Handles resolution for a lambda expression.
	/// </summary>
	private Boolean ResolveLambda(ResolutionScope scope, LambdaExpression expression)
	{
		if (expression != null)
		{
			// A lambda resolves to what its body resolves to, not to a function.
			Expression childExpression = expression.ChildExpression;
			if (childExpression != null)
				return ResolveExpression(scope, childExpression);
		}
		return false;
	}

	/// <summary>
	/// Handles resolution for a list expression.
	/// </summary>
	[SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
	private Boolean ResolveList(ResolutionScope scope, ListExpression expression)
	{
		if (expression != null)
		{
			// List displays always resolve to the list type as an instance.
			scope.AddType(ModuleLoader.GetTypeRegistry().GetListType(), null, true);
			return true;
		}
		return false;
	}

	/// <summary>
	/// Handles resolution for a literal expression.
	/// </summary>
	[SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
	private Boolean ResolveLiteral(ResolutionScope scope, LiteralExpression expression)
	{
		if (expression != null)
		{
			// Maps literal kinds to registry types: the integer bases give int, byte strings give
			// bytes, every string form gives str, imaginary gives number and real gives float. Any
			// other kind gives nothing.
			switch (expression.Kind)
			{
				case LiteralExpressionKind.BinaryInteger:
				case LiteralExpressionKind.DecimalInteger:
				case LiteralExpressionKind.HexadecimalInteger:
				case LiteralExpressionKind.OctalInteger:
				{
					scope.AddType(ModuleLoader.GetTypeRegistry().GetIntType(), null, true);
					return true;
				}

				case LiteralExpressionKind.Bytes:
				{
					scope.AddType(ModuleLoader.GetTypeRegistry().GetBytesType(), null, true);
					return true;
				}

				case LiteralExpressionKind.ConcatenatedString:
				case LiteralExpressionKind.DoubleQuoteLongString:
				case LiteralExpressionKind.DoubleQuoteString:
				case LiteralExpressionKind.SingleQuoteLongString:
				case LiteralExpressionKind.SingleQuoteString:
				{
					scope.AddType(ModuleLoader.GetTypeRegistry().GetStrType(), null, true);
					return true;
				}

				case LiteralExpressionKind.Imaginary:
				{
					scope.AddType(ModuleLoader.GetTypeRegistry().GetNumberType(), null, true);
					return true;
				}

				case LiteralExpressionKind.Real:
				{
					scope.AddType(ModuleLoader.GetTypeRegistry().GetFloatType(), null, true);
					return true;
				}
			}
		}

		return false;
	}

	/// <summary>
	/// Handles resolution for a parenthesized expression.
	/// </summary>
	private Boolean ResolveParenthesized(ResolutionScope scope, ParenthesizedExpression expression)
	{
		if (expression != null)
		{
			Expression childExpression = expression.ChildExpression;
			if (childExpression != null)
				return ResolveExpression(scope, childExpression);
		}
		return false;
	}

	/// <summary>
	/// Handles resolution for a set expression.
	/// </summary>
	[SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
	private Boolean ResolveSet(ResolutionScope scope, SetExpression expression)
	{
		if (expression != null)
		{
			scope.AddType(ModuleLoader.GetTypeRegistry().GetSetType(), null, true);
			return true;
		}

		return false;
	}

	/// <summary>
	/// Handles resolution for a simple name expression.
	/// </summary>
	private Boolean ResolveSimpleName(ResolutionScope scope, SimpleName simpleName)
	{
		// A name resolves through the full scope walk, so the nearest definition, or else a
		// builtin, becomes the result.
		if ((simpleName != null) && (!String.IsNullOrEmpty(simpleName.Text)) && (ResolveNameInScope(scope, simpleName.Text)))
			return true;
		return false;
	}

	/// <summary>
	/// Handles resolution for a star expression.
	/// </summary>
	private Boolean ResolveStar(ResolutionScope scope, StarExpression expression)
	{
		if (expression != null)
		{
			Expression childExpression = expression.ChildExpression;
			// A starred expression resolves like its operand.
			if (childExpression != null)
				return ResolveExpression(scope, childExpression);
		}

		return false;
	}

	/// <summary>
	/// Handles resolution for a string conversion expression.
	/// </summary>
	[SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
	private Boolean ResolveStringConversion(ResolutionScope scope, StringConversionExpression expression)
	{
		if (expression != null)
		{
			// Resolves to the str type as an instance, whatever the converted expression is.
			scope.AddType(ModuleLoader.GetTypeRegistry().GetStrType(), null, true);
			return true;
		}

		return false;
	}

	/// <summary>
	/// Handles resolution for a subscription expression.
	/// </summary>
	[SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
	private Boolean ResolveSubscription(ResolutionScope scope, SubscriptionExpression expression)
	{
		if (expression != null)
		{
			Expression targetExpression = expression.TargetExpression;
			if ((targetExpression != null) && (ResolveExpression(scope, targetExpression)))
			{
				IResolverResultSet resultSet = scope.ToResultSet();
				if (resultSet != null)
				{
					IResolverResult result = resultSet.Results.FirstOrDefault();
					// Needs a typed first result. The method name depends on whether that result
					// is an instance, and both names come from the string table.
					if ((result != null ? result.Type : null) != null)
					{
						String methodName = (result.TypeIsInstance ? StringTable.jMZ(734) : StringTable.jMZ(696));
						IEnumerable<IFunctionDefinition> methods = result.Type.Methods.Where(method => method.Name == methodName);
						if ((methods != null) && (methods.Any()))
						{
							foreach (IFunctionDefinition method in methods)
							{
								if (method != null)
								{
									// Only the first non-null matching method is used. The scope
									// is cleared and replaced by an invocation whose single
									// argument is the index expression, with the subscripted type
									// as the result type.
									scope.ClearCaches();
									List<Argument> arguments = new List<Argument>();
									arguments.Add(new Argument() { Expression = expression.IndexExpression });
									scope.AddFunction(method, null, FunctionReferenceKind.MethodInvocation, result.Type, arguments);
									return true;
								}
							}
						}
					}
				}
			}
		}
		return false;
	}

	/// <summary>
	/// Handles resolution for a tuple expression.
	/// </summary>
	[SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
	private Boolean ResolveTuple(ResolutionScope scope, TupleExpression expression)
	{
		if (expression != null)
		{
			// Uses the registry's Tuple type, whatever the items are.
			scope.AddType(ModuleLoader.GetTypeRegistry().Tuple, null, true);
			return true;
		}
		return false;
	}

	/// <summary>
	/// Handles resolution for a unary operator expression.
	/// </summary>
	private Boolean ResolveUnaryOperator(ResolutionScope scope, UnaryOperatorExpression expression)
	{
		if (expression != null)
		{
			switch (expression.Operator)
			{
				// These four operators pass their operand's resolution through unchanged, so "-x"
				// resolves exactly like x. Any other operator resolves to nothing.
				case OperatorKind.Addition:
				case OperatorKind.Subtraction:
				case OperatorKind.Negation:
				case OperatorKind.OnesComplement:
				{
					if (expression.ChildExpression != null)
						return ResolveExpression(scope, expression.ChildExpression);
				}
				break;
			}
		}
		return false;
	}

	/// <summary>
	/// Handles resolution for a yield expression.
	/// </summary>
	private Boolean ResolveYield(ResolutionScope scope, YieldExpression expression)
	{
		// A yield with a subiterator resolves to nothing. A plain yield resolves to its operand.
		if ((expression != null) && (!expression.UseSubiterator))
		{
			Expression childExpression = expression.ChildExpression;
			if (childExpression != null)
				return ResolveExpression(scope, childExpression);
		}
		return false;
	}

	/// <summary>
	/// Handles resolution for the expression within a type annotation.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
	private Boolean ResolveAnnotationTarget(ResolutionScope scope, Expression expression)
	{
		if (expression == null)
			return false;

		// Only attribute references and simple names can be annotations here. Any other form, such
		// as a subscripted annotation, resolves to nothing.
		switch (expression.Id)
		{
			case AttributeReferenceExpressionId:
				return ResolveAttributeReference(scope, expression as AttributeReferenceExpression);
			case SimpleNameId:
			{
				SimpleName simpleName = (expression as SimpleName);
				if (simpleName != null)
				{
					String text = simpleName.Text;
					// Two names from the string table are mapped straight to the None placeholder
					// type instead of being looked up in scope.
					if ((text == StringTable.jMZ(760)) || (text == StringTable.jMZ(772)))
					{
						scope.ClearCaches();
						scope.AddType(ModuleLoader.GetTypeRegistry().None, null, true);
						return true;
					}
					else
						return ResolveSimpleName(scope, simpleName);
				}
			}
			break;
		}

		return false;
	}

	/// <summary>
	/// Handles resolution for a type annotation expression.
	/// </summary>
	[SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
	private Boolean ResolveTypeAnnotation(ResolutionScope scope, TypeAnnotationExpression expression)
	{
		Boolean found = false;
		if (expression != null)
		{
			Expression childExpression = expression.ChildExpression;
			if ((childExpression != null) && (ResolveAnnotationTarget(scope, childExpression)))
			{
				IResolverResultSet resultSet = scope.ToResultSet();
				if (resultSet != null)
				{
					IResolverResult result = resultSet.Results.FirstOrDefault();
					// Only a class result is kept, and it is re-added as an instance. Example: "x:
					// C" gives x an instance of C, while a function or variable named in an
					// annotation gives nothing.
					if ((result != null) && (result.Kind == ResolverResultKind.Type) && (result.Type != null))
					{
						scope.ClearCaches();
						scope.AddType(result.Type, null, true);
						found = true;
					}
				}
			}
		}
		return found;
	}

	/// <summary>
	/// Creates an instance of the type.
	/// </summary>
	/// <param name="project">An <see cref="IProject"/> that represents the target project for resolution.</param>
	public PythonResolver(IProject project)
	{
		syncRoot = new Object();

		// The lock object already exists when this throws, but the instance is never handed out.
		if (project == null)
			throw new ArgumentNullException(StringTable.jMZ(340));
		Project = project;
		// The default depth lets LoadImport follow imports of imports up to ten levels below a
		// directly loaded module.
		MaximumImportRecursionLevel = 10;
	}

	/// <summary>
	/// Loads the specified module and all of its child modules and places the information in the specified entity.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
	private Boolean LoadModuleMembers(ResolutionScope scope, IPackageDefinition package, IModuleDefinition module, String name, String alias, Boolean filterByPublicNames, Int32 level)
	{
		if (module == null)
			throw new ArgumentNullException(StringTable.jMZ(792));

		// Make sure the module that we're loading isn't already in the cache
		String cacheKey = !String.IsNullOrEmpty(name) ? module.Path + StringTable.jMZ(814) + name + StringTable.jMZ(814) + filterByPublicNames.ToString() : null;
		// When the scope refuses entry, nothing is added and false is returned. This stops import
		// cycles from looping.
		if (!scope.TryEnterModule(module.Path, cacheKey))
			return false;

		Boolean found = false;
		// A null publicNames means no filtering at all. This also applies when filtering is
		// requested but GetPublicNames finds no list.
		IEnumerable<String> publicNames = (filterByPublicNames ? GetPublicNames(scope, module, null) : null);

		// For a package's initialization module, the package's own importable parts are added
		// before the module's members.
		if (package != null)
			found = found | ImportResolver.ImportFromPackage(scope, package, name, alias, publicNames, false, filterByPublicNames);

		if (module.Types != null)
		{
			foreach (ITypeDefinition type in module.Types)
			{
				if (type != null)
				{
					if ((name == null) || (type.Name == name))
					{
						if ((publicNames == null) || (publicNames.Contains(type.Name)))
						{
							// Types are added as classes under the alias when one is given, so
							// "from m import C as D" exposes C as D.
							scope.AddType(type, alias, false);
							found = true;
						}
					}
				}
			}
		}

		if (module.Functions != null)
		{
			foreach (IFunctionDefinition function in module.Functions)
			{
				if (function != null)
				{
					if ((name == null) || (function.Name == name))
					{
						if ((publicNames == null) || (publicNames.Contains(function.Name)))
						{
							scope.AddFunction(function, alias, FunctionReferenceKind.FunctionReference, null, null);
							found = true;
						}
					}
				}
			}
		}

		if (module.Variables != null)
		{
			foreach (IVariableDefinition variable in module.Variables)
			{
				if (variable != null)
				{
					if ((name == null) || (variable.Name == name))
					{
						if ((publicNames == null) || (publicNames.Contains(variable.Name)))
						{
							scope.AddVariable(variable, alias, null);
							found = true;
						}
					}
				}
			}
		}

		if (module.Imports != null)
		{
			foreach (IImportDefinition import in module.Imports)
			{
				// The module's own imports are followed one level deeper, carrying the same name,
				// alias and public-name filter.
				if (import != null)
					found = found | LoadImport(scope, module.Path, import, name, alias, publicNames, level + 1);
			}
		}

		// Must pair with the successful TryEnterModule above. Every path after entry reaches this
		// call, because nothing in between returns early.
		scope.PopScope(name == null, cacheKey, found);
		return found;
	}

	/// <summary>
	/// Loads the definitions brought in by the specified import of a module and places the information in the specified entity.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
	private Boolean LoadImport(ResolutionScope scope, String modulePath, IImportDefinition import, String name, String alias, IEnumerable<String> publicNames, Int32 level)
	{
		Boolean found = false;
		// The level check bounds recursion. A module loaded at level 0 passes level 1 to its
		// imports, so with the default 10 a chain of ten nested imports is followed and the
		// eleventh is not. Setting the maximum to 0 stops every import of an import.
		if ((level <= MaximumImportRecursionLevel) && (!String.IsNullOrEmpty(modulePath)) && (import != null) && (import.Source != null) && (!String.IsNullOrEmpty(import.Source.Text)))
		{
			if ((import.MergedNames != null) && (import.MergedNames.Count > 0))
			{
				// A merged name equal to the string table entry 1406 sets importsAll. Any such
				// entry makes every requested name a match.
				Boolean importsAll = import.MergedNames.Any(mergedName => ((mergedName != null) && (mergedName.Text == StringTable.jMZ(1406))));
				Boolean isMatch = ((name == null) || (importsAll));
				if (!isMatch)
				{
					foreach (IAliasedText mergedName in import.MergedNames)
					{
						if (mergedName != null)
						{
							// A merged name matches by its alias when it has one, and otherwise by
							// its text. Example: "from m import a as b" matches the requested name
							// "b", not "a".
							if ((mergedName.Alias ?? mergedName.Text) == name)
							{
								isMatch = true;
								break;
							}
						}
					}
				}

				if (isMatch)
				{
					ResolutionScope childScope = scope.CreateChildScope();
					// The child scope takes the importing module's path, so the import is looked
					// up as if from that module.
					childScope.SetSourcePath(modulePath);
					if (ImportResolver.ImportModuleByName(childScope, Project, import.Source.Text, import.Source.Alias, true, importsAll))
					{
						IResolverResult result = childScope.GetPendingResult();
						if (result != null)
						{
							Dictionary<String, String> scopeImports = null;
							if (!importsAll)
							{
								IEnumerable<IAliasedText> mergedNames = import.MergedNames;
								if (publicNames != null)
									mergedNames = mergedNames.Where(mergedName => publicNames.Contains(mergedName.Alias ?? mergedName.Text));

								// Keep the first entry for each name
								scopeImports = new Dictionary<String, String>(mergedNames.GroupBy(mergedName => new ValueKey<String>(mergedName.Text)).Select(group => group.First()).ToDictionary(mergedName => mergedName.Text, mergedName => mergedName.Alias));
							}
							else if (publicNames != null)
								scopeImports = new Dictionary<String, String>(publicNames.ToDictionary(publicName => publicName, publicName => (String)null));

							// The scope imports stay set only while the members load, and
							// ClearScopeImports removes them afterwards.
							scope.SetScopeImports(scopeImports);
							switch (result.Kind)
							{
								case ResolverResultKind.Module:
								{
									IModuleResolverResult moduleResult = (result as IModuleResolverResult);
									if (moduleResult != null)
									{
										IModuleDefinition module = GetModuleDefinition(scope, moduleResult.Module);
										if (module != null)
											found = found | LoadModuleMembers(scope, null, module, name, alias, importsAll, level);
									}
								}
								break;

								case ResolverResultKind.Package:
								{
									IPackageResolverResult packageResult = (result as IPackageResolverResult);
									if (packageResult != null)
									{
										IPackageDefinition package = GetPackageDefinition(scope, packageResult.Package);
										if (package != null)
											found = found | LoadPackageMembers(scope, package, name, alias, importsAll, level);
									}
								}
								break;
							}

							scope.ClearScopeImports();
						}
					}
				}
			}
			else
			{
				// A plain "import x" or "import x as y" matches the requested name by its alias,
				// or by its text when it has no alias.
				if ((name == null) || ((import.Source.Alias ?? import.Source.Text) == name))
				{
					ResolutionScope childScope = scope.CreateChildScope();
					childScope.SetSourcePath(modulePath);
					if (ImportResolver.ImportModuleByName(childScope, Project, import.Source.Text, import.Source.Alias, true, false))
					{
						IResolverResult result = childScope.GetPendingResult();
						if (result != null)
						{
							switch (result.Kind)
							{
								case ResolverResultKind.Module:
								{
									IModuleResolverResult moduleResult = (result as IModuleResolverResult);
									if (moduleResult != null)
									{
										// An alias passed in by the caller wins over the import's
										// own alias. With neither, the result keeps the module's
										// name.
										moduleResult = new ModuleResult(moduleResult.Module, alias ?? import.Source.Alias, false, false);
										if ((name == null) || (moduleResult.Name == name))
										{
											if ((publicNames == null) || (publicNames.Contains(moduleResult.Name)))
											{
												scope.AddResult(moduleResult);
												found = true;
											}
										}

										// Also bring in the module name directly if the alias is different
										if ((moduleResult.Name != moduleResult.Module.Name) && (modulePath.EndsWith(StringTable.jMZ(290), StringComparison.OrdinalIgnoreCase)) && ((name == null) || (moduleResult.Module.Name == name)) && (publicNames == null))
										{
											moduleResult = new ModuleResult(moduleResult.Module, null, false, false);
											scope.AddResult(moduleResult);
											found = true;
										}
									}
								}
								break;

								case ResolverResultKind.Package:
								{
									IPackageResolverResult packageResult = (result as IPackageResolverResult);
									if (packageResult != null)
									{
										packageResult = new PackageResult(packageResult.Package, alias ?? import.Source.Alias, false, false);
										if ((name == null) || (packageResult.Name == name))
										{
											if ((publicNames == null) || (publicNames.Contains(packageResult.Name)))
											{
												scope.AddResult(packageResult);
												found = true;
											}
										}
									}
								}
								break;
							}
						}
					}
				}
			}
		}

		return found;
	}

	/// <summary>
	/// Loads the members of the initialization module of the specified package and places the information in the specified entity.
	/// </summary>
	private Boolean LoadPackageMembers(ResolutionScope scope, IPackageDefinition package, String name, String alias, Boolean filterByPublicNames, Int32 level)
	{
		if (package == null)
			return false;

		// A package contributes only the members of its module whose name is the string table
		// entry 676. A package without that module gives false.
		IModuleDefinition module = package.Modules[StringTable.jMZ(676)];
		if (module != null)
			return LoadModuleMembers(scope, package, module, name, alias, filterByPublicNames, level);

		return false;
	}

	/// <summary>
	/// Evaluates a simple result.
	/// </summary>
	private static Boolean EvaluateInvocationResult(ResolutionScope scope)
	{
		// Used for the containing-invocation context. It turns the first result into what a call
		// yields without evaluating return annotations. Field, parameter and variable results are
		// kept as they are.
		Boolean found = false;
		IResolverResultSet resultSet = scope.ToResultSet();
		if (resultSet != null)
		{
			IResolverResult result = resultSet.Results.FirstOrDefault();
			if (result != null)
			{
				switch (result.Kind)
				{
					case ResolverResultKind.Field:
					case ResolverResultKind.Parameter:
					case ResolverResultKind.Variable:
						found = true;
						break;

					case ResolverResultKind.Function:
						IFunctionResolverResult functionResult = (result as IFunctionResolverResult);
						if ((functionResult != null) && (functionResult.Function != null))
						{
							switch (functionResult.ReferenceKind)
							{
								case FunctionReferenceKind.FunctionReference:
									scope.ClearCaches();
									// The stored Type is carried over unchanged, so an untyped
									// function gives an invocation with a null type rather than an
									// evaluated return type.
									scope.AddFunction(functionResult.Function, null, FunctionReferenceKind.FunctionInvocation, functionResult.Type, null);
									break;

								case FunctionReferenceKind.MethodReference:
									scope.ClearCaches();
									scope.AddFunction(functionResult.Function, null, FunctionReferenceKind.MethodInvocation, functionResult.Type, null);
									break;
							}
							// Any function result with a definition counts as found, including one
							// that is already an invocation, which is left untouched.
							found = true;
						}
						else
							scope.ClearCaches();
						break;

					case ResolverResultKind.Type:
						ITypeResolverResult typeResult = (result as ITypeResolverResult);
						if ((typeResult == null) || (typeResult.Type == null))
							break;
						if (typeResult.TypeIsInstance)
						{
							found = true;
							break;
						}

						// A class becomes an instance of itself, as calling it would give. An
						// instance type is left as it is.
						scope.ClearCaches();
						scope.AddType(typeResult.Type, null, true);
						found = true;
						break;

					default:
						scope.ClearCaches();
						break;
				}
			}
		}
		return found;
	}

	/// <summary>
	/// Returns a type definition for the specified reflection definition using the <see cref="UnknownReturnTypeReferenceCallback"/>.
	/// </summary>
	private ITypeDefinition GetUnknownReturnType(ResolutionScope scope, IReflectionDefinition definition)
	{
		if (UnknownReturnTypeReferenceCallback != null)
		{
			// The callback may return a full definition, which is used directly. A bare reference
			// is looked up by name in its declaring module's types, or among the builtin types
			// when it names no module.
			ITypeReference typeReference = UnknownReturnTypeReferenceCallback(definition);
			ITypeDefinition type = (typeReference as ITypeDefinition);
			if ((type == null) && (typeReference != null))
			{
				if (typeReference.DeclaringModule != null)
				{
					IModuleDefinition module = GetModuleDefinition(scope, typeReference.DeclaringModule);
					if (module != null)
						type = module.Types[typeReference.Name];
				}
				else
					type = ModuleLoader.GetTypeRegistry().GetBuiltinTypes()[typeReference.Name];
			}
			return type;
		}

		return null;
	}

	/// <summary>
	/// Returns the compilation unit for the file at the specified path.
	/// </summary>
	private CompilationUnit GetCompilationUnit(ResolutionScope scope, String path)
	{
		if (!String.IsNullOrEmpty(path))
		{
			// The request's own module is read from the tree of the request expression rather than
			// parsed again. With no request expression this gives null instead of falling back to
			// parsing.
			if (path == scope.GetRequest()?.SourceModulePath)
			{
				Expression expression = scope.GetRequest().Expression;
				IAstNode root = ((expression != null) ? expression.Root : null);
				return (root as CompilationUnit);
			}
		}
		return FileBasedPackageRepository.ParseCompilationUnit(Project, path);
	}

	/// <summary>
	/// Returns the specified type and all of its base types.
	/// </summary>
	private IEnumerable<ITypeDefinition> GetTypeHierarchy(ResolutionScope scope, ITypeDefinition type)
	{
		List<ITypeDefinition> types = new List<ITypeDefinition>();
		CollectBaseTypes(scope, types, type);
		// object always ends the hierarchy, so its members are offered for every type, after the
		// type's own members and its bases'.
		if (!types.Contains(ModuleLoader.GetTypeRegistry().GetObjectType()))
			types.Add(ModuleLoader.GetTypeRegistry().GetObjectType());
		return types;
	}

	/// <summary>
	/// Fills the specified list with all of the base types for the specified type.
	/// </summary>
	private void CollectBaseTypes(ResolutionScope scope, List<ITypeDefinition> types, ITypeDefinition type)
	{
		if (type != null)
		{
			// The list doubles as the visited set. Cyclic bases stop, and a base shared by two
			// parents keeps its first position. Example: C(A, B) with A(Base) and B(Base) gives C,
			// A, Base, B, and GetTypeHierarchy then appends object.
			if (!types.Contains(type))
			{
				types.Add(type);
				if ((type.BaseTypes != null) && (type.BaseTypes.Count > 0))
				{
					foreach (ITypeReference baseTypeReference in type.BaseTypes)
					{
						// A base that is only a reference is looked up by name among its declaring
						// module's types. A reference without a declaring module, or one that is
						// not found, is skipped together with its own bases.
						ITypeDefinition baseType = baseTypeReference as ITypeDefinition;
						if ((baseType == null) && (baseTypeReference != null) && (baseTypeReference.DeclaringModule != null) && (!String.IsNullOrEmpty(baseTypeReference.Name)))
						{
							IModuleDefinition module = GetModuleDefinition(scope, baseTypeReference.DeclaringModule);
							if (module != null)
								baseType = module.Types[baseTypeReference.Name];
						}
						if (baseType != null)
							CollectBaseTypes(scope, types, baseType);
					}
				}
			}
		}
	}

	/// <summary>
	/// Determines the effective names that an inline module may be referenced by.
	/// </summary>
	private IEnumerable<String> GetPublicNames(ResolutionScope scope, IModuleDefinition module, HashSet<String> visitedPaths)
	{
		// Check for cyclical references
		if ((visitedPaths != null) && (visitedPaths.Contains(module.Path)))
			return null;

		// Mixin "public names" also defined in __all__ in packages directly being imported
		if ((module.ExternalPublicNameReferences != null) && (!String.IsNullOrEmpty(module.PackagePath)) && (module.ExternalPublicNameReferences.Any()))
		{
			HashSet<String> publicNames = new HashSet<String>();
			ResolutionScope childScope = scope.CreateChildScope();
			childScope.SetSourcePath(module.Path);
			foreach (String reference in module.ExternalPublicNameReferences)
			{
				// Each external reference is imported from the module's own location, and the
				// imported module, or a package's module at string table entry 676, contributes
				// its public names recursively.
				if (ImportResolver.ImportModuleByName(childScope, Project, reference, null, true, true))
				{
					IResolverResult result = childScope.GetPendingResult();
					if (result != null)
					{
						IModuleDefinition referencedModule = null;
						switch (result.Kind)
						{
							case ResolverResultKind.Module:
								IModuleResolverResult moduleResult = (result as IModuleResolverResult);
								if (moduleResult != null)
									referencedModule = GetModuleDefinition(childScope, moduleResult.Module);
								break;

							case ResolverResultKind.Package:
								IPackageResolverResult packageResult = (result as IPackageResolverResult);
								if (packageResult != null)
								{
									IPackageDefinition package = GetPackageDefinition(childScope, packageResult.Package);
									if (package != null)
										referencedModule = package.Modules[StringTable.jMZ(676)];
								}
								break;
						}

						if (referencedModule != null)
						{
							if (visitedPaths == null)
								visitedPaths = new HashSet<String>();
							// The path is only recorded once a referenced module is found, so a
							// module whose references all fail to import is never marked as
							// visited.
							visitedPaths.Add(module.Path);

							IEnumerable<String> referencedNames = GetPublicNames(childScope, referencedModule, visitedPaths);
							if (referencedNames != null)
							{
								foreach (String referencedName in referencedNames)
									publicNames.Add(referencedName);
							}
						}

						// Clears the child scope's results before the next reference reuses it.
						childScope.ClearCaches();
					}
				}
			}

			// Merge in this module's as well (overriding those from __all__ of packages)
			if (module.PublicNames != null)
			{
				foreach (String publicName in module.PublicNames)
					publicNames.Add(publicName);
			}
			// The set holds every referenced public name as well as the module's own. A set keeps
			// one copy when both supply the same name.
			return publicNames;
		}

		// Without external references or a package path, the module's own list is used. It may be
		// null, which LoadModuleMembers treats as no filtering.
		return module.PublicNames;
	}

	/// <summary>
	/// Evaluates the specified type for additional support.
	/// </summary>
	private ITypeDefinition EvaluateType(ResolutionScope scope, ITypeDefinition type, IReflectionDefinition definition, IList<Argument> arguments)
	{
		// Only the None placeholder is evaluated, and only while resolution into other modules is
		// enabled. Any other type is returned unchanged.
		if ((type == ModuleLoader.GetTypeRegistry().None) && (scope.IsEnabled()))
		{
			String path = null;
			// TextRange.Deleted stands for no annotation range. Definitions without one skip
			// straight to the callback.
			TextRange typeExpressionRange = TextRange.Deleted;

			// Functions give their return annotation range, fields and variables their type
			// annotation range. A parameter matches none of these casts, so it always goes to the
			// callback.
			IFunctionDefinition function = (definition as IFunctionDefinition);
			if (function != null)
			{
				path = (function.DeclaringModule != null ? function.DeclaringModule.Path : null);
				typeExpressionRange = function.ReturnTypeExpressionTextRange;
			}
			else
			{
				IFieldDefinition field = (definition as IFieldDefinition);
				if (field != null)
				{
					path = (field.DeclaringModule != null ? field.DeclaringModule.Path : null);
					typeExpressionRange = field.TypeExpressionTextRange;
				}
				else
				{
					IVariableDefinition variable = (definition as IVariableDefinition);
					if (variable != null)
					{
						path = (variable.DeclaringModule != null ? variable.DeclaringModule.Path : null);
						typeExpressionRange = variable.TypeExpressionTextRange;
					}
				}
			}

			if (String.IsNullOrEmpty(path))
				path = scope.GetSourcePath();

			if ((!String.IsNullOrEmpty(path)) && (!typeExpressionRange.IsDeleted))
			{
				// Finds the node at the annotation's first offset, in the request's tree or a
				// freshly parsed one.
				Expression typeExpression = (GetCompilationUnit(scope, path)?.FindDescendantNode(typeExpressionRange.FirstOffset) as Expression);
				if (typeExpression != null)
				{
					// Climbs to the outermost expression starting at the same offset. Example: for
					// the annotation "a.b", the node found at the offset is the name a, and
					// climbing yields the attribute reference "a.b".
					while ((typeExpression != null) && (typeExpression.Parent?.StartOffset == typeExpression.StartOffset))
						typeExpression = (typeExpression.Parent as Expression);

					if (typeExpression != null)
					{
						ResolverRequest request = new ResolverRequest(typeExpression) { SourceModulePath = path };
						// This is a nested Resolve with a fresh request. When called during
						// Resolve, it re-enters the lock on the same thread, which Monitor allows.
						IResolverResultSet resultSet = Resolve(request);
						if (resultSet.Results.Count > 0)
						{
							ITypeDefinition resolvedType = resultSet.Results[0].Type;
							if (resolvedType != null)
							{
								if (resolvedType == ModuleLoader.GetTypeRegistry().None)
									return null;
								else
									return resolvedType;
							}
						}
					}
				}
			}

			// If unresolved, check for other callback handlers
			type = GetUnknownReturnType(scope, definition);
			if (type != null)
				return type;

			// object is the last resort. An unresolved placeholder therefore gives null only for a
			// None annotation.
			return ModuleLoader.GetTypeRegistry().GetObjectType();
		}

		return type;
	}

	/// <summary>
	/// Returns the return type of a member of the specified expression's type using the <see cref="UnknownReturnTypeReferenceCallback"/>.
	/// </summary>
	private ITypeDefinition ResolveMemberReturnType(ResolutionScope scope, Expression expression)
	{
		if (expression != null)
		{
			if (UnknownReturnTypeReferenceCallback != null)
			{
				// The expression must resolve as an instance of a type other than the None
				// placeholder.
				ITypeDefinition type = ResolveExpressionType(scope, expression, true);
				if ((type != null) && (type != ModuleLoader.GetTypeRegistry().None))
				{
					// Describes a member of that type named by string table entry 820, so the
					// callback can supply its return type. For example, a for loop uses this to
					// type its element from the iterated value.
					FunctionDefinition function = new FunctionDefinition()
					{
						ModuleReference = type.DeclaringModule,
						OwnerType = type,
						FunctionName = StringTable.jMZ(820),
					};

					return GetUnknownReturnType(scope, function);
				}
			}
		}
		return null;
	}

	/// <summary>
	/// Gets the specified reference.
	/// </summary>
	private IModuleDefinition GetModuleDefinition(ResolutionScope scope, IModuleReference reference)
	{
		// With resolution disabled, no module is loaded at all, so imports, member loading and
		// annotation retries all stop.
		if ((!scope.IsEnabled()) || (reference == null))
			return null;

		// Resolve built-ins
		if (reference.IsBuiltin)
			return ModuleLoader.LoadModule(this, reference);

		// Project modules are matched by path first. The ambient repository is tried last, through
		// the package path and a module whose name matches.
		if ((!String.IsNullOrEmpty(reference.Path)) && (Project.ActiveModules != null))
		{
			IModuleDefinition module = Project.ActiveModules[reference.Path];
			if (module != null)
				return module;
		}

		if ((QuaneniaSoftware.Text.Languages.Python.Reflection.AmbientPackageRepositoryProvider.Repository != null) && (!String.IsNullOrEmpty(reference.PackagePath)) && (!String.IsNullOrEmpty(reference.Name)))
		{
			IPackageDefinition package = GetPackageDefinitionByPath(scope, reference.PackagePath);
			if (package != null)
				return package.Modules.FirstOrDefault(m => ((IReflectionDefinition)m).Name == reference.Name);
		}
		return null;
	}

	/// <summary>
	/// Gets the specified reference.
	/// </summary>
	private IPackageDefinition GetPackageDefinition(ResolutionScope scope, IPackageReference reference)
	{
		if (reference != null)
		{
			IPackageDefinition package = (reference as IPackageDefinition);
			// A reference that is already a definition is used directly. Only a plain reference is
			// looked up by path.
			if (package == null)
				package = GetPackageDefinitionByPath(scope, reference.Path);
			return package;
		}
		return null;
	}

	/// <summary>
	/// Gets the specified reference.
	/// </summary>
	private IPackageDefinition GetPackageDefinitionByPath(ResolutionScope scope, String path)
	{
		if (!String.IsNullOrEmpty(path))
		{
			// Keys are upper-cased invariantly, so paths that differ only in case share one entry.
			String key = path.ToUpperInvariant();
			IPackageDefinition package;
			if (scope.GetPackages().TryGetValue(key, out package))
				return package;

			if (QuaneniaSoftware.Text.Languages.Python.Reflection.AmbientPackageRepositoryProvider.Repository != null)
			{
				// Return the ambient instance (or null if not in the project)
				package = QuaneniaSoftware.Text.Languages.Python.Reflection.AmbientPackageRepositoryProvider.Repository.GetPackageDefinition(path);
				// A null answer is stored too, so a package missing from the repository is not
				// looked up again through this scope's package table.
				scope.GetPackages()[key] = package;
				return package;
			}
		}
		return null;
	}

	/// <summary>
	/// Returns a type definition for the specified expression.
	/// </summary>
	internal ITypeDefinition ResolveExpressionType(ResolutionScope scope, Expression expression, Boolean isInstance = true)
	{
		if (expression != null)
		{
			ITypeDefinition type;
			if (scope.GetExpressionTypes().TryGetValue(expression, out type))
				return type;

			// A null entry is stored before resolving. If resolving the value leads back to this
			// same expression, the cached null ends the cycle instead of recursing. After a
			// failure the null remains, so later asks in this scope give null without retrying.
			scope.GetExpressionTypes()[expression] = null;
			// Resolution runs in a child scope, so the caller's results are untouched and only the
			// type is read back.
			ResolutionScope childScope = scope.CreateChildScope();
			if (ResolveExpression(childScope, expression))
			{
				// The result must match the requested form. isInstance false asks for a class, as
				// base types and except clauses need, and true asks for an instance, as operands
				// and annotations need.
				if ((childScope.GetPendingResult() != null) && (childScope.GetPendingResult().TypeIsInstance == isInstance))
				{
					ITypeDefinition resultType = childScope.GetPendingResult().Type;
					// A result without a type is recorded as None. EvaluateType treats None as the
					// placeholder it may later resolve from the declaration's annotation.
					if (resultType == null)
						resultType = ModuleLoader.GetTypeRegistry().None;
					type = resultType;

					scope.GetExpressionTypes()[expression] = type;
					return type;
				}
			}
		}

		return null;
	}

	/// <summary>
	/// Updates the type of the pending result with the type of the assigned value.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
	private void UpdateResultType(ResolutionScope scope, Expression targetExpression, Expression valueExpression)
	{
		Func<ITypeDefinition> resolveValueType = delegate ()
			{
				// A tuple target gets object, since one value type cannot be split over several
				// names.
				if ((targetExpression != null) && (targetExpression.Id == TupleExpressionId))
					return ModuleLoader.GetTypeRegistry().GetObjectType();
				return ResolveExpressionType(scope, valueExpression);
			};

		// Only a pending result without a type is updated. When the value's type cannot be
		// resolved, the result is left as it was.
		if (scope.GetPendingResult() != null)
		{
			switch (scope.GetPendingResult().Kind)
			{
				case ResolverResultKind.Field:
					IFieldResolverResult fieldResult = (scope.GetPendingResult() as IFieldResolverResult);
					if ((fieldResult != null) && (fieldResult.Type == null))
					{
						ITypeDefinition fieldType = resolveValueType();
						if (fieldType != null)
						{
							scope.ClearCaches();
							scope.AddField(fieldResult.Field, null, fieldType);
							return;
						}
					}
					break;

				case ResolverResultKind.Function:
					IFunctionResolverResult functionResult = (scope.GetPendingResult() as IFunctionResolverResult);
					if ((functionResult != null) && (functionResult.Type == null))
					{
						ITypeDefinition functionType = resolveValueType();
						if (functionType != null)
						{
							scope.ClearCaches();
							scope.AddFunction(functionResult.Function, null, functionResult.ReferenceKind, functionType, null);
							return;
						}
					}
					break;

				case ResolverResultKind.Parameter:
					IParameterResolverResult parameterResult = (scope.GetPendingResult() as IParameterResolverResult);
					if ((parameterResult != null) && (parameterResult.Type == null))
					{
						ITypeDefinition parameterType = resolveValueType();
						if (parameterType != null)
						{
							scope.ClearCaches();
							// The parameter is re-added as an instance, whatever its earlier
							// TypeIsInstance was.
							scope.AddParameter(parameterResult.Parameter, null, parameterType, true);
							return;
						}
					}
					break;

				case ResolverResultKind.Variable:
					IVariableResolverResult variableResult = (scope.GetPendingResult() as IVariableResolverResult);
					if ((variableResult != null) && (variableResult.Type == null))
					{
						VariableDefinition variable = (variableResult.Variable as VariableDefinition);
						if (variable != null)
						{
							// A variable without an annotation gets the assigned value's range as
							// its type range, so EvaluateType can later resolve its type from that
							// value's text. The range is stored even when the type below stays
							// unresolved.
							if ((variable.TypeExpressionTextRange.IsDeleted) && (valueExpression != null) && (valueExpression.StartOffset != null) && (valueExpression.EndOffset != null))
								variable.typeExpressionRange = new TextRange(valueExpression.StartOffset.Value, valueExpression.EndOffset.Value);
						}

						ITypeDefinition variableType = resolveValueType();
						if (variableType != null)
						{
							scope.ClearCaches();
							scope.AddVariable(variableResult.Variable, null, variableType);
						}
					}
					break;
			}
		}
	}

	/// <summary>
	/// Adds the members of the pending result, optionally only those with the specified name.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
	private Boolean ResolveMembers(ResolutionScope scope, String name, Int32 depth = 0)
	{
		Boolean found = false;
		// The pending result is read before ClearCaches. The scope is then refilled with that
		// result's members, so the target itself is never part of the answer.
		IResolverResult result = scope.GetPendingResult();
		if (result != null)
		{
			scope.ClearCaches();
			switch (result.Kind)
			{
				case ResolverResultKind.Field:
				{
					IFieldResolverResult fieldResult = (result as IFieldResolverResult);
					if (fieldResult != null)
					{
						// Fields, parameters and variables are turned into their evaluated type,
						// and the recursion then lists that type's members. An untyped one starts
						// as the None placeholder, so its annotation is tried.
						ITypeDefinition fieldType = EvaluateType(scope, fieldResult.Type ?? ModuleLoader.GetTypeRegistry().None, fieldResult.Field, null);
						if (fieldType != null)
						{
							scope.AddType(fieldType, null, fieldResult.TypeIsInstance);
							found = found | ResolveMembers(scope, name, 0);
						}
					}
				}
				break;

				case ResolverResultKind.Function:
				{
					IFunctionResolverResult functionResult = (result as IFunctionResolverResult);
					if ((functionResult != null) && (functionResult.Function != null))
					{
						// A method named by string table entry 676 stands for an instance of its
						// declaring class, whose members are then listed.
						if ((functionResult.Name == StringTable.jMZ(676)) && (functionResult.Function.DeclaringType != null))
						{
							scope.AddType(functionResult.Function.DeclaringType, null, true);
							found = found | ResolveMembers(scope, name, depth + 1);
							break;
						}

						// Below depth 0, a named lookup only follows a function whose name
						// matches. Example: for "f().x", f's invocation is the pending result at
						// depth 0, its return type T is added as an instance, and the recursion at
						// depth 1 lists T's member x.
						if ((depth == 0) || (name == null) || (functionResult.Function.Name == name))
						{
							ITypeDefinition returnType = EvaluateType(scope, functionResult.Function.ReturnType ?? ModuleLoader.GetTypeRegistry().None, functionResult.Function, functionResult.InvocationArguments);
							if (returnType != null)
							{
								scope.AddType(returnType, null, true);
								found = found | ResolveMembers(scope, name, depth + 1);
							}
						}
					}
				}
				break;

				case ResolverResultKind.Module:
				{
					IModuleResolverResult moduleResult = (result as IModuleResolverResult);
					// A module named within an import statement lists no members.
					if ((moduleResult != null) && (moduleResult.Module != null) && (!moduleResult.IsWithinImportStatement))
					{
						IModuleDefinition module = GetModuleDefinition(scope, moduleResult.Module);
						if (module != null)
							found = found | LoadModuleMembers(scope, null, module, name, null, moduleResult.FilterByPublicNames, 0);
					}
				}
				break;

				case ResolverResultKind.Package:
				{
					IPackageResolverResult packageResult = (result as IPackageResolverResult);
					if ((packageResult != null) && (packageResult.Package != null))
					{
						found = found | ImportResolver.ImportFromPackage(scope, packageResult.Package, name, null, null, packageResult.IsWithinImportStatement, packageResult.FilterByPublicNames);
						// A package always offers its importable parts, but it offers the members
						// of its initialization module only outside an import statement.
						if (!packageResult.IsWithinImportStatement)
						{
							IPackageDefinition package = GetPackageDefinition(scope, packageResult.Package);
							found = found | LoadPackageMembers(scope, package, name, null, packageResult.FilterByPublicNames, 0);
						}
					}
				}
				break;

				case ResolverResultKind.Parameter:
				{
					IParameterResolverResult parameterResult = (result as IParameterResolverResult);
					if (parameterResult != null)
					{
						ITypeDefinition parameterType = EvaluateType(scope, parameterResult.Type ?? ModuleLoader.GetTypeRegistry().None, parameterResult.Parameter, null);
						if (parameterType != null)
						{
							scope.AddType(parameterType, null, parameterResult.TypeIsInstance);
							found = found | ResolveMembers(scope, name, 0);
						}
					}
				}
				break;

				case ResolverResultKind.Type:
				{
					ITypeResolverResult typeResult = (result as ITypeResolverResult);
					if ((typeResult != null) && (typeResult.Type != null))
					{
						// Members are added type by type in hierarchy order, so a subclass member
						// comes before a base member of the same name, and object's members come
						// last.
						foreach (ITypeDefinition type in GetTypeHierarchy(scope, typeResult.Type))
						{
							foreach (IFieldDefinition field in type.Fields)
							{
								if (field != null)
								{
									if ((name == null) || (field.Name == name))
									{
										// Only add fields that are static OR are referenced through an instance of a type
										if ((typeResult.TypeIsInstance) || (field.IsStatic))
										{
											scope.AddField(field, null, null);
											found = true;
										}
									}
								}
							}

							foreach (IFunctionDefinition method in type.Methods)
							{
								if (method != null)
								{
									if ((name == null) || (method.Name == name))
									{
										// A method becomes a MethodReference when reached through
										// an instance, or when it is a class method, unless it is
										// static. Example: c.m and C.cm give method references,
										// while C.m and any static method give function
										// references.
										scope.AddFunction(method, null, ((typeResult.TypeIsInstance || (method.IsClassMethod)) && (!method.IsStaticMethod) ? FunctionReferenceKind.MethodReference : FunctionReferenceKind.FunctionReference), null, null);
										found = true;
									}
								}
							}

							foreach (ITypeDefinition nestedType in type.NestedTypes)
							{
								if (nestedType != null)
								{
									if ((name == null) || (nestedType.Name == name))
									{
										// Nested types are offered as classes, whether the owner
										// was reached as a class or an instance.
										scope.AddType(nestedType, null, false);
										found = true;
									}
								}
							}
						}
					}
				}
				break;

				case ResolverResultKind.Variable:
				{
					IVariableResolverResult variableResult = (result as IVariableResolverResult);
					if (variableResult != null)
					{
						ITypeDefinition variableType = EvaluateType(scope, variableResult.Type ?? ModuleLoader.GetTypeRegistry().None, variableResult.Variable, null);
						if (variableType != null)
						{
							scope.AddType(variableType, null, variableResult.TypeIsInstance);
							found = found | ResolveMembers(scope, name, 0);
						}
					}
				}
				break;
			}
		}

		return found;
	}

	/// <summary>
	/// Loads the module for the specified compilation unit and resolves the types of its base type and type expressions.
	/// </summary>
	/// <param name="path">The path of the module.</param>
	/// <param name="compilationUnit">The <see cref="CompilationUnit"/> of the module.</param>
	/// <param name="isResolutionEnabled">Whether resolution may look into other modules and packages.</param>
	/// <returns>The loaded <see cref="IModuleDefinition"/>, if any.</returns>
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
	public IModuleDefinition LoadAndResolveModule(String path, CompilationUnit compilationUnit, Boolean isResolutionEnabled)
	{
		ModuleLoader2 loader = new ModuleLoader2();
		// The loader returns the module, the base-class expressions of each type, and the
		// annotation expression of each definition, which are resolved below.
		Tuple<IModuleDefinition, IDictionary<TypeDefinition, IList<Expression>>, IDictionary<IReflectionDefinition, Expression>> loadResult = loader.Load(path, compilationUnit);
		if (loadResult != null)
		{
			IModuleDefinition module = loadResult.Item1;
			if (module != null)
			{
				// One request and one scope are created on first use and reused for every
				// expression, with request.Expression swapped each time. Expression types cached
				// in the scope are therefore shared across the whole module.
				ResolverRequest request = null;
				ResolutionScope scope = null;

				IDictionary<TypeDefinition, IList<Expression>> baseTypeExpressions = loadResult.Item2;
				if (baseTypeExpressions != null)
				{
					// ToArray takes a copy, so the loop does not enumerate the live dictionary
					// while resolution runs.
					foreach (KeyValuePair<TypeDefinition, IList<Expression>> entry in baseTypeExpressions.ToArray())
					{
						TypeDefinition typeDefinition = entry.Key;
						IList<Expression> expressions = entry.Value;
						if ((expressions != null) && (expressions.Count > 0))
						{
							List<ITypeReference> baseTypes = null;
							foreach (Expression expression in expressions)
							{
								if (expression != null)
								{
									if (request != null)
										request.Expression = expression;
									else
									{
										request = new ResolverRequest(expression);
										request.SourceModulePath = path;
									}

									if (scope == null)
									{
										// The scope carries the module being loaded, which lets
										// FindDeclarationDefinition see its declarations before it
										// is among the project's active modules.
										scope = new ResolutionScope(request, loader, module, path, 0);
										scope.SetEnabled(isResolutionEnabled);
									}

									// Base classes are resolved as classes (isInstance false). A
									// base that resolves only as an instance is treated as
									// unresolved.
									ITypeReference baseType = ResolveExpressionType(scope, expression, false);
									if (baseType == null)
									{
										AttributeReferenceExpression attributeReference = (expression as AttributeReferenceExpression);
										if ((attributeReference != null) && (attributeReference.TargetExpression != null) && (attributeReference.TargetExpression.Id == SimpleNameId) && (attributeReference.Name != null) && (attributeReference.Name.Id == SimpleNameId))
										{
											SimpleName targetName = (attributeReference.TargetExpression as SimpleName);
											SimpleName memberName = attributeReference.Name;
											if ((targetName != null) && (!String.IsNullOrEmpty(targetName.Text)) && (memberName != null) && (!String.IsNullOrEmpty(memberName.Text)))
												baseType = new TypeReference(module.PackagePath + StringTable.jMZ(840) + targetName.Text + StringTable.jMZ(268), memberName.Text);
										}
									}

									if (baseType != null)
									{
										if (baseTypes == null)
											baseTypes = new List<ITypeReference>();
										baseTypes.Add(baseType);
									}
								}
							}

							// The base list is replaced only when at least one base resolved.
							// Otherwise the types keep the bases the loader set.
							if (baseTypes != null)
								typeDefinition.baseTypes = TypeReferenceCollection.FromItems(baseTypes);
						}
					}
				}

				IDictionary<IReflectionDefinition, Expression> typeExpressions = loadResult.Item3;
				if (typeExpressions != null)
				{
					foreach (KeyValuePair<IReflectionDefinition, Expression> entry in typeExpressions.ToArray())
					{
						IReflectionDefinition definition = entry.Key;
						if (definition != null)
						{
							Expression expression = entry.Value;
							if (expression != null)
							{
								if (request != null)
									request.Expression = expression;
								else
								{
									request = new ResolverRequest(expression);
									request.SourceModulePath = path;
								}

								if (scope == null)
								{
									scope = new ResolutionScope(request, loader, module, path, 0);
									scope.SetEnabled(isResolutionEnabled);
								}

								// Annotations resolve as instances. An unresolved one is stored as
								// None together with its text range, which is what EvaluateType
								// later reads to retry.
								ITypeDefinition type = ResolveExpressionType(scope, expression, true);
								if (type == null)
									type = ModuleLoader.GetTypeRegistry().None;

								TextRange typeRange = TextRange.Deleted;
								// Without both offsets the range stays Deleted, and EvaluateType
								// will not retry this annotation.
								if ((expression.StartOffset.HasValue) && (expression.EndOffset.HasValue))
									typeRange = new TextRange(expression.StartOffset.Value, expression.EndOffset.Value);

								FunctionDefinition function = (definition as FunctionDefinition);
								if (function != null)
								{
									function.ReturnTypeRef = type;
									function.ReturnTypeRange = typeRange;
								}
								else
								{
									ParameterDefinition parameter = (definition as ParameterDefinition);
									if (parameter != null)
									{
										parameter.typeDefinition = type;
										parameter.typeExpressionRange = typeRange;
									}
									else
									{
										FieldDefinition field = (definition as FieldDefinition);
										if (field != null)
										{
											field.FieldType = type;
											field.TypeExpressionRange = typeRange;
										}
										else
										{
											VariableDefinition variable = (definition as VariableDefinition);
											if (variable != null)
											{
												variable.typeDefinition = type;
												variable.typeExpressionRange = typeRange;
											}
										}
									}
								}
							}
						}
					}
				}

				return module;
			}
		}

		return null;
	}

	/// <summary>
	/// Gets a value indicating the maximum import recursion level.
	/// </summary>
	public Int32 MaximumImportRecursionLevel { get { return maximumImportRecursionLevel; } set { maximumImportRecursionLevel = value; } }

	/// <summary>
	/// Gets the associated <see cref="IProject"/>.
	/// </summary>
	/// <value>The associated <see cref="IProject"/>.</value>
	public IProject Project { get { return project; } private set { project = value; } }

	#region IResolver Implementation

	/// <summary>
	/// Executes a resolve request.
	/// </summary>
	/// <param name="request">The <see cref="IResolverRequest"/> to resolve.</param>
	/// <returns>An <see cref="IResolverResultSet"/> that represents the resulting set.</returns>
	public IResolverResultSet Resolve(IResolverRequest request)
	{
		if (request == null)
			throw new ArgumentNullException(StringTable.jMZ(846));

		IResolverResultSet resultSet = null;
		// Only one resolution runs at a time on a given resolver. Nested calls from EvaluateType
		// re-enter on the same thread.
		lock (syncRoot)
		{
			// Each request gets a fresh scope, so results, caches and entered modules never carry
			// over between requests.
			ResolutionScope scope = new ResolutionScope(request, new ModuleLoader2(), null, request.SourceModulePath, 0);
			if (request.Expression != null)
			{
				if (ResolveExpression(scope, request.Expression))
				{
					// SelfAndSiblings with an expression lists all members of what the expression
					// resolved to, since the null name collects everything.
					if ((request.Context != null) && (request.Context.Kind == PythonContextKind.SelfAndSiblings))
					{
						ResolveMembers(scope, null, 0);
						resultSet = scope.ToResultSet();
					}
					else if ((request.Context != null) && (request.Context.Kind == PythonContextKind.ContainingInvocation))
					{
						// A failed invocation evaluation leaves resultSet null, so the caller gets
						// an empty set.
						if (EvaluateInvocationResult(scope))
							resultSet = scope.ToResultSet();
					}
					else
						resultSet = scope.ToResultSet();
				}
			}
			else
			{
				// Without an expression, only the SelfAndSiblings context produces results. Any
				// other context gives an empty set.
				if ((request.Context != null) && (request.Context.Kind == PythonContextKind.SelfAndSiblings))
					resultSet = ResolveWithoutExpression(scope);
			}
		}

		// Callers always receive a result set, never null.
		if (resultSet == null)
			resultSet = new ResultSet();

		return resultSet;
	}

	/// <summary>
	/// Gets or sets a callback for handling unknown type references in the event that an expression cannot be evaluated.
	/// </summary>
	/// <value>The callback for handling unknown function call return types.</value>
	public Func<IReflectionDefinition, ITypeReference> UnknownReturnTypeReferenceCallback { get { return unknownReturnTypeReferenceCallback; } set { unknownReturnTypeReferenceCallback = value; } }

	#endregion
}
}
