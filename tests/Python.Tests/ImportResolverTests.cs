/*
 * Checks how ImportResolver finds Python modules and packages in a folder tree. Each test instance
 * writes the same small tree under a unique temporary root, adds that root as the project's only
 * search path, and deletes it in Dispose. Import builds a fresh ResolutionScope for one dotted
 * name, optionally resolved from a source file. It returns the pending result, or null when the
 * resolver reports no match.
 */
using System;
using System.IO;
using System.Linq;
using QuaneniaSoftware.Internal;
using QuaneniaSoftware.Text.Languages.Python.Reflection.Implementation;
using QuaneniaSoftware.Text.Languages.Python.Resolution;
using QuaneniaSoftware.Text.Languages.Python.Resolution.Implementation;
using Xunit;

namespace Python.Tests
{
	public class ImportResolverTests : IDisposable
	{
		// root/top.py, root/pkg/__init__.py, root/pkg/mod.py, root/pkg/other.py, root/ns/a.py (no __init__), root/1bad/b.py
		private readonly string root = Path.Combine(Path.GetTempPath(), "pyroot_" + Guid.NewGuid().ToString("N"));
		private readonly Project project = new Project();

		public ImportResolverTests()
		{
			foreach (string file in new[] { "top.py", "pkg/__init__.py", "pkg/mod.py", "pkg/other.py", "ns/a.py", "1bad/b.py" })
			{
				// WriteAllText does not create folders, so each file's folder is created first;
				// every file gets the same Python content.
				string path = Path.Combine(root, file);
				Directory.CreateDirectory(Path.GetDirectoryName(path));
				File.WriteAllText(path, "x = 1\n");
			}
			project.SearchPaths.Add(root);
		}

		public void Dispose()
		{
			Directory.Delete(root, true);
		}

		private IResolverResult Import(string dottedName, string sourcePath = null)
		{
			ResolutionScope scope = new ResolutionScope(new ResolverRequest(null), new ModuleLoader2(), null, sourcePath);
			// A false return becomes null, which the negative tests assert.
			if (!ImportResolver.ImportModuleByName(scope, project, dottedName, null, true, false))
				return null;
			return scope.GetPendingResult();
		}

		[Fact]
		public void ModulesAndPackagesAreFoundOnTheSearchPaths()
		{
			IModuleResolverResult top = Assert.IsAssignableFrom<IModuleResolverResult>(Import("top"));
			Assert.Equal(Path.Combine(root, "top.py"), top.Module.Path);
			Assert.True(top.IsWithinImportStatement);

			// A folder with __init__.py resolves to a package result whose Path is the folder, not
			// the init file.
			IPackageResolverResult package = Assert.IsAssignableFrom<IPackageResolverResult>(Import("pkg"));
			Assert.Equal(Path.Combine(root, "pkg"), package.Package.Path);
			Assert.Equal("pkg", package.Package.Name);

			Assert.Equal(Path.Combine(root, "pkg", "mod.py"), ((IModuleResolverResult)Import("pkg.mod")).Module.Path);
			// The ns folder has no __init__.py and still resolves, as a namespace package.
			Assert.Equal(Path.Combine(root, "ns", "a.py"), ((IModuleResolverResult)Import("ns.a")).Module.Path);
		}

		[Fact]
		public void MissingNamesInvalidFoldersAndPackageInitFilesAreNotImported()
		{
			Assert.Null(Import("missing"));
			// Nothing can be imported below top because it is a module. The 1bad folder is not a
			// valid package, and pkg's init file cannot be imported by its own name.
			Assert.Null(Import("top.x"));
			Assert.Null(Import("1bad.b"));
			Assert.Null(Import("pkg.__init__"));
		}

		[Fact]
		public void RelativeImportsStartAtTheSourceModuleFolder()
		{
			string source = Path.Combine(root, "pkg", "mod.py");

			// One dot means the source file's folder, pkg, and two dots go one folder up, to the
			// root.
			Assert.Equal(Path.Combine(root, "pkg", "other.py"), ((IModuleResolverResult)Import(".other", source)).Module.Path);
			Assert.Equal(Path.Combine(root, "top.py"), ((IModuleResolverResult)Import("..top", source)).Module.Path);
			// A module does not import itself, and a relative import needs a source path.
			Assert.Null(Import(".mod", source));
			Assert.Null(Import(".other"));
		}

		[Fact]
		public void DirectoryKindsAndImportableEntries()
		{
			Assert.Equal(PythonPackageKind.Regular, ImportResolver.GetDirectoryKind(Path.Combine(root, "pkg")));
			Assert.Equal(PythonPackageKind.Namespace, ImportResolver.GetDirectoryKind(Path.Combine(root, "ns")));
			Assert.Equal(PythonPackageKind.NotValidPackage, ImportResolver.GetDirectoryKind(Path.Combine(root, "1bad")));
			Assert.Equal(PythonPackageKind.NotValidPackage, ImportResolver.GetDirectoryKind(Path.Combine(root, "none")));

			// Ordinal sorting keeps the assertion independent of the order in which the file
			// system lists entries. The root listing leaves out 1bad, while the pkg listing
			// includes __init__.py.
			Assert.Equal(new[] { "ns", "pkg", "top.py" }, ImportResolver.ListImportableEntries(root, true, true).Select(e => e.Name).OrderBy(n => n, StringComparer.Ordinal));
			Assert.Equal(new[] { "__init__.py", "mod.py", "other.py" }, ImportResolver.ListImportableEntries(Path.Combine(root, "pkg"), false, true).Select(e => e.Name).OrderBy(n => n, StringComparer.Ordinal));
		}
	}
}
