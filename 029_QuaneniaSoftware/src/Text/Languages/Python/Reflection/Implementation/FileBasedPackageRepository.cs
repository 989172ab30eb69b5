namespace QuaneniaSoftware.Text.Languages.Python.Reflection.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.IO;
    using System.Security;
    using QuaneniaSoftware.Internal;
    using QuaneniaSoftware.Text.Implementation;
    using QuaneniaSoftware.Text.Languages.Python.Ast;
    using QuaneniaSoftware.Text.Languages.Python.Ast.Implementation;
    using QuaneniaSoftware.Text.Languages.Python.Implementation;
    using QuaneniaSoftware.Text.Parsing;
    using QuaneniaSoftware.Text.Parsing.Implementation;
    using QuaneniaSoftware.Text.Utility;

    /// <summary>
    /// Represents a repository that stores <see cref="IPackageDefinition"/> objects in a file.
    /// </summary>
    public class FileBasedPackageRepository : IPackageRepository
    {
        /// <summary>
        /// Routes cache updates through the ambient parse-request dispatcher so that they run in
        /// the background.
        /// </summary>
        private CacheUpdateParser parser;
        private string cachePath;

        /// <summary>
        /// Serializes reads and writes of cache files between the background updater and
        /// GetPackageDefinition.
        /// </summary>
        private object syncRoot = new object();

        /// <summary>
        /// Initializes a new instance of the <see cref="FileBasedPackageRepository"/> class.
        /// </summary>
        /// <param name="cachePath">The folder path in which cached definitions will be stored.</param>
        public FileBasedPackageRepository(string cachePath) 
        {
            this.CachePath = cachePath;

            this.parser = new CacheUpdateParser(this);
        }

        /// <summary>
        /// Returns a package definition to be used for caching.
        /// </summary>
        /// <param name="packagePath">The path for which to build the package definition.</param>
        /// <param name="files">The collection of files for which to build the package definition.</param>
        /// <returns>A package definition to be used for caching.</returns>
        private static IPackageDefinition BuildPackageDefinition(string packagePath, IEnumerable<FileSystemInfo> files)
        {
            // The parser and project are created lazily and shared by every file in the folder, so
            // a folder with no files creates neither.
            PythonParser localPythonParser = null;
            List<IPackageReference> list = new List<IPackageReference>();
            List<IModuleDefinition> list2 = new List<IModuleDefinition>();
            if (files != null)
            {
                IProject localProject = null;
                // Iterate through files first to see what kind of info is in the package
                foreach (var file in files)
                {
                    if (file != null)
                    {
                        var fileInfo = file as FileInfo;
                        if (fileInfo != null)
                        {
                            // Build CompilationUnit definitions
                            string path = ImportResolver.ReadSourceFile(fileInfo.FullName) ?? string.Empty;
                            if (localPythonParser == null)
                                localPythonParser = new PythonParser();
                            var parseData = FileBasedPackageRepository.ParseText(localPythonParser, path) as IPythonParseData;
                            if (parseData != null)
                            {
                                CompilationUnit ast = parseData.Ast as CompilationUnit;
                                if (ast != null)
                                {
                                    if (localProject == null)
                                    {
                                        localProject = new Project();
                                        ((PythonResolver)localProject.Resolver).MaximumImportRecursionLevel = 1;
                                    }
                                    IModuleDefinition module = localProject.Resolver.LoadAndResolveModule(fileInfo.FullName, ast, false);
                                    if (module != null)
                                    {
                                        // Stored in UTC so that a time zone change on the machine
                                        // does not alter the stored value.
                                        module.FileLastModifiedDateTime = fileInfo.LastWriteTime.ToUniversalTime();
                                        module.FileSize = fileInfo.Length;
                                        list2.Add(module);
                                    }
                                }
                            }
                        }
                        else
                        {
                            var directoryInfo = file as DirectoryInfo;
                            if (directoryInfo != null)
                                list.Add((IPackageReference)new DottedName(directoryInfo.FullName));
                        }
                    }
                }
            }
            var reflectionPackageDef = new PackageDefinition(packagePath);

            // Each collection is assigned only when non-empty. Otherwise the definition keeps
            // whatever CachedPackageDefinition sets by default.
            if (list.Count > 0)
                reflectionPackageDef.childPackages = PackageReferenceCollection.FromIterable(list);
            if (list2.Count > 0)
                reflectionPackageDef.modules = ModuleCollection.FromIterable(list2);

            return reflectionPackageDef;
        }

        /// <summary>
        /// Gets the file name of the file in which the cached definition data is stored.
        /// </summary>
        /// <param name="path">The path for which to build the file name.</param>
        /// <returns>The file name of the file in which the cached definition data is stored.</returns>
        [SuppressMessage("Microsoft.Globalization", "CA1308:NormalizeStringsToUppercase")]
        private static string GetCacheFileName(string path)
        {
            // The path is lowercased before hashing, so "C:\Lib" and "c:\lib" map to the same
            // cache file.
            path = path != null ? path.ToLowerInvariant() : null; // Insensitive
            int hashCode = path != null ? FileBasedPackageRepository.ComputeHashCode(path) : 0;
            string fileName = path != null ? Path.GetFileName(path) : null;
            // Include file version as part of file so it can be replaced when needed to match new version
            return string.Format(CultureInfo.InvariantCulture, "{0}.{1}.{2}.cache", new object[] { fileName, 3, hashCode.ToString("X", CultureInfo.InvariantCulture), "pythonref" });
        }

        /// <summary>
        /// Returns a hash code for the specified text that stays the same across runs.
        /// </summary>
        /// <param name="text">The text for which to compute the hash code.</param>
        /// <returns>The hash code for the text.</returns>
        private static int ComputeHashCode(string text)
        {
            // Used instead of string.GetHashCode, which is not guaranteed to be stable across
            // processes and would give cache files new names on each run.
            int hash1 = 352654597;
            int hash2 = hash1;
            // Even-indexed characters feed hash1 and odd-indexed characters feed hash2. Overflow
            // is expected to wrap.
            for (int index = 0; index < text.Length; index += 2)
            {
                hash1 = ((hash1 << 5) + hash1) ^ text[index];
                // For odd-length text the last character feeds only hash1, and this break keeps
                // index + 1 in range.
                if (index == text.Length - 1)
                    break;
                hash2 = ((hash2 << 5) + hash2) ^ text[index + 1];
            }
            return hash1 + hash2 * 1566083941;
        }

        internal static CompilationUnit ParseCompilationUnit(IProject project, string filePath)
        {
            if (project == null)
                throw new ArgumentNullException("project");
            // Null, empty or unreadable files all return null rather than an empty tree.
            if (!string.IsNullOrEmpty(filePath))
            {
                string path = ImportResolver.ReadSourceFile(filePath) ?? string.Empty;
                if (!string.IsNullOrEmpty(path))
                {
                    var parseData = FileBasedPackageRepository.ParseText(new PythonParser(), path) as IPythonParseData;
                    if (parseData != null)
                    {
                        return parseData.Ast as CompilationUnit;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Synchronously parses the specified text with the parser.
        /// </summary>
        /// <param name="parser">The parser to use.</param>
        /// <param name="text">The text to parse.</param>
        /// <returns>The resulting parse data.</returns>
        private static IParseData ParseText(PythonParser parser, string text)
        {
            if (parser == null)
                throw new ArgumentNullException("parser");

            // A throwaway document supplies the snapshot and reader the parser needs, and the
            // parse runs on the calling thread.
            var document = new CodeDocument();
            document.SetText(text);
            var reader = document.CurrentSnapshot.GetReader(0).BufferReader;
            // A new GUID per call keeps request keys distinct.
            var request = new ParseRequest(Guid.NewGuid().ToString(), reader, parser, document);
            request.Snapshot = document.CurrentSnapshot;

            return parser.Parse(request);
        }

        /// <summary>
        /// Checks to see if a cache definition exists for the specified path and updates it if needed.
        /// </summary>
        /// <param name="path">The path for which to check a cached definition.</param>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        private void UpdatePackageCache(string path)
        {
            // NOTE: This method is called on a background thread and should not access unsafe objects

            if (!string.IsNullOrEmpty(this.CachePath))
            {
                // Null means the folder could not be listed. Nothing is cached in that case and
                // any existing file is left untouched.
                IList<FileSystemInfo> files = ImportResolver.ListImportableEntries(path, true, true);
                if (files == null)
                    return;

                // The fingerprint of the current entries is compared against the one stored in the
                // cache header to detect changed folder contents.
                int filesHashCode = ImportResolver.ComputeFingerprint(files);
                string cachedFile = FileBasedPackageRepository.GetCacheFileName(path);
                var serializer = new PythonPackageSerializer();
                cachedFile = Path.Combine(this.CachePath, cachedFile);

                // Try to find cache package definition
                PackageDefinitionHeader cachedPackageDefinition = null;
                lock (this.syncRoot)
                {
                    if (File.Exists(cachedFile))
                    {
                        try
                        {
                            using (var file = new FileStream(cachedFile, FileMode.Open, FileAccess.Read, FileShare.Read))
                            {
                                // Only the header is read, which is enough to decide whether the
                                // cache is current without loading the full definition.
                                cachedPackageDefinition = serializer.LoadPackageHeader(file);
                            }
                        }
                        catch (ArgumentException)
                        {
                        }
                        catch (DirectoryNotFoundException)
                        {
                        }
                        catch (FileNotFoundException)
                        {
                        }
                        catch (IOException)
                        {
                        }
                        catch (NotSupportedException)
                        {
                        }
                        catch (SecurityException)
                        {
                        }
                        catch (UnauthorizedAccessException)
                        {
                        }
                    }

                    // Check if cached package definition is valid
                    if ((cachedPackageDefinition != null) && ((cachedPackageDefinition.Path != path) || (cachedPackageDefinition.GetFilesHashCode() != filesHashCode)))
                        cachedPackageDefinition = null;
                }

                // A current cache file means nothing is rebuilt or rewritten.
                if (cachedPackageDefinition != null)
                    return;

                // Rebuild new package definition
                IPackageDefinition packageDefinition = FileBasedPackageRepository.BuildPackageDefinition(path, files);
                // A definition with no path could never match in GetPackageDefinition, so it is
                // not saved.
                if ((packageDefinition == null) || string.IsNullOrEmpty(packageDefinition.Path))
                    return;

                lock (this.syncRoot)
                {
                    bool cacheFolderExists = Directory.Exists(this.CachePath);
                    if (!cacheFolderExists)
                    {
                        try
                        {
                            // Failure to create the folder is ignored, and the save is skipped for
                            // this update.
                            cacheFolderExists = System.IO.Directory.CreateDirectory(this.CachePath) != null;
                        }
                        catch (ArgumentException)
                        {
                        }
                        catch (DirectoryNotFoundException)
                        {
                        }
                        catch (IOException)
                        {
                        }
                        catch (NotSupportedException)
                        {
                        }
                        catch (SecurityException)
                        {
                        }
                        catch (UnauthorizedAccessException)
                        {
                        }
                    }
                    if (cacheFolderExists)
                    {
                        try
                        {
                            // FileMode.Create truncates any stale file. FileShare.None keeps other
                            // handles out while the save is under way.
                            using (var file = new FileStream(cachedFile, FileMode.Create, FileAccess.Write, FileShare.None))
                            {
                                // The fingerprint is written with the package so the next update
                                // can validate it from the header alone.
                                serializer.SavePackage(packageDefinition, file, filesHashCode);
                            }
                        }
                        catch (ArgumentException)
                        {
                        }
                        catch (DirectoryNotFoundException)
                        {
                        }
                        catch (FileNotFoundException)
                        {
                        }
                        catch (IOException)
                        {
                        }
                        catch (NotSupportedException)
                        {
                        }
                        catch (SecurityException)
                        {
                        }
                        catch (UnauthorizedAccessException)
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the folder path in which cached definitions will be stored.
        /// </summary>
        /// <value>The folder path in which cached definitions will be stored.</value>
        public string CachePath
        {
            get
            {
                return this.cachePath;
            }
            set
            {
                this.cachePath = value;
            }
        }

        /// <summary>
        /// Returns the <see cref="IPackageDefinition"/> at the specified path.
        /// </summary>
        /// <param name="path">The path for which to return the <see cref="IPackageDefinition"/>.</param>
        /// <returns>The <see cref="IPackageDefinition"/> at the specified path.</returns>
        public IPackageDefinition GetPackageDefinition(string path)
        {
            // Empty strings also throw ArgumentNullException.
            if (string.IsNullOrEmpty(path))
                throw new ArgumentNullException("path");
            // With no cache folder configured, caching is disabled and no definition is ever
            // returned.
            if (string.IsNullOrEmpty(this.CachePath))
                return null;

            // Check to see if the definition exists
            string fileName = FileBasedPackageRepository.GetCacheFileName(path);
            var serializer = new PythonPackageSerializer();
            fileName = Path.Combine(CachePath, fileName);

            IPackageDefinition packageDefinition = null;
            try
            {
                lock (this.syncRoot)
                {
                    if (System.IO.File.Exists(fileName))
                    {
                        using (var file = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
                        {
                            packageDefinition = serializer.LoadPackage(file);
                        }
                    }
                }
            }
            catch (ArgumentException)
            {
            }
            catch (FileNotFoundException)
            {
            }
            catch (IOException)
            {
            }
            catch (NotSupportedException)
            {
            }
            catch (SecurityException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }

            // Make sure path is (case-insensitively) valid
            if ((packageDefinition == null) || (string.Compare(packageDefinition.Path, path, StringComparison.OrdinalIgnoreCase) == 0))
                return packageDefinition;

            return null;
        }

        /// <summary>
        /// Queues a path in the package cache to be updated in the background.
        /// </summary>
        /// <param name="path">The path to update.</param>
        /// <param name="isRootPath">If a path references a root path indicated by the <see cref="PackagePythonPathResolver"/> and would cause a <see cref="PythonImportException"/> if it doesn't exist, set to <see langword="true"/> to bypass the root path protection logic.</param>
        /// <param name="recurse">Determines whether or not the directory structure will be recursed.</param>
        public void QueuePackageCacheUpdate(string path, bool isRootPath, bool recurse)
        {
            // Empty strings also throw ArgumentNullException.
            if (string.IsNullOrEmpty(path))
                throw new ArgumentNullException("path");

            if (!string.IsNullOrEmpty(this.CachePath))
            {
                // A folder of DirectoryKind.None is skipped unless it is marked as a root.
                if (isRootPath || ImportResolver.GetDirectoryKind(path) != PythonPackageKind.NotValidPackage)
                {
                    // The parent is queued before its subfolders, so a dispatcher that runs
                    // requests in order handles the parent first.
                    this.parser.QueueUpdate(path);
                    if (recurse)
                    {
                        DirectoryInfo directoryInfo;
                        // Immediately recurse and queue all subfolders if they aren't system folders
                        var subFolders = ImportResolver.ListImportableEntries(path, true, false);
                        if (subFolders != null)
                        {
                            foreach (var subFolder in subFolders)
                            {
                                directoryInfo = (subFolder as DirectoryInfo);
                                if (directoryInfo == null)
                                    continue;
                                // Subfolders pass isRootPath false, so recursion stops at any
                                // folder of DirectoryKind.None along with everything beneath it.
                                this.QueuePackageCacheUpdate(directoryInfo.FullName, false, recurse);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Parse-request adapter whose "text" is a folder path. Parsing it means refreshing that
        /// folder's cache file.
        /// </summary>
        private class CacheUpdateParser : IParser, IKeyedObject
        {
            private FileBasedPackageRepository repository;
            public CacheUpdateParser(FileBasedPackageRepository repository)
            {
                this.repository = repository;
            }
            public string Key
            {
                get
                {
                    return "FileBasedPackageRepositoryParser";
                }
            }
            /// <summary>
            /// Returns null because the work is the cache update itself and there is no parse
            /// result.
            /// </summary>
            public IParseData Parse(IParseRequest request)
            {
                if (request == null)
                    throw new ArgumentNullException("request");

                string path = request.TextBufferReader.GetSubstring(0, request.TextBufferReader.Length);
                this.repository.UpdatePackageCache(path);

                return null;
            }

            public void QueueUpdate(string packagePath)
            {
                // The request key includes the path, which keeps requests for different folders
                // distinct.
                var request = new ParseRequest("FileBasedPackageRepositoryParser - " + packagePath, new StringTextBufferReader(packagePath), this, null);
                request.Priority = 100;
                request.RepeatedRequestPause = 0;

                var dispatcher = AmbientParseRequestDispatcherProvider.Dispatcher;
                if (dispatcher != null)
                    dispatcher.QueueRequest(request);
                else
                    request.Parser.Parse(request);
            }
        }

    }
}
