/*
 * Tests for the Python resolver, all run against one in-memory module built in the constructor. A
 * test resolves an expression through the project's resolver; the expression is either already in
 * the tree or appended as the module's last statement. The results are checked for their kinds and
 * types: variables typed by their values, members and calls through the target type, constructor
 * calls, imports found on search paths, and a parameter narrowed by an earlier assert. xUnit
 * builds a new instance for each test, so appended statements and search paths do not carry over
 * between tests.
 */
using System;
using System.IO;
using System.Linq;
using QuaneniaSoftware.Internal;
using QuaneniaSoftware.Text;
using QuaneniaSoftware.Text.Implementation;
using QuaneniaSoftware.Text.Languages.Python.Ast;
using QuaneniaSoftware.Text.Languages.Python.Ast.Implementation;
using QuaneniaSoftware.Text.Languages.Python.Reflection.Implementation;
using QuaneniaSoftware.Text.Languages.Python.Resolution;
using QuaneniaSoftware.Text.Languages.Python.Resolution.Implementation;
using Xunit;
using static Python.Tests.Ast;

namespace Python.Tests
{
	public class ResolverTests
	{
		// class Shape:
		//     def area(self): return 1.5
		// s = Shape()
		// t = 'a'
		// u = 1 + 2.5
		// def g(x):
		//     x
		//     assert isinstance(x, Shape)
		//     x
		// import pkg.mod as m
		// import missing
		private readonly SimpleName before = Name("x"), after = Name("x");
		private readonly CompilationUnit module;
		/// <summary>
		/// The project owns the resolver and the search paths that the import test changes.
		/// </summary>
		private readonly Project project = new Project();

		public ResolverTests()
		{
			module = Module(
				Class("Shape", new Expression[0], Def("area", new[] { Param("self") }, new ReturnStatement { Expression = Literal(LiteralExpressionKind.Real) })),
				Assign(Name("s"), Call(Name("Shape"))),
				Assign(Name("t"), Literal(LiteralExpressionKind.SingleQuoteString, "a")),
				Assign(Name("u"), new BinaryOperatorExpression { LeftExpression = Literal(LiteralExpressionKind.DecimalInteger), Operator = OperatorKind.Addition, RightExpression = Literal(LiteralExpressionKind.Real) }),
				Def("g", new[] { Param("x") },
					Stmt(before),
					new AssertStatement { ConditionExpression = Call(Name("isinstance"), Name("x"), Name("Shape")) },
					Stmt(after)),
				new ImportStatement { ModuleNames = { new BoundName { Original = "pkg.mod", Binding = "m" }, new BoundName { Original = "missing" } } });
		}

		/// <summary>Resolves the expression; a new one is first added as the module's last statement.</summary>
		private IResolverResultSet Resolve(Expression expression, PythonContextKind? kind = null)
		{
			// An expression with no parent is not in the tree yet. Appending it at module level
			// places it after every definition, so names such as s and Shape are in scope.
			if (expression.Parent == null)
				Append(module, Stmt(expression));
			ResolverRequest request = new ResolverRequest(expression);
			// Without a kind the request carries no context. With a kind, the context is offset
			// zero of an empty snapshot and carries that kind.
			if (kind.HasValue)
				request.Context = new PythonContext(new TextSnapshotOffset(new TextSnapshot(null, ""), 0), kind.Value);
			return project.Resolver.Resolve(request);
		}

		private IResolverResult ResolveOne(Expression expression)
		{
			// Assert.Single fails unless exactly one result comes back.
			return Assert.Single(Resolve(expression).Results);
		}

		[Fact]
		public void NamesResolveToVariablesWithTheTypesOfTheirValues()
		{
			IVariableResolverResult s = Assert.IsAssignableFrom<IVariableResolverResult>(ResolveOne(Name("s")));
			Assert.Equal("Shape", s.Type.Name);
			// s is assigned Shape(), so the variable's type is an instance of Shape, not the
			// class.
			Assert.True(s.TypeIsInstance);

			// The str and float types are shared registry objects, so Same is the right check.
			Assert.Same(ModuleLoader.GetTypeRegistry().GetStrType(), ResolveOne(Name("t")).Type);
			// int + float gives float.
			Assert.Same(ModuleLoader.GetTypeRegistry().GetFloatType(), ResolveOne(Name("u")).Type);
			// A name that is defined nowhere gives an empty result set, not an exception.
			Assert.Empty(Resolve(Name("unknown")).Results);
			Assert.Throws<ArgumentNullException>(() => project.Resolver.Resolve(null));
		}

		[Fact]
		public void MembersAndCallsResolveThroughTheTargetType()
		{
			IFunctionResolverResult area = Assert.IsAssignableFrom<IFunctionResolverResult>(ResolveOne(Member(Name("s"), "area")));
			// area is reached through an instance, so it resolves as a method reference.
			Assert.Equal(FunctionReferenceKind.MethodReference, area.ReferenceKind);
			Assert.Equal("Shape", area.Function.DeclaringType.Name);

			IResolverResult construction = ResolveOne(Call(Name("Shape")));
			Assert.Equal("Shape", construction.Type.Name);
			Assert.True(construction.TypeIsInstance);

			Assert.Empty(Resolve(Member(Name("s"), "missing")).Results);

			// Completion after "s." lists the members of Shape and of object.
			IResolverResult[] members = Resolve(Name("s"), PythonContextKind.SelfAndSiblings).Results.ToArray();
			Assert.Equal("area", members[0].Name);
			Assert.Contains(members, m => m.Kind == ResolverResultKind.Function && ((IFunctionResolverResult)m).Function.DeclaringType == ModuleLoader.GetTypeRegistry().GetObjectType());
		}

		[Fact]
		public void StrMembersAreNotFloats()
		{
			IResolverResult[] members = Resolve(Name("t"), PythonContextKind.SelfAndSiblings).Results.ToArray();
			// Members of t come from the str type: at least one returns str, and none are declared
			// on float.
			Assert.Contains(members, m => m.Kind == ResolverResultKind.Function && ((IFunctionResolverResult)m).Function.ReturnType == ModuleLoader.GetTypeRegistry().GetStrType());
			Assert.DoesNotContain(members, m => m.Kind == ResolverResultKind.Function && ((IFunctionResolverResult)m).Function.DeclaringType == ModuleLoader.GetTypeRegistry().GetFloatType());
		}

		[Fact]
		public void CallingAClassInvokesItsConstructor()
		{
			// With the containing-invocation kind, the class name resolves to what calling it
			// creates, which is an instance of Shape.
			IResolverResult created = Assert.Single(Resolve(Name("Shape"), PythonContextKind.ContainingInvocation).Results);
			Assert.Equal("Shape", created.Type.Name);
			Assert.True(created.TypeIsInstance);
		}

		[Fact]
		public void ImportedNamesResolveToModulesOnTheSearchPaths()
		{
			// A new folder name each run avoids clashes. The __init__.py file makes pkg a package,
			// so that pkg.mod can be found under root.
			string root = Path.Combine(Path.GetTempPath(), "pyresolve_" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(root, "pkg"));
			File.WriteAllText(Path.Combine(root, "pkg", "__init__.py"), "");
			File.WriteAllText(Path.Combine(root, "pkg", "mod.py"), "");
			try
			{
				project.SearchPaths.Add(root);

				// m is the alias of pkg.mod, so it resolves to the module file itself.
				IModuleResolverResult m = Assert.IsAssignableFrom<IModuleResolverResult>(ResolveOne(Name("m")));
				Assert.Equal(Path.Combine(root, "pkg", "mod.py"), m.Module.Path);
				// missing exists on no search path, so it resolves to nothing.
				Assert.Empty(Resolve(Name("missing")).Results);
			}
			finally
			{
				// The folder is removed even if an assertion fails.
				Directory.Delete(root, true);
			}
		}

		[Fact]
		public void AssertIsinstanceNarrowsAParameterAfterIt()
		{
			// Before the assert, x is still only the parameter.
			Assert.IsAssignableFrom<IParameterResolverResult>(ResolveOne(before));

			// After the assert, x resolves to a type result: an instance of Shape.
			ITypeResolverResult narrowed = Assert.IsAssignableFrom<ITypeResolverResult>(ResolveOne(after));
			Assert.Equal("Shape", narrowed.Type.Name);
			Assert.True(narrowed.TypeIsInstance);
		}

		[Fact]
		public void AssertTypeIsNarrowsAParameterAfterIt()
		{
			// def h(y):
			//     assert type(y) is Shape
			//     y
			SimpleName y = Name("y");
			// h is appended at the end of the module. y inside its body follows the type(y) is
			// Shape assert.
			Append(module, Def("h", new[] { Param("y") },
				new AssertStatement { ConditionExpression = new BinaryOperatorExpression { LeftExpression = Call(Name("type"), Name("y")), Operator = OperatorKind.ReferenceEquality, RightExpression = Name("Shape") } },
				Stmt(y)));

			ITypeResolverResult narrowed = Assert.IsAssignableFrom<ITypeResolverResult>(ResolveOne(y));
			Assert.Equal("Shape", narrowed.Type.Name);
		}
	}
}
