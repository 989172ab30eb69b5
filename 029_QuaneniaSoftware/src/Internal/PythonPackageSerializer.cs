#define CODE_ANALYSIS
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using QuaneniaSoftware.Text;
using QuaneniaSoftware.Text.Languages.Python.Reflection;
using QuaneniaSoftware.Text.Languages.Python.Reflection.Implementation;
#if CODE_ANALYSIS
using System.Diagnostics.CodeAnalysis;
#endif

namespace QuaneniaSoftware.Internal
{
	/// <summary>
	/// Provides the ability to read and write a <see cref="IPackageDefinition"/> to and from a binary format.
	/// </summary>
	internal class PythonPackageSerializer
	{
		private const int BaseFileFormatVersion = 0x42C;

		/// <summary>
		/// Loads the metadata for a <see cref="IPackageDefinition"/> from a specified stream.
		/// </summary>
		/// <param name="stream">The source <see cref="Stream"/>.</param>
		/// <returns>The loaded package metadata or <see langword="null"/> if none was loaded.</returns>
		[SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		public PackageDefinitionHeader LoadPackageHeader(Stream stream)
		{
			if (stream == null)
				throw new ArgumentNullException("stream");

			try
			{
				using (var reader = new BinaryReader(stream))
				{
					if (reader.ReadString() == "QuaneniaPythonReflection")
					{
						int formatVersion = reader.ReadInt32();
						if (formatVersion == BaseFileFormatVersion)
						{
							var package = new PackageDefinitionHeader() { Path = reader.ReadString() };
							package.SetFilesHashCode(reader.ReadInt32());
							return package;
						}
					}
				}
			}
			catch(IOException)
			{
			}
			catch(UnauthorizedAccessException)
			{
			}

			return null;
		}

		/// <summary>
		/// Loads the <see cref="IPackageDefinition"/> from a specified stream.
		/// </summary>
		/// <param name="stream">The source <see cref="Stream"/>.</param>
		/// <returns>The loaded <see cref="IPackageDefinition"/> or <see langword="null"/> if none was loaded.</returns>
		[SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		public IPackageDefinition LoadPackage(Stream stream)
		{
			if (stream == null)
				throw new ArgumentNullException("stream");

			try
			{
				using (var reader = new BinaryReader(stream))
				{
					if (reader.ReadString() == "QuaneniaPythonReflection")
					{
						int formatVersion = reader.ReadInt32();
						if (formatVersion == BaseFileFormatVersion)
						{
							var package = new PackageDefinition(reader.ReadString());
							reader.ReadInt32();

							var aggregatedData = new SerializationContext();
							package.childPackages = DeserializePackageReferences(reader);
							package.modules = DeserializeModules(reader, aggregatedData);
							DeserializeBuiltinTypeMappings(reader, aggregatedData);
							aggregatedData.RunDeferredActions();
							return package;
						}
					}
				}
			}
			catch (IOException)
			{
			}

			return null;
		}

		private static ModuleDefinition DeserializeBinaryModuleDefinition(BinaryReader reader, SerializationContext aggregatedData)
		{
			var path = reader.ReadString();
			aggregatedData.SetCurrentModule(new ModuleNameReference(path));

			var result = new ModuleDefinition(path)
			{
				FileLastModifiedDateTime = new DateTime(reader.ReadInt64()),
				FileSize = reader.ReadInt64(),
				publicNames = DeserializeStringIES(reader),
				externalPublicNameReferences = DeserializeStringIES(reader),
				imports = DeserializeImportDefinitions(reader, aggregatedData),
				types = DeserializeTypeDefinitions(reader, aggregatedData),
				functions = DeserializeFunctionDefinitions(reader, aggregatedData, null),
				variables = DeserializeVariableDefinitions(reader, aggregatedData)
			};

			return result;
		}

		private static ModuleCollection DeserializeModules(BinaryReader reader, SerializationContext aggregatedData)
		{
			var count = reader.ReadInt32();
			ModuleCollection modules = null;
			if (count > 0)
			{
				modules = new ModuleCollection();
				while (count-- > 0)
				{
					var m = DeserializeBinaryModuleDefinition(reader, aggregatedData);
					if (m != null)
						modules.Add(m);
				}
				modules.SetIsReadOnly(true);
			}
			return modules;
		}

		private static void DeserializeBuiltinTypeMappings(BinaryReader reader, SerializationContext aggregatedData)
		{
			int count = reader.ReadInt32();
			while (count-- > 0)
			{
				int index = reader.ReadInt32();
				string moduleName = reader.ReadString();
				string typeName = reader.ReadString();
				if (moduleName == "builtins")
				{
					// If the module name is builtins, match it up with the already deserialized builtin module's types
					if (typeName == ModuleLoader.GetTypeRegistry().GetModuleType().Name)
						aggregatedData.SetTypeAt(index, ModuleLoader.GetTypeRegistry().GetModuleType());
					else
						aggregatedData.SetTypeAt(index, ModuleLoader.GetTypeRegistry().GetAllTypes()[typeName]);
				}

				// Mapping a type to a non builtin module isn't currently supported, so this is ignored and type mappings for other modules are left null
			}
		}

		private static IModuleReference DeserializeModuleReference(BinaryReader reader)
		{
			var isBuiltin = reader.ReadBoolean();

			var path = reader.ReadString();
			if (!String.IsNullOrEmpty(path))
			{
				// Return builtins if flagged as builtin
				if (isBuiltin)
					return ModuleLoader.GetBuiltinModuleReference();

				// Return a reference
				return new ModuleNameReference(path);
			}

			// No reference
			return null;
		}

		private static DottedName DeserializePackageReference(BinaryReader reader)
		{
			return new DottedName(reader.ReadString());
		}

		private static PackageReferenceCollection DeserializePackageReferences(BinaryReader reader)
		{
			int count = reader.ReadInt32();
			PackageReferenceCollection packageReferences = null;
			if (count > 0)
			{
				packageReferences = new PackageReferenceCollection();
				while (count-- > 0)
				{
					var packageReference = DeserializePackageReference(reader);
					if (packageReference != null)
						packageReferences.Add(packageReference);
				}
				packageReferences.SetIsReadOnly(true);
			}
			return packageReferences;
		}

		private static FieldDefinition DeserializeBinaryFieldDefinition(BinaryReader reader, SerializationContext aggregatedData, ITypeDefinition declaringType)
		{
			var name = aggregatedData.Intern(reader.ReadString());
			var isStatic = reader.ReadBoolean();
			var typeIndex = reader.ReadInt32();
			var typeExpressionTextRange = DeserializeTextRange(reader);

			var m = new FieldDefinition()
			{
				FieldName = name,
				StaticFlag = isStatic,
				ModuleReference = aggregatedData.GetCurrentModule(),
				OwnerType = declaringType,
				TypeExpressionRange = typeExpressionTextRange
			};
			aggregatedData.AddDeferredAction(() =>
			{
				m.FieldType = aggregatedData.GetTypeByIndex(typeIndex);
			});

			return m;
		}

		private static FieldDefinitionCollection DeserializeFieldDefinitions(BinaryReader reader, SerializationContext aggregatedData, ITypeDefinition declaringType)
		{
			var count = reader.ReadInt32();
			FieldDefinitionCollection fields = null;
			if (count > 0)
			{
				fields = new FieldDefinitionCollection();
				while (count-- > 0)
				{
					var d = DeserializeBinaryFieldDefinition(reader, aggregatedData, declaringType);
					if (d != null)
						fields.Add(d);
				}
				fields.SetReadOnly(true);
			}
			return fields;
		}

		private static FunctionDefinition DeserializeBinaryFunctionDefinition(BinaryReader reader, SerializationContext aggregatedData, ITypeDefinition declaringType)
		{
			var name = aggregatedData.Intern(reader.ReadString());
			var docstring = reader.ReadString();
			var textRange = DeserializeTextRange(reader);
			var isClassMethod = reader.ReadBoolean();
			var isStaticMethod = reader.ReadBoolean();
			var parameters = DeserializeParameterDefinitions(reader, aggregatedData);
			var returnTypeIndex = reader.ReadInt32();
			var returnTypeExpressionTextRange = DeserializeTextRange(reader);

			var result = new FunctionDefinition()
			{
				FunctionName = name,
				DocstringText = docstring,
				ModuleReference = aggregatedData.GetCurrentModule(),
				OwnerType = declaringType,
				ClassMethodFlag = isClassMethod,
				StaticMethodFlag = isStaticMethod,
				ParameterList = parameters,
				ReturnTypeRange = returnTypeExpressionTextRange,
				SourceRange = textRange
			};

			aggregatedData.AddDeferredAction(() =>
			{
				result.ReturnTypeRef = aggregatedData.GetTypeByIndex(returnTypeIndex);
			});

			return result;
		}

		private static EmptyFunctionCollection DeserializeFunctionDefinitions(BinaryReader reader, SerializationContext aggregatedData, ITypeDefinition declaringType)
		{
			var count = reader.ReadInt32();
			EmptyFunctionCollection functions = null;
			if (count > 0)
			{
				functions = new EmptyFunctionCollection();
				while (count-- > 0)
				{
					var m = DeserializeBinaryFunctionDefinition(reader, aggregatedData, declaringType);
					if (m != null)
						functions.Add(m);
				}
				functions.SetIsReadOnly(true);
			}
			return functions;
		}

		private static ParameterDefinition DeserializeBinaryParameterDefinition(BinaryReader reader, SerializationContext aggregatedData)
		{
			var name = aggregatedData.Intern(reader.ReadString());

			var kind = ParameterKind2.Normal;
			string markerText = aggregatedData.Intern(reader.ReadString());
			switch (markerText)
			{
				case "*":
					kind = ParameterKind2.Optional;
					break;
				case "+":
					kind = ParameterKind2.Tuple;
					break;
				case "++":
					kind = ParameterKind2.Dictionary;
					break;
			}

			var typeIndex = reader.ReadInt32();
			var typeExpressionTextRange = DeserializeTextRange(reader);

			var result = new ParameterDefinition(name, kind);
			result.typeExpressionRange = typeExpressionTextRange;
			aggregatedData.AddDeferredAction(() => result.typeDefinition = aggregatedData.GetTypeByIndex(typeIndex));
			return result;
		}

		private static ParameterDefinitionCollection DeserializeParameterDefinitions(BinaryReader reader, SerializationContext aggregatedData)
		{
			int count = reader.ReadInt32();
			ParameterDefinitionCollection parameters = null;
			if (count > 0)
			{
				parameters = new ParameterDefinitionCollection();
				while (count-- > 0)
				{
					var d = DeserializeBinaryParameterDefinition(reader, aggregatedData);
					if (d != null)
						parameters.Add(d);
				}
				parameters.SetIsReadOnly(true);
			}
			return parameters;
		}

		private static IEnumerable<string> DeserializeStringIES(BinaryReader reader)
		{
			int count = reader.ReadInt32();
			IList<string> strings = null;
			if (count >= 0)
			{
				strings = new List<string>();
				while (count-- > 0)
				{
					var str = reader.ReadString();
					if (!String.IsNullOrEmpty(str))
						strings.Add(str);
				}
				strings = strings.ToArray();
			}
			return strings;
		}

		private static AliasedText DeserializeBinaryTextAliasPair(BinaryReader reader, SerializationContext aggregatedData)
		{
			var textPart = aggregatedData.Intern(reader.ReadString());
			var aliasPart = aggregatedData.Intern(reader.ReadString());

			var result = new AliasedText(textPart, String.IsNullOrEmpty(aliasPart) ? null : aliasPart);
			return result;
		}

		private static AliasArrayFactory DeserializeTextAliasPairs(BinaryReader reader, SerializationContext aggregatedData)
		{
			int count = reader.ReadInt32();
			AliasArrayFactory textAliasPairs = null;
			if (count > 0)
			{
				textAliasPairs = new AliasArrayFactory();
				while (count-- > 0)
				{
					var d = DeserializeBinaryTextAliasPair(reader, aggregatedData);
					if (d != null)
						textAliasPairs.Add(d);
				}
				textAliasPairs.SetIsReadOnly(true);
			}
			return textAliasPairs;
		}

		private static ImportDefinition DeserializeBinaryImportDefinition(BinaryReader reader, SerializationContext aggregatedData)
		{
			var source = DeserializeBinaryTextAliasPair(reader, aggregatedData);
			var mergedNames = DeserializeTextAliasPairs(reader, aggregatedData);
			var result = new ImportDefinition()
			{
				source = source,
				mergedNames = mergedNames,
			};
			return result;
		}

		private static ImportCollectionFactory DeserializeImportDefinitions(BinaryReader reader, SerializationContext aggregatedData)
		{
			int count = reader.ReadInt32();
			ImportCollectionFactory imports = null;
			if (count > 0)
			{
				imports = new ImportCollectionFactory();
				while (count-- > 0)
				{
					ImportDefinition m = DeserializeBinaryImportDefinition(reader, aggregatedData);
					if (m != null)
						imports.Add(m);
				}
				imports.SetIsReadOnly(true);
			}
			return imports;
		}

		private static TextRange DeserializeTextRange(BinaryReader reader)
		{
			int startOffset = reader.ReadInt32();
			int endOffset = reader.ReadInt32();
			if ((startOffset < 0) || (endOffset < 0))
				return TextRange.Deleted;

			return new TextRange(startOffset, endOffset);
		}

		private static TypeDefinition DeserializeBinaryTypeDefinition(BinaryReader reader, SerializationContext aggregatedData)
		{
			int index = reader.ReadInt32();
			var result = new TypeDefinition()
			{
				typeName = aggregatedData.Intern(reader.ReadString()),
				docstring = reader.ReadString(),
				declaringModule = aggregatedData.GetCurrentModule(),
				textRange = DeserializeTextRange(reader)
			};
			aggregatedData.SetTypeAt(index, result);

			result.baseTypes = DeserializeTypeReferences(reader, aggregatedData);
			result.methodList = DeserializeFunctionDefinitions(reader, aggregatedData, result);
			result.fieldList = DeserializeFieldDefinitions(reader, aggregatedData, result);
			result.nestedTypeList = DeserializeTypeDefinitions(reader, aggregatedData);
			return result;
		}

		private static TypeDefinitionCollection DeserializeTypeDefinitions(BinaryReader reader, SerializationContext aggregatedData)
		{
			var count = reader.ReadInt32();
			TypeDefinitionCollection types = null;
			if (count > 0)
			{
				types = new TypeDefinitionCollection();
				while (count-- > 0)
				{
					var m = DeserializeBinaryTypeDefinition(reader, aggregatedData);
					if (m != null)
						types.Add(m);
				}
				types.SetIsReadOnly(true);
			}
			return types;
		}

		private static Func<ITypeReference> DeserializeDeferredTypeReference(BinaryReader reader, SerializationContext aggregatedData)
		{
			int refIndex = reader.ReadInt32();
			var package = DeserializeModuleReference(reader);
			var name = aggregatedData.Intern(reader.ReadString());
			return () =>
			{
				if (refIndex != -1)
					return aggregatedData.GetTypeByIndex(refIndex);
				if ((package != null) && package.IsBuiltin)
					return ModuleLoader.GetTypeRegistry().GetAllTypes()[name];
				return new TypeReference() { declaringModule = package, typeName = name };
			};
		}

		private static TypeReferenceCollection DeserializeTypeReferences(BinaryReader reader, SerializationContext aggregatedData)
		{
			int count = reader.ReadInt32();
			TypeReferenceCollection types = null;
			if (count > 0)
			{
				types = new TypeReferenceCollection();
				var resolvers = new List<Func<ITypeReference>>();
				while (count-- > 0)
					resolvers.Add(DeserializeDeferredTypeReference(reader, aggregatedData));
				var collection = types;
				aggregatedData.AddDeferredAction(() =>
				{
					foreach (var resolve in resolvers)
					{
						var d = resolve();
						if (d != null)
							collection.Add(d);
					}
					collection.SetIsReadOnly(true);
				});
			}
			return types;
		}

		private static VariableDefinition DeserializeBinaryVariableDefinition(BinaryReader reader, SerializationContext aggregatedData)
		{
			var name = aggregatedData.Intern(reader.ReadString());
			var typeIndex = reader.ReadInt32();
			var typeExpressionTextRange = DeserializeTextRange(reader);

			var result = new VariableDefinition()
			{
				variableName = name,
				moduleReference = aggregatedData.GetCurrentModule(),
				typeExpressionRange = typeExpressionTextRange
			};
			aggregatedData.AddDeferredAction(() => result.typeDefinition = aggregatedData.GetTypeByIndex(typeIndex));

			return result;
		}

		private static VariableDefinitionCollection DeserializeVariableDefinitions(BinaryReader reader, SerializationContext aggregatedData)
		{
			int count = reader.ReadInt32();
			VariableDefinitionCollection variables = null;
			if (count > 0)
			{
				variables = new VariableDefinitionCollection();
				while (count-- > 0)
				{
					var d = DeserializeBinaryVariableDefinition(reader, aggregatedData);
					if (d != null)
						variables.Add(d);
				}
				variables.SetReadOnlyFlag(true);
			}
			return variables;
		}

		/// <summary>
		/// Saves the specified instance to the specified stream.
		/// </summary>
		/// <param name="package">The <see cref="IPackageDefinition"/> to save.</param>
		/// <param name="stream">The target <see cref="Stream"/>.</param>
		/// <param name="originalFileSize">The file size of the original package definition file on disk.</param>
		[SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		public void SavePackage(IPackageDefinition package, Stream stream, int originalFileSize)
		{
			if (package == null)
			{
				throw new ArgumentNullException("package");
			}

			if (stream == null)
			{
				throw new ArgumentNullException("stream");
			}

			try
			{
				var aggregatedData = new SerializationContext();
				using (var writer = new BinaryWriter(stream))
				{
					writer.Write("QuaneniaPythonReflection");
					writer.Write(BaseFileFormatVersion);
					writer.Write(((IPackageReference)package).Path ?? String.Empty);
					writer.Write(originalFileSize);

					SerializePackageReferences(writer, package.ChildPackages);
					SerializeModuleDefinitions(writer, aggregatedData, package.Modules);
					SerializeBuiltinTypeMappings(writer, aggregatedData);
				}
			}
			catch (IOException)
			{
			}
			catch (UnauthorizedAccessException)
			{
			}
		}

		private static void SerializeBuiltinTypeMappings(BinaryWriter writer, SerializationContext aggregatedData)
		{
			var builtinTypes = aggregatedData.GetTypeList().Where(t => t != null && t.DeclaringModule != null && t.DeclaringModule.IsBuiltin).ToArray();
			writer.Write(builtinTypes.Length);
			foreach (var type in builtinTypes)
			{
				writer.Write(aggregatedData.GetTypeIndex(type));
				writer.Write(type.DeclaringModule.Name ?? String.Empty);
				writer.Write(type.Name ?? String.Empty);
			}
		}

		private static void SerializeBinaryModuleDefinition(BinaryWriter writer, SerializationContext aggregatedData, IModuleDefinition module)
		{
			writer.Write(((IModuleReference)module).Path ?? String.Empty);
			writer.Write(module.FileLastModifiedDateTime == null ? 0L : module.FileLastModifiedDateTime.Value.Ticks);
			writer.Write(module.FileSize ?? 0L);

			SerializeStringIES(writer, module.PublicNames);
			SerializeStringIES(writer, module.ExternalPublicNameReferences);
			SerializeImportDefinitions(writer, module.Imports);
			SerializeTypeDefinitions(writer, aggregatedData, module.Types);
			SerializeFunctionDefinitions(writer, aggregatedData, module.Functions);
			SerializeVariableDefinitions(writer, aggregatedData, module.Variables);
		}

		private static void SerializeModuleDefinitions(BinaryWriter writer, SerializationContext aggregatedData, IEnumerable<IModuleDefinition> modules)
		{
			if (modules != null)
			{
				modules = modules.Where(module => module != null);
				writer.Write(modules.Count());
				foreach (var m in modules)
					SerializeBinaryModuleDefinition(writer, aggregatedData, m);
			}
			else
			{
				writer.Write(0);
			}
		}

		private static void SerializeModuleReference(BinaryWriter writer, IModuleReference moduleReference)
		{
			if (moduleReference != null)
			{
				writer.Write(moduleReference.IsBuiltin);
				writer.Write(moduleReference.Path ?? String.Empty);
			}
			else
			{
				writer.Write(false);
				writer.Write(String.Empty);
			}
		}

		private static void SerializePackageReference(BinaryWriter writer, IPackageReference packageReference)
		{
			if (packageReference != null)
			{
				writer.Write(packageReference.Path ?? String.Empty);
			}
		}

		private static void SerializePackageReferences(BinaryWriter writer, IEnumerable<IPackageReference> packageReferences)
		{
			if (packageReferences != null)
			{
				packageReferences = packageReferences.Where(packageReference => packageReference != null);
				writer.Write(packageReferences.Count());
				foreach (var m in packageReferences)
					SerializePackageReference(writer, m);
			}
			else
			{
				writer.Write(0);
			}
		}

		private static void SerializeBinaryFieldDefinition(BinaryWriter writer, SerializationContext aggregatedData, IFieldDefinition field)
		{
			writer.Write(field.Name ?? String.Empty);

			writer.Write(field.IsStatic);
			writer.Write(aggregatedData.GetTypeIndex(field.Type));

			SerializeTextRange(writer, field.TypeExpressionTextRange);
		}

		private static void SerializeFieldDefinitions(BinaryWriter writer, SerializationContext aggregatedData, IEnumerable<IFieldDefinition> fields)
		{
			if (fields != null)
			{
				fields = fields.Where(field => field != null);
				writer.Write(fields.Count());
				foreach (var d in fields)
					SerializeBinaryFieldDefinition(writer, aggregatedData, d);
			}
			else
			{
				writer.Write(0);
			}
		}

		private static void SerializeBinaryFunctionDefinition(BinaryWriter writer, SerializationContext aggregatedData, IFunctionDefinition function)
		{
			writer.Write(function.Name ?? String.Empty);
			writer.Write(function.Docstring ?? String.Empty);

			SerializeTextRange(writer, function.TextRange);

			writer.Write(function.IsClassMethod);
			writer.Write(function.IsStaticMethod);

			SerializeParameterDefinitions(writer, aggregatedData, function.Parameters);

			writer.Write(aggregatedData.GetTypeIndex(function.ReturnType));

			SerializeTextRange(writer, function.ReturnTypeExpressionTextRange);
		}

		private static void SerializeFunctionDefinitions(BinaryWriter writer, SerializationContext aggregatedData, IEnumerable<IFunctionDefinition> functions)
		{
			if (functions != null)
			{
				functions = functions.Where(function => function != null);
				writer.Write(functions.Count());
				foreach (var m in functions)
					SerializeBinaryFunctionDefinition(writer, aggregatedData, m);
			}
			else
			{
				writer.Write(0);
			}
		}

		private static void SerializeBinaryParameterDefinition(BinaryWriter writer, SerializationContext aggregatedData, IParameterDefinition parameter)
		{
			writer.Write(parameter.Name ?? String.Empty);

			if (parameter.IsOptional)
				writer.Write("*");
			else if (parameter.IsTuple)
				writer.Write("+");
			else if (parameter.IsDictionary)
				writer.Write("++");
			else
				writer.Write(String.Empty);

			writer.Write(aggregatedData.GetTypeIndex(parameter.Type));

			SerializeTextRange(writer, parameter.TypeExpressionTextRange);
		}

		private static void SerializeParameterDefinitions(BinaryWriter writer, SerializationContext aggregatedData, IEnumerable<IParameterDefinition> parameters)
		{
			if (parameters != null)
			{
				parameters = parameters.Where(parameter => parameter != null);
				writer.Write(parameters.Count());
				foreach (var d in parameters)
					SerializeBinaryParameterDefinition(writer, aggregatedData, d);
			}
			else
			{
				writer.Write(0);
			}
		}

		private static void SerializeStringIES(BinaryWriter writer, IEnumerable<string> strings)
		{
			if (strings != null)
			{
				writer.Write(strings.Count());
				foreach (var str in strings)
					writer.Write(str);
			}
			else
			{
				writer.Write(-1);
			}
		}

		private static void SerializeBinaryTextAliasPair(BinaryWriter writer, IAliasedText textAliasPair)
		{
			writer.Write(textAliasPair.Text ?? String.Empty);
			writer.Write(textAliasPair.Alias ?? String.Empty);
		}

		private static void SerializeTextAliasPairs(BinaryWriter writer, IEnumerable<IAliasedText> textAliasPairs)
		{
			if (textAliasPairs != null)
			{
				textAliasPairs = textAliasPairs.Where(textAliasPair => textAliasPair != null);
				writer.Write(textAliasPairs.Count());
				foreach (var m in textAliasPairs)
					SerializeBinaryTextAliasPair(writer, m);
			}
			else
			{
				writer.Write(0);
			}
		}

		private static void SerializeBinaryImportDefinition(BinaryWriter writer, IImportDefinition import)
		{
			SerializeBinaryTextAliasPair(writer, import.Source);
			SerializeTextAliasPairs(writer, import.MergedNames);
		}

		private static void SerializeImportDefinitions(BinaryWriter writer, IEnumerable<IImportDefinition> imports)
		{
			if (imports != null)
			{
				imports = imports.Where(import => import != null);
				writer.Write(imports.Count());
				foreach (var m in imports)
					SerializeBinaryImportDefinition(writer, m);
			}
			else
			{
				writer.Write(0);
			}
		}

		private static void SerializeBinaryTypeDefinition(BinaryWriter writer, SerializationContext aggregatedData, ITypeDefinition type)
		{
			writer.Write(aggregatedData.GetTypeIndex(type));
			writer.Write(type.Name ?? String.Empty);
			writer.Write(type.Docstring ?? String.Empty);

			SerializeTextRange(writer, type.TextRange);
			SerializeTypeReferences(writer, aggregatedData, type.BaseTypes);
			SerializeFunctionDefinitions(writer, aggregatedData, type.Methods);
			SerializeFieldDefinitions(writer, aggregatedData, type.Fields);
			SerializeTypeDefinitions(writer, aggregatedData, type.NestedTypes);
		}

		private static void SerializeTypeDefinitions(BinaryWriter writer, SerializationContext aggregatedData, IEnumerable<ITypeDefinition> types)
		{
			if (types != null)
			{
				types = types.Where(type => type != null);
				writer.Write(types.Count());
				foreach (var m in types)
					SerializeBinaryTypeDefinition(writer, aggregatedData, m);
			}
			else
			{
				writer.Write(0);
			}
		}

		private static void SerializeTypeReference(BinaryWriter writer, SerializationContext aggregatedData, ITypeReference typeReference)
		{
			writer.Write(aggregatedData.GetTypeIndex(typeReference as ITypeDefinition));

			if (typeReference.DeclaringModule == null)
			{
				writer.Write(false);
				writer.Write(String.Empty);
			}
			else
			{
				SerializeModuleReference(writer, typeReference.DeclaringModule);
			}

			writer.Write(typeReference.Name ?? String.Empty);
		}

		private static void SerializeTypeReferences(BinaryWriter writer, SerializationContext aggregatedData, IEnumerable<ITypeReference> typeReferences)
		{
			if (typeReferences != null)
			{
				typeReferences = typeReferences.Where(typeReference => typeReference != null);
				writer.Write(typeReferences.Count());
				foreach (var t in typeReferences)
					SerializeTypeReference(writer, aggregatedData, t);
			}
			else
			{
				writer.Write(0);
			}
		}

		private static void SerializeBinaryVariableDefinition(BinaryWriter writer, SerializationContext aggregatedData, IVariableDefinition variable)
		{
			writer.Write(variable.Name ?? String.Empty);
			writer.Write(aggregatedData.GetTypeIndex(variable.Type));

			SerializeTextRange(writer, variable.TypeExpressionTextRange);
		}

		private static void SerializeVariableDefinitions(BinaryWriter writer, SerializationContext aggregatedData, IEnumerable<IVariableDefinition> variables)
		{
			if (variables != null)
			{
				variables = variables.Where(variable => variable != null);
				writer.Write(variables.Count());
				foreach (var d in variables)
					SerializeBinaryVariableDefinition(writer, aggregatedData, d);
			}
			else
			{
				writer.Write(0);
			}
		}

		private static void SerializeTextRange(BinaryWriter writer, TextRange textRange)
		{
			writer.Write(textRange.StartOffset);
			writer.Write(textRange.EndOffset);
		}

		private class SerializationContext
		{
			private Dictionary<string, string> internedStrings = new Dictionary<string, string>();

			/// <summary>
			/// Collect "Actions" from the type and parameter serialization.
			/// We will execute all these actions after all the TypeDefinitions have been deserialized.
			/// </summary>
			private IList<Action> deferredActions = new List<Action>();

			// Storing the list of TypeDefinitions means types can be indexed by their serialized order.
			private Dictionary<ITypeDefinition, int> typeIndexes = new Dictionary<ITypeDefinition, int>();
			private IList<ITypeDefinition> types = new List<ITypeDefinition>();

			private IModuleReference currentModule;

			/// <summary>
			/// Gets the module that is currently being read.
			/// </summary>
			public IModuleReference GetCurrentModule()
			{
				return currentModule;
			}

			/// <summary>
			/// Sets the module that is currently being read.
			/// </summary>
			/// <param name="module">The module reference.</param>
			public void SetCurrentModule(IModuleReference module)
			{
				currentModule = module;
			}

			/// <summary>
			/// Execute all the deserialization "Actions", and perform the reference/initialization.
			/// </summary>
			public void RunDeferredActions()
			{
				foreach (var action in deferredActions)
				{
					if (action != null)
						action();
				}
			}

			/// <summary>
			/// Returns a shared instance of the specified string.
			/// </summary>
			public string Intern(string value)
			{
				if (value == null)
					return null;

				if (internedStrings.TryGetValue(value, out var existingString))
					return existingString;

				internedStrings[value] = value;
				return value;
			}

			/// <summary>
			/// Gets a <see cref="ITypeDefinition"/> from the cached types list by its index.
			/// </summary>
			/// <param name="index">The index.</param>
			/// <returns></returns>
			public ITypeDefinition GetTypeByIndex(int index)
			{
				if ((index < 0) || (index >= types.Count))
					return null;

				return types[index];
			}

			/// <summary>
			/// Uses a lookup dictionary to determine the index of a <see cref="ITypeDefinition"/>, registering it when it is new.
			/// </summary>
			/// <param name="typeDefinition">The type definition.</param>
			/// <returns></returns>
			public int GetTypeIndex(ITypeDefinition typeDefinition)
			{
				if (typeDefinition == null)
					return -1;

				// Try to find it first
				if (typeIndexes.TryGetValue(typeDefinition, out var index))
					return index;

				// Add new reference
				index = types.Count;
				types.Add(typeDefinition);
				typeIndexes[typeDefinition] = index;
				return index;
			}

			/// <summary>
			/// Adds a "Action" to run after all the <see cref="ITypeDefinition"/> have been loaded.
			/// </summary>
			/// <param name="action">The action.</param>
			public void AddDeferredAction(Action action)
			{
				deferredActions.Add(action);
			}

			/// <summary>
			/// Stores a <see cref="ITypeDefinition"/> at the specified index, adding placeholders as needed.
			/// </summary>
			/// <param name="index">The target index.</param>
			/// <param name="typeDefinition">The type definition.</param>
			public void SetTypeAt(int index, ITypeDefinition typeDefinition)
			{
				if (index >= 0)
				{
					var placeholderCount = Math.Max(0, index - types.Count + 1);
					while (placeholderCount-- > 0)
						types.Add(null);

					types[index] = typeDefinition;
				}
			}

			/// <summary>
			/// Gets the found <see cref="ITypeDefinition"/> instances.
			/// </summary>
			public IList<ITypeDefinition> GetTypeList()
			{
				return types;
			}
		}
	}
}
