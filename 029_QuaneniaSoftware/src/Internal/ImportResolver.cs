using QuaneniaSoftware.Text.Languages.Python.Implementation;
using QuaneniaSoftware.Text.Languages.Python.Reflection;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Text;

using Ast = QuaneniaSoftware.Text.Languages.Python.Ast.Implementation;

namespace QuaneniaSoftware.Internal
{
  /// <summary>
  /// Represents a utility for using <see cref="FileSystemInfo"/> instances.
  /// </summary>
  internal abstract class ImportResolver
  {
    /// <summary>
    /// Adds every package subfolder and module file under path to moduleExports and returns true if
    /// at least one was added. Filesystem errors are swallowed, so a failure partway through still
    /// returns true if something was added before it. A non-null name restricts the scan to that
    /// exact, case-sensitive entry. When isNewInstance is true, IsFileValidModule also accepts
    /// __init__.py.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    private static bool ImportRelativeFolder(ResolutionScope moduleExports, string path, string name, string instanceName, IEnumerable<string> whitelist, bool isWithinImportStatement, bool filterByPublicNames, bool isNewInstance = false)
    {
      if (moduleExports == null)
        throw new ArgumentNullException("moduleExports");

      bool hasExports = false;
      if (!String.IsNullOrEmpty(path))
      {
        try
        {
          if (Directory.Exists(path))
          {
            DirectoryInfo directoryItem = new DirectoryInfo(path);
            if (directoryItem != null)
            {
              // Enumerate sub-directories
              IEnumerable<DirectoryInfo> folders = directoryItem.EnumerateDirectories();
              if (folders != null)
                foreach (DirectoryInfo folder in folders)
                {
                  // Confirm a directory name match if specified
                  if (((name == null) || (name == folder.Name)))
                  {
                    // Only include it if it is a package folder
                    if (PackageIsValidFolder(folder) != PythonPackageKind.NotValidPackage)
                    {
                      // Apply whitelist
                      if ((whitelist == null) || (whitelist.Contains(folder.Name)))
                      {
                        // Regular and namespace packages are both added, as dotted modules keyed
                        // by folder path.
                        moduleExports.AddDottedModule(folder.FullName, instanceName, isWithinImportStatement, filterByPublicNames);
                        hasExports = true;
                      }
                    }
                  }
                }

              // Enumerate sub-files
              IEnumerable<FileInfo> files = GetFilesForDirectory(moduleExports, directoryItem, name);
              // Files are skipped when they are the scope's own source file, compared
              // case-insensitively, so a module never imports itself.
              if (files != null)
                foreach (FileInfo file in files)
                  if (IsFileValidModule(file, isNewInstance))
                    if (String.IsNullOrEmpty(moduleExports.GetSourcePath()) || (String.Compare(file.FullName, moduleExports.GetSourcePath(), StringComparison.OrdinalIgnoreCase) != 0))
                    {
                      if (whitelist != null)
                      {
                        // Whitelist entries are base names, so only the default extension is
                        // stripped, e.g. "util.py" becomes "util"; any other file name is compared
                        // whole.
                        string fileBaseName = file.Name;

                        // Strip extension if necessary
                        if (fileBaseName.EndsWith(Ast::PythonAstSourceFile.DefaultFilenameExtension, StringComparison.OrdinalIgnoreCase))
                          fileBaseName = fileBaseName.Substring(0, fileBaseName.Length - Ast::PythonAstSourceFile.DefaultFilenameExtension.Length);

                        // Apply whitelist
                        if (!whitelist.Contains(fileBaseName))
                          continue;
                      }

                      moduleExports.AddModule(file.FullName, instanceName, isWithinImportStatement, filterByPublicNames);
                      hasExports = true;
                    }
            }
          }
        }
        catch (ArgumentException) { }
        catch (IOException) { }
        catch (System.Security.SecurityException) { }
        catch (UnauthorizedAccessException) { }
      }
      // True only means something was added. It does not mean the scan finished.
      return hasExports;
    }

    /// <summary>
    /// Gets a collection of files for a directory item.
    /// </summary>
    /// <param name="moduleExports">The scope that is importing the files.</param>
    /// <param name="directoryInfo">The directory containing the files.</param>
    /// <param name="nameWithoutExtension">An optional filter to find a specific file.</param>
    private static IEnumerable<FileInfo> GetFilesForDirectory(ResolutionScope moduleExports, DirectoryInfo directoryInfo, string nameWithoutExtension)
    {
      // Listings are cached per scope by full directory path, so each directory is read once and
      // later disk changes go unseen by that scope. Enumeration errors are not caught here;
      // callers catch them.
      IDictionary<string, FileInfo> fileInfoDictionary;

      if (!moduleExports.GetFiles().TryGetValue(directoryInfo.FullName, out fileInfoDictionary))
      {
        fileInfoDictionary = directoryInfo.EnumerateFiles(PythonConstants.AllFilesSearchPattern).ToDictionary(f => f.Name);

        moduleExports.GetFiles()[directoryInfo.FullName] = fileInfoDictionary; // Cache
      }

      if (!String.IsNullOrEmpty(nameWithoutExtension))
      {
        FileInfo file;
        // The lookup is an exact, case-sensitive key match on name plus the default extension, so
        // "Util.py" is not found for "util".
        if (fileInfoDictionary.TryGetValue(nameWithoutExtension + Ast::PythonAstSourceFile.DefaultFilenameExtension, out file))
          return new FileInfo[] { file };
        return new FileInfo[0];
      }
      // With no name, every cached file is returned, and callers do their own filtering.
      return fileInfoDictionary.Values;
    }

    /// <summary>
    /// Tries to import a module by walking along directory path components looking for a match.
    /// </summary>
    /// <param name="moduleExports">The scope that is importing the path.</param>
    /// <param name="componentNames">The path split into a list of path component names (index 0 being the first folder name).</param>
    /// <param name="componentIndex">The index of the component to look for.</param>
    /// <param name="instanceName">The name that the import instance should be given.</param>
    /// <param name="currentFolder">The folder that contains the components.</param>
    /// <param name="isWithinImportStatement">Whether the reference is within an import statement.</param>
    /// <param name="filterByPublicNames">
    /// Whether the result should only include public names that don't start with an underscore.
    /// </param>
    private static bool ImportRelativeModulePath(ResolutionScope moduleExports, IList<string> componentNames, int componentIndex, string instanceName, DirectoryInfo currentFolder, bool isWithinImportStatement, bool filterByPublicNames)
    {
      // Ignore when there are no remaining folders and the current folder is invalid
      if ((currentFolder != null) && (componentIndex < componentNames.Count))
      {
        // If we encounter an empty compenent, it means we are done so import this path
        if (String.IsNullOrEmpty(componentNames[componentIndex]))
        {
          // Regular module import uses file if possible
          if (componentIndex == (componentNames.Count - 1))
          {
            // An empty last component imports the folder reached so far. For example, "." gives
            // [""] and adds the source folder; ".." gives [null, ""] and adds its parent.
            moduleExports.AddDottedModule(currentFolder.FullName, instanceName, isWithinImportStatement, filterByPublicNames);
            return true;
          }
          else
          {
            // Each extra leading dot climbs one folder, but only into a valid package folder. A
            // null parent at the root counts as invalid and stops the walk.
            DirectoryInfo parent = currentFolder.Parent;
            if ((PackageIsValidFolder(parent) != PythonPackageKind.NotValidPackage) && ImportRelativeModulePath(moduleExports, componentNames, componentIndex + 1, instanceName, parent, isWithinImportStatement, filterByPublicNames))
              return true;
          }
        }
        else
        {
          // First look for a folder
          DirectoryInfo childFolder = FindSubFolder(moduleExports, currentFolder, componentNames[componentIndex]);
          // A package folder wins over a module file of the same name.
          if (childFolder != null)
          {
            if (componentIndex == (componentNames.Count - 1))
            {
              moduleExports.AddDottedModule(childFolder.FullName, instanceName, isWithinImportStatement, filterByPublicNames);
              return true;
            }
            else
              return ImportRelativeModulePath(moduleExports, componentNames, componentIndex + 1, instanceName, childFolder, isWithinImportStatement, filterByPublicNames);
          }
          else
          {
            // Next look for a file
            FileInfo file = GetFilesForDirectory(moduleExports, currentFolder, componentNames[componentIndex]).FirstOrDefault();
            // A file matches only as the last component, so "a.b" fails when only a.py exists.
            // __init__.py is rejected here.
            if (IsFileValidModule(file) && (componentIndex == (componentNames.Count - 1)))
            {
              // Avoid importing itself and hitting a recursion condition
              if ((String.IsNullOrEmpty(moduleExports.GetSourcePath())) || (String.Compare(file.FullName, moduleExports.GetSourcePath(), StringComparison.OrdinalIgnoreCase) != 0))
              {
                moduleExports.AddModule(file.FullName, instanceName, isWithinImportStatement, filterByPublicNames);
                return true;
              }
            }
          }
        }
      }
      // False covers a missing component, an invalid parent, a self-import and a null starting
      // folder.
      return false;
    }

    /// <summary>
    /// Tries to find a child folder by name, matching it with a case-sensitive check.
    /// </summary>
    /// <param name="moduleExports">The scope which initiated the lookup (and provided the folder cache).</param>
    /// <param name="folder">The parent folder info.</param>
    /// <param name="name">The name of the child folder.</param>
    private static DirectoryInfo FindSubFolder(ResolutionScope moduleExports, DirectoryInfo folder, string name)
    {
      // The folder cache is per scope and keeps only valid package folders, so other folders are
      // never found. Names are matched case-sensitively.
      IDictionary<string, DirectoryInfo> dictionary;
      if (moduleExports.GetDirectories().TryGetValue(folder.FullName, out dictionary))
      {
        // Found the dictionary
        DirectoryInfo childFolder;
        if (dictionary.TryGetValue(name, out childFolder))
        {
          // Found the folder
          return childFolder;
        }
        else
        {
          // Not found
          return null;
        }
      }

      // Build the dictionary if it didn't exist
      dictionary = folder.EnumerateDirectories().Where(d => PackageIsValidFolder(d) != PythonPackageKind.NotValidPackage).ToDictionary(d => d.Name);
      moduleExports.GetDirectories()[folder.FullName] = dictionary; // Cache
      // This recursion runs at most once because the cache entry now exists.
      return FindSubFolder(moduleExports, folder, name);
    }

    /// <summary>
    /// Returns a value indicating whether a folder appears to be a valid package.
    /// </summary>
    /// <param name="folder">The folder to examine.</param>
    private static PythonPackageKind PackageIsValidFolder(DirectoryInfo folder)
    {
      if (folder != null)
      {
        // The folder name must be a valid identifier. A folder without __init__.py still counts,
        // as a namespace package.
        if (PythonLexer.IsValidIdentifier(folder.Name))
        {
          // Check for the special __init__.py to see if it's a regular package since that
          // will give a hint of how to resolve it later
          if (folder.EnumerateFiles(PythonConstants.InitPyFile).Any())
            return PythonPackageKind.Regular;

          return PythonPackageKind.Namespace;
        }
      }
      return PythonPackageKind.NotValidPackage;
    }

    /// <summary>
    /// Returns a value indicating whether a file appears to represent a valid module.
    /// </summary>
    /// <param name="file">The file to examine.</param>
    /// <param name="requireFileToExist">Set to false to allow examine a file that doesn't exist (such as a path we should import).</param>
    private static bool IsFileValidModule(FileInfo file, bool requireFileToExist = false)
    {
      // Only the base name is checked here, not existence or extension. __init__.py is rejected
      // unless requireFileToExist is true.
      if (file != null)
        if (PythonLexer.IsValidIdentifier(Path.GetFileNameWithoutExtension(file.Name)))
          return requireFileToExist || (file.Name != PythonConstants.InitPyFile);
      return false;
    }


    // Public methods:

    /// <summary>
    /// Tries to import an absolute path from a package reference.
    /// </summary>
    /// <param name="moduleExports">The scope that is importing the path.</param>
    /// <param name="package">The package to look inside.</param>
    /// <param name="name">An optional item to look for inside the path.</param>
    /// <param name="instanceName">The instance name to use when importing.</param>
    /// <param name="whitelist">A collection of result types to include or <c>null</c> to include everything.</param>
    /// <param name="isWithinImportStatement">Whether the reference is within an import statement.</param>
    /// <param name="filterByPublicNames">
    /// Whether the result should only include public names that don't start with an underscore.
    /// </param>
    public static bool ImportFromPackage(ResolutionScope moduleExports, IPackageReference package, string name, string instanceName, IEnumerable<string> whitelist, bool isWithinImportStatement, bool filterByPublicNames)
    {
      if (moduleExports == null)
        throw new ArgumentNullException("moduleExports");

      if (package == null)
        throw new ArgumentNullException("package");

      // A package with no path imports nothing and returns false.
      if ((package != null) && (!String.IsNullOrEmpty(package.Path)))
        try
        {
          return ImportRelativeFolder(moduleExports, package.Path, name, instanceName, whitelist, isWithinImportStatement, filterByPublicNames);
        }
        catch (ArgumentException)
        {
          // Eat invalid path directory strings and move onto next search path
        }

      return false;
    }

    /// <summary>
    /// Tries to import an absolute project.
    /// </summary>
    /// <param name="moduleExports">The scope that is importing the project.</param>
    /// <param name="project">The project to import from.</param>
    public static bool ImportProjectModules(ResolutionScope moduleExports, IProject project)
    {
      if (moduleExports == null)
        throw new ArgumentNullException("moduleExports");

      if (project == null)
        throw new ArgumentNullException("project");

      bool hasExports = false;

      // Add in built-in modules
      IList<string> builtinModuleNames = ModuleLoader.GetBuiltinModuleNames();
      if (builtinModuleNames != null)
        foreach (string builtinModuleName in builtinModuleNames)
        {
          // Built-ins are added under their own names, marked as within an import and unfiltered.
          moduleExports.AddModuleReference(new BuiltinModuleReference(builtinModuleName), null, true, false);
          hasExports = true;
        }

      // Search paths walk the whole folder
      foreach (string searchPath in project.SearchPaths.ToArray())
      {
        // A null name and null whitelist add every entry of each search path. Results from all
        // paths accumulate.
        hasExports |= ImportRelativeFolder(moduleExports, searchPath, null, null, null, true, false);
      }

      return hasExports;
    }

    /// <summary>
    /// Tries to import an absolute project from a path and name.
    /// </summary>
    /// <param name="moduleExports">The scope that is importing the project.</param>
    /// <param name="project">The project to import from.</param>
    /// <param name="path">A dotted name path.</param>
    /// <param name="instanceName">The instance name to use when importing.</param>
    /// <param name="isWithinImportStatement">Whether the reference is within an import statement.</param>
    /// <param name="filterByPublicNames">
    /// Whether the result should only include public names that don't start with an underscore.
    /// </param>
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    public static bool ImportModuleByName(ResolutionScope moduleExports, IProject project, string path, string instanceName, bool isWithinImportStatement, bool filterByPublicNames)
    {
      if (moduleExports == null)
        throw new ArgumentNullException("moduleExports");

      if (project == null)
        throw new ArgumentNullException("project");

      if (!String.IsNullOrEmpty(path))
      {
        // Counts the leading dots, e.g. "..pkg.mod" gives 2 dots and components ["pkg", "mod"].
        int dotPrefixCount = 0;
        for (; dotPrefixCount < path.Length; dotPrefixCount++)
          if (path[dotPrefixCount] != '.')
            break;

        // Split never returns null, so this list is always non-null.
        List<string> componentNames = path.Substring(dotPrefixCount).Split(new char[] { '.' }).ToList();
        if (componentNames != null)
        {
          // Handle relative paths
          if (dotPrefixCount > 0)
          {
            // A relative import needs the scope's source path; without one it resolves to false.
            if (!String.IsNullOrEmpty(moduleExports.GetSourcePath()))
              try
              {
                string currentFolderPath = Path.GetDirectoryName(moduleExports.GetSourcePath());

                if (!String.IsNullOrEmpty(currentFolderPath) && Directory.Exists(currentFolderPath))
                {
                  // Add in placeholders for each . with the last one being at currentComponents[0]
                  while (--dotPrefixCount > 0)
                    componentNames.Insert(0, null);

                  // One null is inserted per dot beyond the first, e.g. "..pkg" becomes [null,
                  // "pkg"], meaning climb once and then look for pkg.
                  DirectoryInfo currentFolder = new DirectoryInfo(currentFolderPath);
                  // A relative import returns here and never falls back to search paths.
                  return ImportRelativeModulePath(moduleExports, componentNames, 0, instanceName, currentFolder, isWithinImportStatement, filterByPublicNames);
                }
              }
              catch (ArgumentException)
              {
                // Eat invalid path directory strings and move onto next search path
              }
              catch (IOException) { }
              catch (System.Security.SecurityException) { }
              catch (UnauthorizedAccessException) { }
          }
          else
          {
            // Do direct import from built-in modules
            if (componentNames.Count == 1)
            {
              // Only a single-component name is looked up among built-ins, by exact case-sensitive
              // match; "os.path" goes to the search paths instead.
              IList<string> standardLibraryImportNames = ModuleLoader.GetBuiltinModuleNames();

              if (standardLibraryImportNames != null)
              {
                int standardLibraryIndex = standardLibraryImportNames.IndexOf(componentNames[0]);
                if (standardLibraryIndex != -1)
                {
                  moduleExports.AddModuleReference(new BuiltinModuleReference(standardLibraryImportNames[standardLibraryIndex]), instanceName, isWithinImportStatement, filterByPublicNames);
                  return true;
                }
              }
            }

            // Follow the order of the project search paths
            foreach (string searchPath in project.SearchPaths.ToArray())
              if (!String.IsNullOrEmpty(searchPath))
                try
                {
                  // Regular import scans paths looking for a folder or "file.py" (not file/__init__)
                  if (Directory.Exists(searchPath))
                  {
                    DirectoryInfo searchFolder = new DirectoryInfo(searchPath);
                    // Search-path order decides precedence, because the first path that resolves
                    // the name wins.
                    if (ImportRelativeModulePath(moduleExports, componentNames, 0, instanceName, searchFolder, isWithinImportStatement, filterByPublicNames))
                      return true;
                  }
                }
                catch (ArgumentException)
                {
                  // Eat invalid path directory strings and move onto next search path
                }
                catch (IOException) { }
                catch (System.Security.SecurityException) { }
                catch (UnauthorizedAccessException) { }
          }
        }
      }
      return false;
    }

    /// <summary>
    /// Gets a collection of <see cref="FileSystemInfo"/> items within a directory.
    /// </summary>
    /// <param name="path">The directory path to scan.</param>
    /// <param name="includeDirectories">Whether to include valid directories.</param>
    /// <param name="includeFiles">Whether to include files.</param>
    public static IList<FileSystemInfo> ListImportableEntries(string path, bool includeDirectories, bool includeFiles)
    {
      // Never null. A missing or unreadable path yields an empty list, and an error partway
      // through yields a partial list.
      List<FileSystemInfo> results = new List<FileSystemInfo>();
      if (!String.IsNullOrEmpty(path))
      {
        try
        {
          if (Directory.Exists(path))
          {
            DirectoryInfo directory = new DirectoryInfo(path);
            if (directory != null)
            {
              // Include child directories
              if (includeDirectories)
              {
                IEnumerable<DirectoryInfo> subFolders = directory.EnumerateDirectories();
                if (subFolders != null)
                  foreach (DirectoryInfo subFolder in subFolders)
                    if (PackageIsValidFolder(subFolder) != PythonPackageKind.NotValidPackage)
                      results.Add(subFolder);
              }

              // Include child files
              if (includeFiles)
              {
                // Unlike import resolution, this listing includes __init__.py, because
                // requireFileToExist is true.
                IEnumerable<FileInfo> files = directory.EnumerateFiles(PythonConstants.AllFilesSearchPattern);
                if (files != null)
                  foreach (FileInfo file in files)
                    if (IsFileValidModule(file, true))
                      results.Add(file);
              }
            }
          }
        }
        catch (ArgumentException) { }
        catch (IOException) { }
        catch (System.Security.SecurityException) { }
        catch (UnauthorizedAccessException) { }
      }

      return results;
    }

    /// <summary>
    /// Gets the text within a file.
    /// </summary>
    /// <param name="path">The file path to read.</param>
    public static string ReadSourceFile(string path)
    {
      try
      {
        // Returns null when the path is empty, missing or unreadable.
        if (!String.IsNullOrEmpty(path))
          if (File.Exists(path))
            return File.ReadAllText(path);
      }
      catch (ArgumentException) { }
      catch (IOException) { }
      catch (System.Security.SecurityException) { }
      catch (UnauthorizedAccessException) { }
      return null;
    }

    /// <summary>
    /// Gets the hash code for a collection of <see cref="FileSystemInfo"/> instances.
    /// </summary>
    /// <param name="fileSystemInfoCollection">A collection of <see cref="FileSystemInfo"/>.</param>
    public static int ComputeFingerprint(IList<FileSystemInfo> fileSystemInfoCollection)
    {
      // Sorting by name makes the result independent of input order. A null collection hashes the
      // empty string.
      StringBuilder stringBuilder = new StringBuilder();
      if (fileSystemInfoCollection != null)
      {
        foreach (FileSystemInfo fileSystemInfo in fileSystemInfoCollection.OrderBy(pc => pc.Name))
        {
          if (fileSystemInfo != null)
          {
            FileInfo file = fileSystemInfo as FileInfo;
            if (file != null)
            {
              stringBuilder.Append(file.Name);
              // Files add name, UTC write ticks and length, so an edit or resize changes the
              // fingerprint. Directories add only their name, so changes inside a subfolder do
              // not.
              stringBuilder.Append(file.LastWriteTime.ToUniversalTime().Ticks);
              stringBuilder.Append(file.Length);
            }
            else
            {
              DirectoryInfo directory = fileSystemInfo as DirectoryInfo;
              if (directory != null)
              {
                stringBuilder.Append(directory.Name);
              }
            }
          }
        }
        // The count distinguishes collections whose concatenated text would otherwise be the same.
        stringBuilder.Append(fileSystemInfoCollection.Count);
      }

      // This is a string hash code, so equal fingerprints don't prove equal contents, and values
      // should be compared only within one run.
      return stringBuilder.ToString().GetHashCode();
    }

    /// <summary>
    /// Gets the package folder kind for a directory.
    /// </summary>
    /// <param name="path">The path to examine.</param>
    public static PythonPackageKind GetDirectoryKind(string path)
    {
      // Empty, missing or inaccessible paths all report NotValidPackage.
      try
      {
        if (!String.IsNullOrEmpty(path))
          if (Directory.Exists(path))
          {
            DirectoryInfo directory = new DirectoryInfo(path);
            if (directory != null)
              return PackageIsValidFolder(directory);
          }
      }
      catch (ArgumentException) { }
      catch (IOException) { }
      catch (System.Security.SecurityException) { }
      catch (UnauthorizedAccessException) { }
      return PythonPackageKind.NotValidPackage;
    }
  }
}
