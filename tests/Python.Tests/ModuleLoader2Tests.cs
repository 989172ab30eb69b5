/*
 * Tests for the loader that turns a parsed Python syntax tree into reflection definitions. Trees
 * are built with the factory helpers imported from the static Ast class. Each tree is loaded under
 * a path, and the returned module's types, methods, fields, variables and imports are checked.
 * Load returns a pair whose second item keeps base class expressions for a later resolver. One
 * test asks for a method before its class, and it passes only if both requests give back the same
 * definition object.
 */
using System.Linq;
using QuaneniaSoftware.Internal;
using QuaneniaSoftware.Text.Languages.Python.Ast;
using QuaneniaSoftware.Text.Languages.Python.Ast.Implementation;
using QuaneniaSoftware.Text.Languages.Python.Reflection;
using Xunit;
using static Python.Tests.Ast;

namespace Python.Tests
{
	public class ModuleLoader2Tests
	{
		// class Shape(Base):
		//     """A shape."""
		//     sides = 3
		//     def area(self, scale=2):
		//         self.size = scale
		// def make(name, *args, **kwargs): pass
		// default = "x"
		// import os as o
		// from pkg import name as alias
		// from other import *
		private static CompilationUnit BuildModule()
		{
			// The docstring is the first expression statement in the class body. The assignment to
			// self.size inside area is what should turn size into a field of Shape.
			return Module(
				Class("Shape", new Expression[] { Name("Base") },
					Stmt(Literal(LiteralExpressionKind.DoubleQuoteLongString, "A shape.")),
					Assign(Name("sides"), Literal(LiteralExpressionKind.DecimalInteger)),
					Def("area", new[] { Param("self"), Param("scale", initializer: Literal(LiteralExpressionKind.DecimalInteger)) },
						Assign(Member(Name("self"), "size"), Name("scale")))),
				Def("make", new[] { Param("name"), Param("args", ParameterKind.List), Param("kwargs", ParameterKind.Dictionary) }, new PassStatement()),
				Assign(Name("default"), Literal(LiteralExpressionKind.DoubleQuoteString, "x")),
				new ImportStatement { ModuleNames = { new BoundName { Original = "os", Binding = "o" } } },
				new FromImportStatement { ModuleName = new BoundName { Original = "pkg" }, Identifiers = { new BoundName { Original = "name", Binding = "alias" } } },
				new FromImportStatement { ModuleName = new BoundName { Original = "other" } });
		}

		[Fact]
		public void LoadBuildsTypesFunctionsVariablesAndImports()
		{
			CompilationUnit unit = BuildModule();
			// Item1 is the module definition. Item2 is a sequence of pairs whose Value holds the
			// base class expressions, still unresolved.
			var result = new ModuleLoader2().Load("/src/shapes.py", unit);
			IModuleDefinition module = result.Item1;

			Assert.Equal("/src/shapes.py", module.Path);
			ITypeDefinition shape = module.Types.Single();
			Assert.Equal("Shape", shape.Name);
			Assert.Equal("A shape.", shape.Docstring);
			// sides is assigned in the class body, so it is static. size is assigned through self
			// inside a method, so it is an instance field.
			Assert.True(shape.Fields["sides"].IsStatic);
			Assert.False(shape.Fields["size"].IsStatic);
			IFunctionDefinition area = shape.Methods["area"];
			Assert.Same(shape, area.DeclaringType);
			Assert.Equal(new[] { "self", "scale" }, area.Parameters.Select(p => p.Name));
			// scale has an initializer, which is what makes it optional.
			Assert.True(area.Parameters["scale"].IsOptional);

			// The base class expression is kept for the resolver.
			Assert.Equal("Base", ((SimpleName)result.Item2.Single().Value.Single()).Text);

			IFunctionDefinition make = module.Functions["make"];
			// A function at module level has no declaring type.
			Assert.Null(make.DeclaringType);
			// The *args form maps to a tuple parameter and the **kwargs form maps to a dictionary
			// parameter.
			Assert.True(make.Parameters["args"].IsTuple);
			Assert.True(make.Parameters["kwargs"].IsDictionary);

			Assert.Equal("default", module.Variables.Single().Name);

			IImportDefinition[] imports = module.Imports.ToArray();
			// Each of the three import statements gives one import, in source order. A plain
			// import has no merged names. A from-import keeps its aliased names. The star form
			// yields the shared Wildcard object rather than a new name.
			Assert.Equal(3, imports.Length);
			Assert.Equal("o", imports[0].Source.Alias);
			Assert.Null(imports[0].MergedNames);
			Assert.Equal("alias", imports[1].MergedNames.Single().Alias);
			Assert.Same(AliasedText.Wildcard, imports[2].MergedNames.Single());
		}

		[Fact]
		public void MethodAskedForBeforeItsClassIsTheClassesOwnMethod()
		{
			FunctionDeclaration area = Def("area", new[] { Param("self") }, new PassStatement());
			// The module built here is thrown away. Building it only serves to place area inside
			// the class, so that area.DeclaringClass is set.
			Module(Class("Shape", new Expression[0], area));
			ModuleLoader2 loader = new ModuleLoader2();

			// The function is requested before its class. The Same check then requires that
			// loading the class afterwards reuses this definition instead of creating a second
			// one.
			IFunctionDefinition function = loader.GetFunctionDefinition("shapes", area);
			Assert.Same(loader.GetClassDefinition("shapes", area.DeclaringClass).Methods["area"], function);
		}

		[Fact]
		public void FirstAssignmentDefinesANameAndEmptyNamesAreSkipped()
		{
			// a is assigned twice. The tuple target assigns b and c. d is assigned with no value.
			// The from-import names only an empty identifier.
			CompilationUnit unit = Module(
				Assign(Name("a"), Literal(LiteralExpressionKind.DecimalInteger)),
				Assign(Name("a"), Literal(LiteralExpressionKind.DoubleQuoteString, "s")),
				Assign(new TupleExpression { Items = { Name("b"), Name("c") } }, Name("a")),
				Assign(Name("d"), null),
				new FromImportStatement { ModuleName = new BoundName { Original = "pkg" }, Identifiers = { new BoundName { Original = "" } } });

			IModuleDefinition module = new ModuleLoader2().Load("/src/m.py", unit).Item1;

			// The expected list is exactly a, b, c. The second assignment to a adds nothing, and
			// d, which has no value, is left out. The names are sorted because the order of
			// Variables is not asserted.
			Assert.Equal(new[] { "a", "b", "c" }, module.Variables.Select(v => v.Name).OrderBy(n => n));
			// A from-import whose only identifier is empty produces no import at all.
			Assert.Empty(module.Imports);
			Assert.Throws<System.ArgumentNullException>(() => new ModuleLoader2().Load(null, unit));
		}
	}
}
