/*
 * Acts as a static-only holder of lazily created shared objects and as the loader for Python
 * module source kept in an embedded resource. LoadModule first checks a cached ModuleCollection by
 * name. On a miss, GetModuleSource cuts the module's text out of the resource, ParseModule parses
 * it, and the caller's resolver turns the syntax tree into a module definition, which is cached
 * only when it is not null. GetModuleSource swallows argument, I/O and access errors and returns
 * null instead. The remaining getters each create their object on the first call and return that
 * same object afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using QuaneniaSoftware.Text.Implementation;
using QuaneniaSoftware.Text.Languages.Python;
using QuaneniaSoftware.Text.Languages.Python.Ast.Implementation;
using QuaneniaSoftware.Text.Languages.Python.Implementation;
using QuaneniaSoftware.Text.Languages.Python.Reflection;
using QuaneniaSoftware.Text.Languages.Python.Resolution;
using QuaneniaSoftware.Text.Parsing;
using QuaneniaSoftware.Text.Parsing.Implementation;

namespace QuaneniaSoftware.Internal
{
    internal abstract class ModuleLoader
    {
        private static ReflectionCache reflectionCache;

        private static BuiltinFunctionRegistry builtinFunctions;

        private static IModuleReference builtinModuleReference;

        private static PythonBuiltinRegistry typeRegistry;

        internal static ModuleLoader Instance;

        private static ModuleCollection modules;

        public static ReflectionCache GetReflectionCache()
        {
            if (reflectionCache != null)
            {
                return reflectionCache;
            }
            reflectionCache = new ReflectionCache();
            return reflectionCache;
        }

        public static BuiltinFunctionRegistry GetBuiltinFunctions()
        {
            if (builtinFunctions == null)
            {
                builtinFunctions = new BuiltinFunctionRegistry();
            }
            return builtinFunctions;
        }

        /// <summary>
        /// Results are looked up by moduleReference.Name, and null results are never cached, so
        /// asking again for a module absent from the resource repeats the whole resource read and
        /// search each time.
        /// </summary>
        public static IModuleDefinition LoadModule(IResolver resolver, IModuleReference moduleReference)
        {
            if (resolver == null)
            {
                throw new ArgumentNullException(StringTable.GetString(56));
            }
            if (moduleReference == null)
            {
                throw new ArgumentNullException(StringTable.GetString(996));
            }
            if (modules == null)
            {
                modules = new ModuleCollection();
            }
            ModuleCollection loadedModules = modules;
            IModuleDefinition module = loadedModules[moduleReference.Name];
            if (module == null)
            {
                string source = GetModuleSource(moduleReference.Name);
                if (!string.IsNullOrEmpty(source))
                {
                    module = ParseModule(resolver, moduleReference, source);
                    if (module != null)
                    {
                        loadedModules.Add(module);
                    }
                }
            }
            return module;
        }

        private static IModuleDefinition ParseModule(IResolver resolver, IModuleReference moduleReference, string source)
        {
            if (string.IsNullOrEmpty(source))
            {
                return null;
            }
            // The request is named with string 11240 followed by the module name and reads from an
            // in-memory text buffer. A parse result that is not IPythonParseData, or whose AST is
            // not a CompilationUnit, makes the method return null. The resolver receives
            // moduleReference.Path with false as its last argument.
            ParseRequest request = new ParseRequest(StringTable.GetString(11240) + moduleReference.Name, new StringTextBufferReader(source), new PythonParser(), null);
            IPythonParseData parseData = request.Parser.Parse(request) as IPythonParseData;
            CompilationUnit compilationUnit;
            if (parseData != null)
            {
                compilationUnit = parseData.Ast as CompilationUnit;
                if (compilationUnit != null)
                {
                    return resolver.LoadAndResolveModule(moduleReference.Path, compilationUnit, false);
                }
            }
            return null;
        }

        private static string GetModuleSource(string moduleName)
        {
            try
            {
                // The resource name is joined from two string-table pieces, and all modules share
                // that one resource, so each lookup reads the whole stream. If the resource is
                // missing, GetManifestResourceStream returns null and the StreamReader constructor
                // throws ArgumentNullException. That is caught by the ArgumentException handler,
                // so the method returns null.
                string resourceName = StringTable.GetString(11262);
                resourceName += StringTable.GetString(11354);
                Stream manifestResourceStream = typeof(ModuleLoader).Assembly.GetManifestResourceStream(resourceName);
                try
                {
                    string content = new StreamReader(manifestResourceStream).ReadToEnd();
                    if (string.IsNullOrEmpty(content))
                    {
                        return null;
                    }
                    // The module text is whatever lies between the start marker (11408 + name +
                    // 11416) and the end marker (11408 + name + 11432), both found by ordinal
                    // search, with the end search starting after the start marker. Example: a
                    // 10-character start marker found at 40 gives startIndex 50, and an end marker
                    // at 90 gives Substring(50, 40). If either marker is missing, the method falls
                    // through to null.
                    string startMarker = StringTable.GetString(11408) + moduleName + StringTable.GetString(11416);
                    int startIndex = content.IndexOf(startMarker, 0, StringComparison.Ordinal);
                    if (startIndex != -1)
                    {
                        startIndex += startMarker.Length;
                        string endMarker = StringTable.GetString(11408) + moduleName + StringTable.GetString(11432);
                        int endIndex = content.IndexOf(endMarker, startIndex, StringComparison.Ordinal);
                        if (endIndex != -1)
                        {
                            content = content.Substring(startIndex, endIndex - startIndex);
                            string moduleSource = content;
                            return moduleSource;
                        }
                    }
                }
                finally
                {
                    if (manifestResourceStream != null)
                    {
                        manifestResourceStream.Dispose();
                    }
                }
            }
            catch (ArgumentException)
            {
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
            return null;
        }

        public static IList<string> GetBuiltinModuleNames()
        {
            // A new 19-element array is built on every call, so callers cannot affect one another
            // through it; as an IList it is fixed-size, so Add or Remove throws
            // NotSupportedException.
            string[] names = new string[19] { StringTable.GetString(11444), StringTable.GetString(11458), StringTable.GetString(11474), StringTable.GetString(11492), StringTable.GetString(11512), StringTable.GetString(11526), StringTable.GetString(11540), StringTable.GetString(11568), StringTable.GetString(11576), StringTable.GetString(11598), StringTable.GetString(11616), StringTable.GetString(11628), StringTable.GetString(11640), StringTable.GetString(11656), StringTable.GetString(11672), StringTable.GetString(11688), StringTable.GetString(11698), StringTable.GetString(11710), StringTable.GetString(11726) };
            return names;
        }

        public static IModuleReference GetBuiltinModuleReference()
        {
            if (builtinModuleReference == null)
            {
                builtinModuleReference = new BuiltinModuleReference(StringTable.GetString(11160));
            }
            return builtinModuleReference;
        }

        public static PythonBuiltinRegistry GetTypeRegistry()
        {
            if (typeRegistry == null)
            {
                typeRegistry = new PythonBuiltinRegistry();
            }
            return typeRegistry;
        }

        internal static bool IsInstanceNull()
        {
            return Instance == null;
        }

        internal static ModuleLoader GetInstance()
        {
            return Instance;
        }
    }
}
