/*
 * Works out a narrowed type for one named function parameter from a condition expression,
 * recognizing isinstance(x, T), issubclass(x, T), isinstance(x, (T1, T2)) and a reference-equality
 * test such as type(x) is T. ResolveTargetExpression passes the stored expression to
 * GetTypeFromExpression, which dispatches on the node Id to the binary-operator, invocation or
 * parenthesized handler. The parenthesized and 'or' cases recurse back into that dispatcher. Each
 * matching case resolves the class name through the shared PythonResolver in the caller's scope
 * and wraps it in a TypeResolverResult, and any unrecognized shape yields null.
 */
using System;
using QuaneniaSoftware.Text.Languages.Python.Ast;
using QuaneniaSoftware.Text.Languages.Python.Ast.Implementation;
using QuaneniaSoftware.Text.Languages.Python.Reflection;
using QuaneniaSoftware.Text.Languages.Python.Resolution;
using IExpression = QuaneniaSoftware.Text.Languages.Python.Ast.Implementation.Expression;

namespace QuaneniaSoftware.Internal {
    internal class TypeNarrowingResolver
    {
        /// <summary>
        /// Node kind ids compared against Expression.Id to pick a handler before casting; each
        /// value must equal the Id the AST gives that node kind, or the matching branch is never
        /// taken.
        /// </summary>
        private static class ExpressionNodeId
        {
            public const int BinaryOperatorExpression = 14006;
            public const int InvocationExpression = 14033;
            public const int ParenthesizedExpression = 14040;
            public const int SimpleName = 14046;
            public const int TupleExpression = 14055;
        }

        /// <summary>
        /// Resolver used to turn class names into type definitions; it is supplied once and used by
        /// every handler.
        /// </summary>
        private PythonResolver _semanticModel;
        private IExpression _expression;
        /// <summary>
        /// Text of the parameter whose type is being narrowed; only a simple name with exactly this
        /// text triggers narrowing.
        /// </summary>
        private readonly string _name;

        /// <summary>
        /// The resolver and expression are required, but the name is stored without a null check.
        /// </summary>
        public TypeNarrowingResolver(PythonResolver semanticModel, IExpression expression, string name)
        {
            if (semanticModel == null) throw new ArgumentNullException("semanticModel");
            if (expression == null) throw new ArgumentNullException("expression");
            _semanticModel = semanticModel;
            _expression = expression;
            _name = name;
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        private ITypeResolverResult GetBinaryOperatorType(ResolutionScope resolutionContext, BinaryOperatorExpression exp)
        {
            if (exp != null)
            {
                switch (exp.Operator)
                {
                    case QuaneniaSoftware.Text.Languages.Python.Ast.OperatorKind.ReferenceEquality:
                        {
                            // For reference equality the left side must be a call and the right
                            // side a bare name, as in type(x) is Foo.
                            if (exp.LeftExpression != null && exp.LeftExpression.Id == ExpressionNodeId.InvocationExpression)
                            {
                                if (exp.RightExpression != null && exp.RightExpression.Id == ExpressionNodeId.SimpleName)
                                {
                                    // Left Expression needs to be a function
                                    var invocationExpression = exp.LeftExpression as InvocationExpression;
                                    if (invocationExpression != null)
                                    {
                                        // The call must target a bare name and pass exactly one
                                        // argument, so type(x, y) or obj.type(x) do not match.
                                        if (invocationExpression.TargetExpression != null && invocationExpression.TargetExpression.Id == ExpressionNodeId.SimpleName && invocationExpression.HasArguments && invocationExpression.Arguments.Count == 1)
                                        {
                                            var firstArgument = invocationExpression.Arguments[0];
                                            if (firstArgument != null && firstArgument.Expression != null && firstArgument.Expression.Id == ExpressionNodeId.SimpleName)
                                            {
                                                var leftFirstArgumentText = firstArgument.Expression as SimpleName;
                                                // The single argument must be the tracked name and a
                                                // parameter of the enclosing function, so a local
                                                // variable of the same name does not narrow.
                                                if (leftFirstArgumentText != null && leftFirstArgumentText.Text == _name && PythonResolver.IsParameterOfEnclosingFunction(leftFirstArgumentText))
                                                {
                                                    var invocationFunction = invocationExpression.TargetExpression as SimpleName;
                                                    // The callee is matched by its text "type" alone,
                                                    // without resolving what that name refers to.
                                                    if (invocationFunction != null && invocationFunction.Text == "type")
                                                    {
                                                        // Right expression should be a class
                                                        var rightExpression = exp.RightExpression as SimpleName;
                                                        if (rightExpression != null)
                                                        {
                                                            // Resolves the right-hand class name in the given
                                                            // scope; if it does not resolve, the case falls
                                                            // through to null.
                                                            var resolveResult = _semanticModel.ResolveExpressionType(resolutionContext, rightExpression, false);
                                                            // The third argument is true here, matching the
                                                            // isinstance case below, whereas issubclass passes
                                                            // false.
                                                            if (resolveResult != null)
                                                                return new TypeResolverResult(resolveResult, null, true);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Any failed check in the chain above reaches this break and ends at the
                        // final return null.
                        break;
                    case QuaneniaSoftware.Text.Languages.Python.Ast.OperatorKind.ConditionalOr:
                        {
                            // The left operand is tried first and the right only when the left
                            // gives null. For isinstance(x, A) or isinstance(x, B) the result is A
                            // alone, not a merge of A and B.
                            var typeResolverResult = exp.LeftExpression != null ? GetTypeFromExpression(resolutionContext, exp.LeftExpression) : null;
                            if (typeResolverResult == null && exp.RightExpression != null)
                                typeResolverResult = GetTypeFromExpression(resolutionContext, exp.RightExpression);
                            return typeResolverResult;
                        }
                }
            }

			return null;
        }
        
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        private ITypeResolverResult GetTypeFromExpression(ResolutionScope resolutionContext, IExpression expression)
        {
            if (expression != null)
            {
                // Bare names, tuples and any other node kinds are not conditions this resolver
                // understands and yield null.
                switch (expression.Id)
                {
                    case ExpressionNodeId.BinaryOperatorExpression:
                        return GetBinaryOperatorType(resolutionContext, expression as BinaryOperatorExpression);
                    case ExpressionNodeId.InvocationExpression:
                        return GetInvocationFunctionType(resolutionContext, expression as InvocationExpression);
                    case ExpressionNodeId.ParenthesizedExpression:
                        return GetParenthesizedType(resolutionContext, expression as ParenthesizedExpression);
                }
            }
			return null;
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        private ITypeResolverResult GetInvocationFunctionType(ResolutionScope resolutionContext, InvocationExpression exp)
        {
            if (exp != null)
            {
                // Only a bare-name callee with exactly two arguments is considered, as in
                // isinstance(x, T).
                if (exp.TargetExpression != null && exp.TargetExpression.Id == ExpressionNodeId.SimpleName && exp.HasArguments && exp.Arguments.Count == 2)
                {
                    var functionName = exp.TargetExpression as QuaneniaSoftware.Text.Languages.Python.Ast.Implementation.SimpleName;
                    if (functionName != null)
                    {
                        // Both builtins are recognized by their text alone; any other function
                        // name yields null.
                        if (functionName.Text == "isinstance" || functionName.Text == "issubclass")
                        {
							var parameter = exp.Arguments[0];
							var type = exp.Arguments[1];
                            // The first argument must be a bare name, while the second may be any
                            // non-null expression; only a bare name or a tuple is handled below.
                            if (parameter != null && parameter.Expression != null && parameter.Expression.Id == ExpressionNodeId.SimpleName && type != null && type.Expression != null)
                            {
                                var paramSimpleName = parameter.Expression as QuaneniaSoftware.Text.Languages.Python.Ast.Implementation.SimpleName;
                                // As in the type(x) case, the name must match the tracked text and
                                // be a parameter of the enclosing function.
                                if (paramSimpleName != null && paramSimpleName.Text == _name && PythonResolver.IsParameterOfEnclosingFunction(paramSimpleName))
                                {
                                    // This flag becomes the third TypeResolverResult argument:
                                    // true for isinstance, false for issubclass.
                                    bool isinstance = functionName.Text == "isinstance";
                                    switch (type.Expression.Id)
                                    {
                                        case ExpressionNodeId.SimpleName:
                                            {
                                                var typeSimpleName = type.Expression as QuaneniaSoftware.Text.Languages.Python.Ast.Implementation.SimpleName;
                                                if (typeSimpleName != null)
                                                {
                                                    // A class name that fails to resolve breaks out of
                                                    // the switch and returns null.
                                                    ITypeDefinition resolvedType = _semanticModel.ResolveExpressionType(resolutionContext, typeSimpleName, false);
                                                    if (resolvedType != null)
                                                        return new TypeResolverResult(resolvedType, null, isinstance);
                                                }
                                                break;
                                            }

                                        case ExpressionNodeId.TupleExpression:
                                            {
                                                var tupleExpression = type.Expression as QuaneniaSoftware.Text.Languages.Python.Ast.Implementation.TupleExpression;
                                                // An empty tuple skips the collection step and ends
                                                // in null.
                                                if (tupleExpression != null && tupleExpression.HasItems)
                                                {
                                                    // Collect each distinct type named in the tuple
                                                    var createdTypes = new System.Collections.Generic.List<ITypeDefinition>();
                                                    foreach (var typeExpression in tupleExpression.Items)
                                                    {
                                                        // Null items and items that are not bare names, such
                                                        // as nested tuples, are skipped instead of failing
                                                        // the whole match.
                                                        if (typeExpression == null)
                                                            continue;
                                                        if (typeExpression.Id == ExpressionNodeId.SimpleName)
                                                        {
                                                            var typeSimpleName = typeExpression as QuaneniaSoftware.Text.Languages.Python.Ast.Implementation.SimpleName;
                                                            if (typeSimpleName != null)
                                                            {
                                                                ITypeDefinition resolvedType = _semanticModel.ResolveExpressionType(resolutionContext, typeSimpleName, false);
                                                                if (resolvedType != null)
                                                                {
                                                                    // Duplicates are dropped, so (int, int) collapses to
                                                                    // a single int.
                                                                    if (!createdTypes.Contains(resolvedType))
                                                                        createdTypes.Add(resolvedType);
                                                                }
                                                            }
                                                        }
                                                    }

                                                    // For (A, B) with both resolving, the result merges
                                                    // the two types. For (A, A), or (A, C) where C does
                                                    // not resolve, only A is returned. If nothing
                                                    // resolves, the result is null.
                                                    if (createdTypes.Count > 1)
                                                        return new TypeResolverResult(new MergedTypeDefinition(TypeDefinitionCollection.FromItems(createdTypes)), null, isinstance);
                                                    else if (createdTypes.Count == 1)
                                                        return new TypeResolverResult(createdTypes[0], null, isinstance);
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
			return null;
        }

		/// <summary>
		/// Unwraps one layer of parentheses and dispatches again, so ((isinstance(x, A))) is
		/// reached through repeated recursion.
		/// </summary>
		private ITypeResolverResult GetParenthesizedType(ResolutionScope resolutionContext, ParenthesizedExpression exp)
		{
			if (exp != null)
			{
				IExpression expression = exp.ChildExpression;
				if (expression != null)
					return GetTypeFromExpression(resolutionContext, expression);
			}
			return null;
		}

        /// <summary>
        /// Public entry point. The given scope is passed unchanged to every resolve call, and null
        /// means the stored expression does not narrow the tracked name.
        /// </summary>
        public ITypeResolverResult ResolveTargetExpression(ResolutionScope resolutionContext)
        {
            return GetTypeFromExpression(resolutionContext, _expression);
        }
    }
}
