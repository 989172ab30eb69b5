/*
 * Round-trip tests for the binary Python package serializer. A package is built directly from
 * definition objects: one module, a class, a method, a field, a variable and an import. It is
 * saved to a memory stream together with a files hash code and then loaded back. The tests check
 * that paths, ranges, flags and parameter kinds survive, and that every reference to the same type
 * comes back as one shared object. Other tests read only the header, save a type whose base is
 * listed after it, and feed in streams of another layout.
 */
using System;
using System.IO;
using System.Linq;
using QuaneniaSoftware.Internal;
using QuaneniaSoftware.Text;
using QuaneniaSoftware.Text.Languages.Python.Reflection;
using Xunit;

namespace Python.Tests
{
	public class PackageSerializerTests
	{
		private static PackageDefinition BuildPackage()
		{
			// Shape is referenced again as area's return type, as the type of the field sides and
			// as the type of the variable default. The Same checks after loading therefore test
			// that references are rebuilt, not copied.
			TypeDefinition shape = new TypeDefinition { typeName = "Shape", docstring = "A shape.", textRange = new TextRange(3, 40) };
			FunctionDefinition area = new FunctionDefinition { FunctionName = "area", DocstringText = "Area.", OwnerType = shape, ClassMethodFlag = true, SourceRange = new TextRange(10, 30) };
			// There is one parameter of each kind, in a fixed order, so the index checks at
			// 186-188 line up with the kinds.
			area.ParameterList = ParameterDefinitionCollection.FromItems(new IParameterDefinition[] {
				new ParameterDefinition("cls"),
				new ParameterDefinition("scale", ParameterKind2.Optional),
				new ParameterDefinition("args", ParameterKind2.Tuple),
				new ParameterDefinition("kwargs", ParameterKind2.Dictionary) });
			area.ReturnTypeRef = shape;
			shape.methodList = EmptyFunctionCollection.Create(new IFunctionDefinition[] { area });
			shape.fieldList = FieldDefinitionCollection.CreateFrom(new IFieldDefinition[] { new FieldDefinition { FieldName = "sides", StaticFlag = true, FieldType = shape } });

			ModuleDefinition module = new ModuleDefinition("/pkg/shapes.py")
			{
				FileSize = 120,
				FileLastModifiedDateTime = new DateTime(2020, 1, 2, 3, 4, 5, DateTimeKind.Utc),
				publicNames = new[] { "Shape" },
				imports = new IImportDefinition[] { new ImportDefinition { source = new AliasedText("os", "o"), mergedNames = AliasArrayFactory.Create(new IAliasedText[] { new AliasedText("path", "p") }) } },
				types = TypeDefinitionCollection.FromItems(new ITypeDefinition[] { shape }),
				variables = VariableDefinitionCollection.CreateFrom(new IVariableDefinition[] { new VariableDefinition { variableName = "default", typeDefinition = shape, typeExpressionRange = new TextRange(50, 57) } }),
			};

			return new PackageDefinition("/pkg")
			{
				childPackages = PackageReferenceCollection.FromIterable(new IPackageReference[] { new DottedName("/pkg/sub") }),
				modules = ModuleCollection.FromIterable(new IModuleDefinition[] { module }),
			};
		}

		/// <summary>
		/// The bytes are copied into a fresh stream that starts at position zero, so the loaders
		/// read from the beginning without any rewind.
		/// </summary>
		private static MemoryStream Save(IPackageDefinition package, int filesHashCode)
		{
			MemoryStream stream = new MemoryStream();
			new PythonPackageSerializer().SavePackage(package, stream, filesHashCode);
			return new MemoryStream(stream.ToArray());
		}

		[Fact]
		public void SaveAndLoadRoundTripKeepsPackageModulesAndMembers()
		{
			// 77 is an arbitrary files hash code. It is checked through the header in
			// HeaderGivesPathAndFilesHashCode.
			IPackageDefinition loaded = new PythonPackageSerializer().LoadPackage(Save(BuildPackage(), 77));

			Assert.Equal("/pkg", loaded.Path);
			Assert.Equal("/pkg/sub", loaded.ChildPackages.Single().Path);
			IModuleDefinition module = loaded.Modules.Single();
			Assert.Equal("/pkg/shapes.py", module.Path);
			// The name comes from the path: "/pkg/shapes.py" gives "shapes", with the folder and
			// the extension dropped.
			Assert.Equal("shapes", module.Name);
			Assert.Equal(120, module.FileSize);
			// Only the ticks are compared. The saved value is UTC and the expected one has no
			// kind, so the Kind itself is not required to survive.
			Assert.Equal(new DateTime(2020, 1, 2, 3, 4, 5).Ticks, module.FileLastModifiedDateTime.Value.Ticks);
			Assert.Equal(new[] { "Shape" }, module.PublicNames);

			IImportDefinition import = module.Imports.Single();
			Assert.Equal("os", import.Source.Text);
			Assert.Equal("o", import.Source.Alias);
			Assert.Equal("p", import.MergedNames.Single().Alias);

			ITypeDefinition shape = module.Types["Shape"];
			Assert.Equal("A shape.", shape.Docstring);
			Assert.Equal(new TextRange(3, 40), shape.TextRange);
			// Only the path is compared, not object identity, for the declaring module.
			Assert.Equal(module.Path, shape.DeclaringModule.Path);
			Assert.True(shape.Fields["sides"].IsStatic);
			Assert.Same(shape, shape.Fields["sides"].Type);

			IFunctionDefinition area = shape.Methods["area"];
			Assert.Same(shape, area.DeclaringType);
			Assert.Same(shape, area.ReturnType);
			Assert.True(area.IsClassMethod);
			Assert.False(area.IsStaticMethod);
			Assert.Equal(new[] { "cls", "scale", "args", "kwargs" }, area.Parameters.Select(p => p.Name));
			Assert.True(area.Parameters[1].IsOptional);
			Assert.True(area.Parameters[2].IsTuple);
			Assert.True(area.Parameters[3].IsDictionary);

			IVariableDefinition variable = module.Variables["default"];
			Assert.Same(shape, variable.Type);
			Assert.Equal(new TextRange(50, 57), variable.TypeExpressionTextRange);
		}

		[Fact]
		public void BaseTypeDefinedLaterInTheFileSurvivesSaveAndLoad()
		{
			TypeDefinition shape = new TypeDefinition { typeName = "Shape" };
			// Square is listed before Shape, so the reader meets Square's base reference before it
			// has read Shape. The Same check at 203 shows that the reference still ends up on the
			// loaded Shape.
			TypeDefinition square = new TypeDefinition { typeName = "Square", baseTypes = TypeReferenceCollection.FromItems(new ITypeReference[] { shape }) };
			ModuleDefinition module = new ModuleDefinition("/pkg/shapes.py") { types = TypeDefinitionCollection.FromItems(new ITypeDefinition[] { square, shape }) };

			IModuleDefinition loaded = new PythonPackageSerializer().LoadPackage(Save(new PackageDefinition("/pkg") { modules = ModuleCollection.FromIterable(new IModuleDefinition[] { module }) }, 0)).Modules.Single();
			Assert.Same(loaded.Types["Shape"], loaded.Types["Square"].BaseTypes.Single());
		}

		[Fact]
		public void HeaderGivesPathAndFilesHashCode()
		{
			// Only the header is read. The hash passed to Save comes back unchanged.
			PackageDefinitionHeader header = new PythonPackageSerializer().LoadPackageHeader(Save(BuildPackage(), 77));

			Assert.Equal("/pkg", header.Path);
			Assert.Equal(77, header.GetFilesHashCode());
		}

		[Fact]
		public void StreamsOfAnotherFormatLoadNothing()
		{
			MemoryStream stream = new MemoryStream();
			// Writes a string and an integer in BinaryWriter's layout. LoadPackage must answer
			// such a stream with null rather than an exception.
			using (BinaryWriter writer = new BinaryWriter(stream, System.Text.Encoding.UTF8, true))
			{
				writer.Write("QuaneniaPythonReflection");
				writer.Write(1);
			}

			Assert.Null(new PythonPackageSerializer().LoadPackage(new MemoryStream(stream.ToArray())));
			// A three-character length-prefixed string is also not a header, so this load yields
			// null as well.
			Assert.Null(new PythonPackageSerializer().LoadPackageHeader(new MemoryStream(new byte[] { 3, (byte)'a', (byte)'b', (byte)'c' })));
			Assert.Throws<ArgumentNullException>(() => new PythonPackageSerializer().SavePackage(null, new MemoryStream(), 0));
		}
	}
}
