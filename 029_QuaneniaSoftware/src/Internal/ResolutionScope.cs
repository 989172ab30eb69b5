using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using QuaneniaSoftware.Text;
using QuaneniaSoftware.Text.Languages.Python.Ast.Implementation;
using QuaneniaSoftware.Text.Languages.Python.Reflection;
using QuaneniaSoftware.Text.Languages.Python.Resolution;

namespace QuaneniaSoftware.Internal {

	/// <summary>
	/// Represents a scope for the resolution of Python expressions.
	/// </summary>
	internal class ResolutionScope {
		private bool canResolveNames;
		/// <summary>
		/// Created lazily by GetTypeResults and set back to null by ClearCaches, so it may be null;
		/// AddParameter checks for that before reading it.
		/// </summary>
		private IDictionary<string, ITypeResolverResult> resolvedImports;
		private int currentDepth;
		private IModuleDefinition currentModule;
		/// <summary>
		/// Maps an import name to the flag passed to PopScope; a recorded false makes
		/// TryEnterModule refuse that import name.
		/// </summary>
		private IDictionary<string, bool> exceptionHandlingAddedNames;
		/// <summary>
		/// Results cached by upper-cased module ID; each value is the popped frame's own
		/// dictionary, not a copy of it.
		/// </summary>
		private IDictionary<string, Dictionary<string, IResolverResult>> moduleResults;
		/// <summary>
		/// While any frame is open, every Add method writes into the top frame instead of the
		/// top-level results.
		/// </summary>
		private Stack<ScopeFrame> scopeBlocks;
		private ModuleLoader2 semanticModel;
		private IResolverRequest semanticModelRequest;
		private IDictionary<string, IPackageDefinition> packageDefinitionsByName;
		private string sourceModulePath;
		/// <summary>
		/// The first result that reaches the top level is kept here and the rest go to results, so
		/// ToResultSet never includes this one.
		/// </summary>
		private IResolverResult directResult;
		/// <summary>
		/// Null until an Add method calls EnsureResults, and reset to null by ClearCaches.
		/// </summary>
		private IDictionary<string, IResolverResult> results;
		/// <summary>
		/// These three dictionaries and packageDefinitionsByName are shared by reference between a
		/// scope and the child scopes it creates.
		/// </summary>
		private IDictionary<Expression, ITypeDefinition> explicitResolvedTypes;
		private IDictionary<string, IDictionary<string, DirectoryInfo>> projectEnvironmentDirectories;
		private IDictionary<string, IDictionary<string, FileInfo>> projectEnvironmentFiles;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ResolutionScope"/> class.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="semanticModel">The module loader.</param>
		/// <param name="currentModule">The module currently being resolved.</param>
		/// <param name="sourceModulePath">The source module path.</param>
		/// <param name="currentDepth">The depth during recursive resolution.</param>
		public ResolutionScope(IResolverRequest request, ModuleLoader2 semanticModel, IModuleDefinition currentModule = null, string sourceModulePath = null, int currentDepth = 0) {
			// For a child scope, the directory, file, package and expression-type dictionaries
			// made here are replaced by the parent's through the initializer in CreateChildScope.
			this.canResolveNames = true;
			this.exceptionHandlingAddedNames = new Dictionary<string, bool>();
			this.moduleResults = new Dictionary<string, Dictionary<string, IResolverResult>>();
			this.scopeBlocks = new Stack<ScopeFrame>();
			this.packageDefinitionsByName = new Dictionary<string, IPackageDefinition>();
			this.explicitResolvedTypes = new Dictionary<Expression, ITypeDefinition>();
			this.projectEnvironmentDirectories = new Dictionary<string, IDictionary<string, DirectoryInfo>>();
			this.projectEnvironmentFiles = new Dictionary<string, IDictionary<string, FileInfo>>();

			if (request == null) throw new ArgumentNullException("request");
			if (semanticModel == null) throw new ArgumentNullException("semanticModel");
			this.semanticModelRequest = request;
			this.semanticModel = semanticModel;
			this.currentModule = currentModule;
			this.sourceModulePath = sourceModulePath;
			this.currentDepth = currentDepth;
		}

		/// <summary>
		/// The first result also becomes the direct result. Every result goes through
		/// Dictionary.Add, which throws on a repeated name, so callers check ContainsKey first.
		/// </summary>
		private void AddResult(string name, IResolverResult result) {
			if (this.directResult == null) {
				this.directResult = result;
			}
			this.results.Add(name, result);
		}

		/// <summary>
		/// Fills the path only while none is known, from the file name of the ICodeDocument behind
		/// the request's snapshot. A snapshot without such a document leaves it null. Once it is
		/// set, later calls keep it and only SetSourcePath changes it.
		/// </summary>
		private void UpdateSourcePath() {
			if (this.sourceModulePath == null) {
				if (this.semanticModelRequest != null) {
					if (this.semanticModelRequest.Context != null) {
						TextSnapshotOffset snapshotOffset = this.semanticModelRequest.Context.SnapshotOffset;
						ITextSnapshot snapshot = snapshotOffset.Snapshot;
						ICodeDocument codeDocument = snapshot == null ? null : snapshot.Document as ICodeDocument;
						if (codeDocument != null) {
							this.sourceModulePath = codeDocument.FileName;
						}
					}
				}
			}
		}

		/// <summary>
		/// Every Add method calls this before its ContainsKey check on results, which would
		/// otherwise fail on a null dictionary.
		/// </summary>
		private void EnsureResults() {
			if (this.results == null) {
				this.results = new Dictionary<string, IResolverResult>();
			}
		}
		
		/// <summary>
		/// Adds a <see cref="FieldResolverResult"/> to the scope.
		/// </summary>
		/// <param name="fieldDefinition">The <see cref="IFieldDefinition"/> for the referenced field.</param>
		/// <param name="name">The name being referenced, if different from the <paramref name="fieldDefinition"/>'s name.</param>
		/// <param name="typeOverride">The <see cref="ITypeDefinition"/> override; if <c>null</c>, the type of the field itself will be used.</param>
		public void AddField(IFieldDefinition fieldDefinition, string name, ITypeDefinition typeOverride) {
			if (fieldDefinition == null) throw new ArgumentNullException("fieldDefinition");
			this.EnsureResults();

			// A null name falls back to the definition's name; if both are null, nothing is added.
			string resultName = name ?? fieldDefinition.Name;
			if (resultName != null) {
				// Inside an open frame the first result for a name wins; later results with the
				// same name are ignored, not replaced.
				if (this.scopeBlocks.Count > 0) {
					ScopeFrame scopeBlock = this.scopeBlocks.Peek();
					if (!scopeBlock.Results.ContainsKey(resultName)) {
						scopeBlock.Results.Add(resultName, new FieldResolverResult(fieldDefinition, resultName, typeOverride ?? fieldDefinition.Type, true));
					}
				}
				else {
					if (!this.results.ContainsKey(resultName)) {
						this.AddResult(resultName, new FieldResolverResult(fieldDefinition, resultName, typeOverride ?? fieldDefinition.Type, true));
					}
				}
			}
		}

		/// <summary>
		/// Adds a <see cref="FunctionResult"/> to the scope.
		/// </summary>
		/// <param name="functionDefinition">The <see cref="IFunctionDefinition"/> for the referenced function.</param>
		/// <param name="name">The name being referenced, if different from the <paramref name="functionDefinition"/>'s name.</param>
		/// <param name="kind">The <see cref="FunctionReferenceKind"/> for the function being referenced.</param>
		/// <param name="typeOverride">The <see cref="ITypeDefinition"/> override; if <c>null</c>, the return type of the function itself will be used.</param>
		/// <param name="matchedArguments">A collection of <see cref="Argument"/> objects that were matched to the <see cref="IParameterDefinition"/> objects they were matched to, in the appropriate order.</param>
		public void AddFunction(IFunctionDefinition functionDefinition, string name, FunctionReferenceKind kind, ITypeDefinition typeOverride, IList<Argument> matchedArguments) {
			if (functionDefinition == null) throw new ArgumentNullException("functionDefinition");
			this.EnsureResults();
		
			string resultName = name ?? functionDefinition.Name;
			if (resultName != null) {
				if (this.scopeBlocks.Count > 0) {
					ScopeFrame scopeBlock = this.scopeBlocks.Peek();
					if (!scopeBlock.Results.ContainsKey(resultName)) {
						// The stored result gets the caller's name, which may be null, while
						// resultName serves only as the dictionary key.
						scopeBlock.Results.Add(resultName, new FunctionResult(functionDefinition, name, kind, typeOverride ?? functionDefinition.ReturnType, true, matchedArguments));
					}
				}
				else {
					if (!this.results.ContainsKey(resultName)) {
						this.AddResult(resultName, new FunctionResult(functionDefinition, name, kind, typeOverride ?? functionDefinition.ReturnType, true, matchedArguments));
					}				
				}
			}
		}

		/// <summary>
		/// Adds a <see cref="ModuleResult"/> for the module with the specified name to the scope.
		/// </summary>
		/// <param name="moduleName">The name of the module.</param>
		/// <param name="name">The name referenced in the user code, if different from the module's name.</param>
		/// <param name="inExceptionHandlingBlock">Whether the name is being accessed in an exception handling block.</param>
		/// <param name="runtimeOnly">Whether the assignment is runtime only.</param>
		public void AddModule(string moduleName, string name, bool inExceptionHandlingBlock, bool runtimeOnly) {
			if (moduleName == null) throw new ArgumentNullException(StringTable.jMZ(972));
			this.AddModuleReference(new ModuleNameReference(moduleName), name, inExceptionHandlingBlock, runtimeOnly);
		}

		/// <summary>
		/// Adds a <see cref="ModuleResult"/> to the scope.
		/// </summary>
		/// <param name="moduleReference">The <see cref="IModuleReference"/> for the referenced module.</param>
		/// <param name="name">The name referenced in the user code, if different from the module's name.</param>
		/// <param name="inExceptionHandlingBlock">Whether the name is being accessed in an exception handling block.</param>
		/// <param name="runtimeOnly">Whether the assignment is runtime only.</param>
		public void AddModuleReference(IModuleReference moduleReference, string name, bool inExceptionHandlingBlock, bool runtimeOnly) {
			if (moduleReference == null) throw new ArgumentNullException(StringTable.jMZ(996));
			this.EnsureResults();

			string resultName = name ?? moduleReference.Name;
			if (resultName != null) {
				if (this.scopeBlocks.Count > 0) {
					ScopeFrame scopeBlock = this.scopeBlocks.Peek();
					if (!scopeBlock.Results.ContainsKey(resultName)) {
						scopeBlock.Results.Add(resultName, new ModuleResult(moduleReference, name, inExceptionHandlingBlock, runtimeOnly));
					}
				}
				else {
					if (!this.results.ContainsKey(resultName)) {
						this.AddResult(resultName, new ModuleResult(moduleReference, name, inExceptionHandlingBlock, runtimeOnly));
					}
				}
			}
		}
		
		/// <summary>
		/// Adds a <see cref="PackageResult"/> for a dot-delimited module name to the scope.
		/// </summary>
		/// <param name="dottedName">The dot-delimited name of the module.</param>
		/// <param name="name">The name referenced in the user code, if different from the module's name.</param>
		/// <param name="inExceptionHandlingBlock">Whether the name is being accessed in an exception handling block.</param>
		/// <param name="runtimeOnly">Whether the assignment is runtime only.</param>
		public void AddDottedModule(string dottedName, string name, bool inExceptionHandlingBlock, bool runtimeOnly) {
			if (dottedName == null) throw new ArgumentNullException(StringTable.jMZ(1018));
			this.EnsureResults();
		
			// Unless name is given, the key is the Name that DottedName gives for the dotted
			// string.
			DottedName packageName = new DottedName(dottedName);
			string resultName = name ?? packageName.Name;
			if (resultName != null) {
				if (this.scopeBlocks.Count > 0) {
					ScopeFrame scopeBlock = this.scopeBlocks.Peek();
					if (!scopeBlock.Results.ContainsKey(resultName)) {
						scopeBlock.Results.Add(resultName, new PackageResult(packageName, name, inExceptionHandlingBlock, runtimeOnly));
					}
				}
				else {
					if (!this.results.ContainsKey(resultName)) {
						this.AddResult(resultName, new PackageResult(packageName, name, inExceptionHandlingBlock, runtimeOnly));
					}
				}
			}
		}
		
		/// <summary>
		/// Adds a <see cref="ParameterResult"/> to the scope.
		/// </summary>
		/// <param name="parameterDefinition">The <see cref="IParameterDefinition"/> for the referenced parameter.</param>
		/// <param name="name">The name referenced in the user code.</param>
		/// <param name="type">A default result type, if one can be determined a priori.</param>
		/// <param name="typeIsInstance">Whether the type is an instance of that type (<c>true</c>) or that type itself (<c>false</c>).</param>
		public void AddParameter(IParameterDefinition parameterDefinition, string name, ITypeDefinition type, bool typeIsInstance) {
			if (parameterDefinition == null) throw new ArgumentNullException("parameterDefinition");
			// The type falls back in this order: the given type, then the parameter's declared
			// type, then a type assertion. The assertion is keyed by the parameter's own name even
			// when name differs, and it also supplies typeIsInstance.
			if (type == null) {
				type = parameterDefinition.Type;
			}
			if (type == null && this.resolvedImports != null) {
				ITypeResolverResult resolvedImport;
				if (this.resolvedImports.TryGetValue(parameterDefinition.Name, out resolvedImport)) {
					type = resolvedImport.Type;
					typeIsInstance = resolvedImport.TypeIsInstance;
				}
			}
			this.EnsureResults();
		
			string resultName = name ?? parameterDefinition.Name;
			if (resultName != null) {
				if (this.scopeBlocks.Count > 0) {
					ScopeFrame scopeBlock = this.scopeBlocks.Peek();
					if (!scopeBlock.Results.ContainsKey(resultName)) {
						scopeBlock.Results.Add(resultName, new ParameterResult(parameterDefinition, name, type, typeIsInstance));
					}
				}
				else {
					if (!this.results.ContainsKey(resultName)) {
						this.AddResult(resultName, new ParameterResult(parameterDefinition, name, type, typeIsInstance));
					}
				}
			}
		}

		/// <summary>
		/// Adds an <see cref="IResolverResult"/> to the scope.
		/// </summary>
		/// <param name="result">The <see cref="IResolverResult"/>.</param>
		public void AddResult(IResolverResult result) {
			if (result == null) throw new ArgumentNullException("result");
			this.EnsureResults();

			// Keyed by the result's own name, and results without a name are dropped. PopScope and
			// TryEnterModule rely on this to store aliased clones under the alias.
			string name = result.Name;
			if (name != null) {
				if (this.scopeBlocks.Count > 0) {
					ScopeFrame scopeBlock = this.scopeBlocks.Peek();
					if (!scopeBlock.Results.ContainsKey(name)) {
						scopeBlock.Results.Add(name, result);
					}
				}
				else {
					if (!this.results.ContainsKey(name)) {
						this.AddResult(name, result);
					}
				}
			}
		}

		/// <summary>
		/// Adds a <see cref="TypeResolverResult"/> to the scope.
		/// </summary>
		/// <param name="typeDefinition">The <see cref="ITypeDefinition"/> for the type being referenced.</param>
		/// <param name="name">The name referenced in the user code.</param>
		/// <param name="inExceptionHandlingBlock">Whether the name is being accessed in an exception handling block.</param>
		public void AddType(ITypeDefinition typeDefinition, string name, bool inExceptionHandlingBlock) {
			if (typeDefinition == null) throw new ArgumentNullException("typeDefinition");
			this.EnsureResults();
		
			string resultName = name ?? typeDefinition.Name;
			if (resultName != null) {
				if (this.scopeBlocks.Count > 0) {
					ScopeFrame scopeBlock = this.scopeBlocks.Peek();
					if (!scopeBlock.Results.ContainsKey(resultName)) {
						scopeBlock.Results.Add(resultName, new TypeResolverResult(typeDefinition, name, inExceptionHandlingBlock));
					}
				}
				else {
					if (!this.results.ContainsKey(resultName)) {
						this.AddResult(resultName, new TypeResolverResult(typeDefinition, name, inExceptionHandlingBlock));
					}
				}
			}
		}

		/// <summary>
		/// Adds a <see cref="VariableResult"/> to the scope.
		/// </summary>
		/// <param name="variableDefinition">The <see cref="IVariableDefinition"/> for the variable being referenced.</param>
		/// <param name="name">The name being referenced, if different from the <paramref name="variableDefinition"/>'s name.</param>
		/// <param name="typeOverride">The <see cref="ITypeDefinition"/> override; if <c>null</c>, the type of the variable itself will be used.</param>
		public void AddVariable(IVariableDefinition variableDefinition, string name, ITypeDefinition typeOverride) {
			if (variableDefinition == null) throw new ArgumentNullException("variableDefinition");
			this.EnsureResults();
			
			string resultName = name ?? variableDefinition.Name;
			if (resultName != null) {
				if (this.scopeBlocks.Count > 0) {
					ScopeFrame scopeBlock = this.scopeBlocks.Peek();
					if (!scopeBlock.Results.ContainsKey(resultName)) {
						scopeBlock.Results.Add(resultName, new VariableResult(variableDefinition, name, typeOverride ?? variableDefinition.Type, true));
					}
				}
				else {
					if (!this.results.ContainsKey(resultName)) {
						this.AddResult(resultName, new VariableResult(variableDefinition, name, typeOverride ?? variableDefinition.Type, true));
					}
				}
			}
		}
		
		/// <summary>
		/// Gets whether the scope is enabled.
		/// </summary>
		public bool IsEnabled() {
			return this.canResolveNames;
		}

		/// <summary>
		/// Sets whether the scope is enabled.
		/// </summary>
		/// <param name="value">The new value.</param>
		public void SetEnabled(bool value) {
			this.canResolveNames = value;
		}
		
		/// <summary>
		/// Gets a <see cref="Dictionary{K,V}"/> containing explicit assertions about resolved types.
		/// </summary>
		public IDictionary<string, ITypeResolverResult> GetTypeResults() {
			// The returned dictionary is the live map that AddParameter reads, not a copy.
			if (this.resolvedImports == null) {
				this.resolvedImports = new Dictionary<string, ITypeResolverResult>();
			}
			return this.resolvedImports;
		}
		
		/// <summary>
		/// Clears the type assertions and the collected results.
		/// </summary>
		public void ClearCaches() {
			// Open frames, the module cache and the shared dictionaries survive. After this, the
			// next top-level result becomes the direct result again.
			this.resolvedImports = null;
			this.directResult = null;
			this.results = null;
		}
		
		/// <summary>
		/// Creates a new nested <see cref="ResolutionScope"/>.
		/// </summary>
		/// <returns>The nested <see cref="ResolutionScope"/>.</returns>
		public ResolutionScope CreateChildScope() {
			// The child gets depth plus one and shares the parent's directory, file, package and
			// expression-type dictionaries, so entries added on either side are seen by both. Its
			// results, frames, module cache, recorded import names and type assertions start
			// empty.
			return new ResolutionScope(this.semanticModelRequest, this.semanticModel, this.currentModule, this.sourceModulePath, this.currentDepth + 1) { 
				canResolveNames = this.canResolveNames, 
				projectEnvironmentDirectories = this.projectEnvironmentDirectories, 
				projectEnvironmentFiles = this.projectEnvironmentFiles, 
				packageDefinitionsByName = this.packageDefinitionsByName, 
				explicitResolvedTypes = this.explicitResolvedTypes,
			};
		}
		
		/// <summary>
		/// Builds a collection of <see cref="IResolverResult"/> objects from the scope.
		/// </summary>
		/// <returns>A collection of <see cref="IResolverResult"/> objects.</returns>
		public IResolverResultSet ToResultSet() {
			ResultSet resultSet = new ResultSet();

			// Null when nothing was ever added, which gives an empty set.
			if (this.results != null) {
				foreach (IResolverResult result in this.results.Values) {
					if (result != null) {
						resultSet.Results.Add(result);
					}
				}
			}

			return resultSet;
		}
		
		/// <summary>
		/// Gets a <see cref="Dictionary{K,V}"/> containing the directories for projects' environments indexed by project name and then directory name.
		/// </summary>
		public IDictionary<string, IDictionary<string, DirectoryInfo>> GetDirectories() { return this.projectEnvironmentDirectories; }
		
		/// <summary>
		/// Gets a <see cref="Dictionary{K,V}"/> containing the files for projects' environments indexed by project name and then file name.
		/// </summary>
		public IDictionary<string, IDictionary<string, FileInfo>> GetFiles() { return this.projectEnvironmentFiles; }
		
		/// <summary>
		/// Gets the current module being resolved.
		/// </summary>
		public IModuleDefinition GetModule() { return this.currentModule; }

		/// <summary>
		/// Gets the <see cref="ModuleLoader2"/> used by the scope.
		/// </summary>
		public ModuleLoader2 GetOptions() { return this.semanticModel; }
		
		/// <summary>
		/// Gets the containing <see cref="IResolverRequest"/>.
		/// </summary>
		public IResolverRequest GetRequest() { return this.semanticModelRequest; }
		
		/// <summary>
		/// Gets a <see cref="Dictionary{K,V}"/> containing the known <see cref="IPackageDefinition"/> objects indexed by name.
		/// </summary>
		public IDictionary<string, IPackageDefinition> GetPackages() { return this.packageDefinitionsByName; }
		
		/// <summary>
		/// Gets the source module path, taking it from the request's document when it is not yet known.
		/// </summary>
		public string GetSourcePath() {
			this.UpdateSourcePath();
			return this.sourceModulePath;
		}

		/// <summary>
		/// Sets the source module path.
		/// </summary>
		/// <param name="value">The new value.</param>
		public void SetSourcePath(string value) {
			this.sourceModulePath = value;
		}
		
		/// <summary>
		/// Gets the direct result.
		/// </summary>
		public IResolverResult GetPendingResult() { return this.directResult; }
		
		/// <summary>
		/// Clears the import alias map of the current scope frame.
		/// </summary>
		public void ClearScopeImports() {
			// Without an open frame this does nothing. A null map lets every name through from
			// frames popped or cached modules replayed into this frame.
			if (this.scopeBlocks.Count > 0) {
				ScopeFrame scopeBlock = this.scopeBlocks.Peek();
				scopeBlock.SetImportAliases(null);
			}
		}
		
		/// <summary>
		/// Ends the current scope frame and collapses its findings into the parent frame.
		/// </summary>
		/// <param name="addToModuleCache">Whether to add the results to the module cache.</param>
		/// <param name="moduleId">The import name to record, or <c>null</c>.</param>
		/// <param name="isImport">The value recorded for <paramref name="moduleId"/>.</param>
		public void PopScope(bool addToModuleCache, string moduleId, bool isImport) {
			// Recorded even when no frame is open; a false value blocks later TryEnterModule calls
			// that pass this as importName.
			if (moduleId != null) {
				this.exceptionHandlingAddedNames[moduleId] = isImport;
			}
			// With no open frame there is nothing to pop, and the call only records moduleId.
			if (this.scopeBlocks.Count > 0) {
				ScopeFrame endBlock = this.scopeBlocks.Pop();
				
				// The alias map of the frame being returned to filters the popped results. With no
				// parent frame, or a parent without a map, every result passes under its own name.
				IDictionary<string, string> importAliasMap = null;
				if (this.scopeBlocks.Count > 0) {
					ScopeFrame parentBlock = this.scopeBlocks.Peek();
					importAliasMap = parentBlock.GetImportAliases();
				}
				
				foreach (KeyValuePair<string, IResolverResult> kvp in endBlock.Results) {
					string alias = null;
					// With a map, only names listed as keys pass. A non-empty alias that differs
					// from the result's name stores a clone under the alias: the map {"path": "p"}
					// turns result "path" into "p", while {"path": null} keeps "path".
					if (importAliasMap == null || importAliasMap.TryGetValue(kvp.Key, out alias)) {
						if (String.IsNullOrEmpty(alias) == false && (kvp.Value.Name != alias)) {
							// This lands in the new top frame, or in the top-level results when no
							// frame remains, where the first result for a name wins.
							this.AddResult(kvp.Value.Clone(alias));
						}
						else this.AddResult(kvp.Value);
					}
				}
				
				if (addToModuleCache) {
					// Caches the frame's live dictionary under its upper-cased name, including
					// results the filter dropped. A later TryEnterModule replays all of it through
					// the alias map current at that time.
					this.moduleResults[endBlock.GetName()] = endBlock.Results;
				}
			}
		}
		
		/// <summary>
		/// Sets the import alias map of the current scope frame.
		/// </summary>
		/// <param name="importAliasMap">The import alias map.</param>
		public void SetScopeImports(IDictionary<string, string> importAliasMap) {
			if (this.scopeBlocks.Count > 0) {
				ScopeFrame scopeBlock = this.scopeBlocks.Peek();
				scopeBlock.SetImportAliases(importAliasMap);
			}
		}

		/// <summary>
		/// Tries to enter a new scope frame for a module, reusing cached results for the module when available.
		/// </summary>
		/// <param name="moduleId">The module ID.</param>
		/// <param name="importName">The import name, or <c>null</c>.</param>
		/// <returns><c>true</c> if a new scope frame was entered; otherwise, <c>false</c>.</returns>
		public bool TryEnterModule(string moduleId, string importName) {
			// Upper-casing makes module matching case-insensitive for both the stack check and the
			// cache.
			string moduleKey = moduleId.ToUpperInvariant();
			// A module already open on the stack is not entered again, which stops a cycle of
			// modules from being entered without end.
			if (this.scopeBlocks.Any(frame => frame.GetName() == moduleKey)) return false;
			if (importName != null) {
				bool isImportCache;
				// Import names recorded by PopScope as false are refused; unrecorded names and
				// names recorded as true continue.
				if (this.exceptionHandlingAddedNames.TryGetValue(importName, out isImportCache) && !isImportCache) {
					return false;
				}
			}
			
			Dictionary<string, IResolverResult> cachedResults;
			// Only this path pushes a frame, so only a true return must be paired with PopScope by
			// the caller.
			if (!this.moduleResults.TryGetValue(moduleKey, out cachedResults)) {
				this.scopeBlocks.Push(new ScopeFrame(moduleKey));
				return true;
			}
			
			// A cached module is replayed with the same alias filter PopScope uses, taken from the
			// current top frame, and no frame is pushed.
			IDictionary<string, string> importAliasMap = null;
			if (this.scopeBlocks.Count > 0) {
				importAliasMap = this.scopeBlocks.Peek().GetImportAliases();
			}
			
			foreach (KeyValuePair<string, IResolverResult> scopeBlockResult in cachedResults) {
				string alias = null;
				if (importAliasMap == null || importAliasMap.TryGetValue(scopeBlockResult.Key, out alias)) {
					if (String.IsNullOrEmpty(alias) == false && (scopeBlockResult.Value.Name != alias)) {
						this.AddResult(scopeBlockResult.Value.Clone(alias));
					}
					else this.AddResult(scopeBlockResult.Value);
				}
			}
			return false;
		}
		
		/// <summary>
		/// Gets a <see cref="Dictionary{K,V}"/> containing the types of encountered expression nodes.
		/// </summary>
		public IDictionary<Expression, ITypeDefinition> GetExpressionTypes() { return this.explicitResolvedTypes; }

		/// <summary>
		/// Represents a frame on the scope stack.
		/// </summary>
		private class ScopeFrame {
			private Dictionary<string, IResolverResult> results;
			/// <summary>
			/// Null means names from frames popped into this one pass unfiltered.
			/// </summary>
			private IDictionary<string, string> importAliases;
			private string name;

			/// <summary>
			/// Initializes a new instance of the <see cref="ScopeFrame"/> class.
			/// </summary>
			/// <param name="name">The name of the frame.</param>
			public ScopeFrame(string name) {
				this.results = new Dictionary<string, IResolverResult>();
				this.SetName(name);
			}

			/// <summary>
			/// Gets the import alias map.
			/// </summary>
			public IDictionary<string, string> GetImportAliases() {
				return this.importAliases;
			}

			/// <summary>
			/// Sets the import alias map.
			/// </summary>
			/// <param name="value">The new value.</param>
			public void SetImportAliases(IDictionary<string, string> value) {
				this.importAliases = value;
			}

			/// <summary>
			/// Gets the name of the frame.
			/// </summary>
			public string GetName() {
				return this.name;
			}

			private void SetName(string value) {
				this.name = value;
			}

			/// <summary>
			/// Gets the results collected in the frame, indexed by name.
			/// </summary>
			public Dictionary<string, IResolverResult> Results {
				// Callers write through this dictionary directly, and PopScope caches this same
				// instance per module.
				get { return this.results; }
			}
		}
	}
}
