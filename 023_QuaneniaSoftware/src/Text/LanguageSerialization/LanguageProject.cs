using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Xml.Serialization;
using QuaneniaSoftware.Internal;

namespace QuaneniaSoftware.Text.LanguageSerialization
{
	/// <summary>
	/// Represents a language project.
	/// </summary>
	public class LanguageProject : ObjectBase
	{

		private string copyright;
		private string creator;
		private string exampleText;
		private string filename;
		private string name;
		private string languageDescription;
		private string languageKey;
		private ILexer lexer;
		private LLParser llParser;
		private bool outputFullyQualifiedTypeNames;
		private bool outputLanguageDefinition;
		private string outputLanguageKey;
		private string outputNamespaceName;
		private string outputPath;
		private OutputPlatformKind outputPlatformKind;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LanguageProject"/> class.
		/// </summary>
		public LanguageProject() {
			// Set through the property, so a new project starts with "CSharp" rather than null and
			// a change notification is raised.
			this.OutputLanguageKey = "CSharp";
		}

		/// <summary>
		/// Gets a resolved list of AST nodes.
		/// </summary>
		/// <returns>The resolved list of AST nodes.</returns>
		internal IList<AstNode> CloneNodesWithIds() {
			// Make a clone copy of the language's node collection
			var nodes = new List<AstNode>();
			// Works on clones, so assigning ids below leaves the project's own nodes untouched.
			// Null entries are dropped.
			foreach (var node in this.astNodes)
				if (node != null)
					nodes.Add((AstNode)node.Clone());

			// Determine the first unused node id
			var usedNodeIds = new List<int>();
			// Records only distinct ids. Nodes that share an id keep it and are not renumbered.
			foreach (var node in nodes)
				if (node.Id.HasValue)
					if (!usedNodeIds.Contains(node.Id.Value))
						usedNodeIds.Add(node.Id.Value);
			// Sorting only serves to find the largest id at the end of the list. Negative ids sort
			// first and don't affect it.
			usedNodeIds.Sort();
			// New ids continue past the largest used id and never fill gaps. With ids {1, 2, 5}
			// the unnumbered nodes get 6, 7 and so on. With no ids at all numbering starts at 1.
			var nextNodeId = ((usedNodeIds.Count > 0) ? usedNodeIds[usedNodeIds.Count - 1] + 1 : 1);

			// Update the nodes missing ids
			foreach (var node in nodes)
				if (!node.Id.HasValue)
					node.Id = nextNodeId++;
			// The list keeps the original collection order, and missing ids are handed out in that
			// order.
			return nodes;
		}
		
		/// <summary>
		/// Gets the required AST nodes.
		/// </summary>
		/// <value>The required AST nodes.</value>
		public ObservableCollection<AstNode> AstNodes {
			// Has no setter, so callers edit the live collection in place and one
			// CollectionChanged subscription stays valid.
			get { return this.astNodes; }
		}

		private ObservableCollection<AstNode> astNodes = new ObservableCollection<AstNode>();

		/// <summary>
		/// Gets the required classification types.
		/// </summary>
		/// <value>The required classification types.</value>
		public ObservableCollection<ClassificationType> ClassificationTypes {
			get { return this.classificationTypes; }
		}

		private ObservableCollection<ClassificationType> classificationTypes = new ObservableCollection<ClassificationType>();

		/// <summary>
		/// Gets or sets the copyright.
		/// </summary>
		/// <value>The copyright.</value>
		public string Copyright {
			get { return this.copyright; }
			set {
				if (this.copyright != value) {
					this.copyright = value;
					this.OnPropertyChanged("Copyright");
				}
			}
		}

		/// <summary>
		/// Gets or sets the creator.
		/// </summary>
		/// <value>The creator.</value>
		public string Creator {
			get { return this.creator; }
			set {
				if (this.creator != value) {
					this.creator = value;
					this.OnPropertyChanged("Creator");
				}
			}
		}

		/// <summary>
		/// Gets or sets the example text.
		/// </summary>
		/// <value>The example text.</value>
		public string ExampleText {
			get { return this.exampleText; }
			set {
				if (this.exampleText != value) {
					this.exampleText = value;
					this.OnPropertyChanged("ExampleText");
				}
			}
		}

		/// <summary>
		/// Gets or sets the filename.
		/// </summary>
		/// <value>The filename.</value>
		public string Filename {
			get { return this.filename; }
			set {
				if (this.filename != value) {
					this.filename = value;
					this.OnPropertyChanged("Filename");
				}
			}
		}

		/// <summary>
		/// Gets or sets the language's description.
		/// </summary>
		/// <value>The language's description.</value>
		public string LanguageDescription {
			get { return this.languageDescription; }
			set {
				if (this.languageDescription != value) {
					this.languageDescription = value;
					this.OnPropertyChanged("LanguageDescription");
				}
			}
		}

		/// <summary>
		/// Gets or sets the language key.
		/// </summary>
		/// <value>The language key.</value>
		public string LanguageKey {
			get { return this.languageKey; }
			set {
				if (this.languageKey != value) {
					this.languageKey = value;
					this.OnPropertyChanged("LanguageKey");
				}
			}
		}

		/// <summary>
		/// Gets or sets the language's lexical definition.
		/// </summary>
		/// <value>The language's lexical definition.</value>
		public ILexer Lexer {
			get { return this.lexer; }
			set {
				// ILexer is compared by reference, so assigning an equal but distinct lexer still
				// raises a change.
				if (this.lexer != value) {
					this.lexer = value;
					this.OnPropertyChanged("Lexer");
				}
			}
		}

		/// <summary>
		/// Gets or sets the language's LL_K parsing definition.
		/// </summary>
		/// <value>The language's LL_K parsing definition.</value>
		public LLParser LLParser {
			get { return this.llParser; }
			set {
				if (this.llParser != value) {
					this.llParser = value;
					this.OnPropertyChanged("LLParser");
				}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether to output fully qualified type names.
		/// </summary>
		/// <value>A value indicating whether to output fully qualified type names.</value>
		public bool OutputFullyQualifiedTypeNames {
			get { return this.outputFullyQualifiedTypeNames; }
			set {
				if (this.outputFullyQualifiedTypeNames != value) {
					this.outputFullyQualifiedTypeNames = value;
					this.OnPropertyChanged("OutputFullyQualifiedTypeNames");
				}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether to output a language definition descended from the next level of abstraction.
		/// </summary>
		/// <value>A value indicating whether to output a language definition descended from the next level of abstraction.</value>
		public bool OutputLanguageDefinition {
			get { return this.outputLanguageDefinition; }
			set {
				if (this.outputLanguageDefinition != value) {
					this.outputLanguageDefinition = value;
					this.OnPropertyChanged("OutputLanguageDefinition");
				}
			}
		}

		/// <summary>
		/// Gets or sets the output language key.
		/// </summary>
		/// <value>The output language key.</value>
		public string OutputLanguageKey {
			get { return this.outputLanguageKey; }
			set {
				if (this.outputLanguageKey != value) {
					this.outputLanguageKey = value;
					this.OnPropertyChanged("OutputLanguageKey");
				}
			}
		}

		/// <summary>
		/// Gets or sets the output namespace name.
		/// </summary>
		/// <value>The output namespace name.</value>
		public string OutputNamespaceName {
			get { return this.outputNamespaceName; }
			set {
				if (this.outputNamespaceName != value) {
					this.outputNamespaceName = value;
					this.OnPropertyChanged("OutputNamespaceName");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the output path.
		/// </summary>
		/// <value>The output path.</value>
		public string OutputPath {
			get { return this.outputPath; }
			set {
				if (this.outputPath != value) {
					this.outputPath = value;
					this.OnPropertyChanged("OutputPath");
				}
			}
		}
		
		/// <summary>
		/// Gets the absolute output path.
		/// </summary>
		/// <value>The absolute output path.</value>
		public string OutputPathAbsolute {
			get {
				// A relative OutputPath is resolved against Filename's folder, and GetFullPath
				// collapses "..". For example, "C:\Lang\P.langproj" with "..\Out" gives "C:\Out".
				if ((!String.IsNullOrWhiteSpace(this.OutputPath)) && (!String.IsNullOrWhiteSpace(this.Filename))) {
					// A rooted path is returned unchanged and Filename is ignored.
					if (Path.IsPathRooted(this.OutputPath)) return this.OutputPath;
					return Path.GetFullPath((Path.Combine(Path.GetDirectoryName(this.Filename), this.OutputPath)));
				}
				// A null or whitespace-only OutputPath or Filename returns OutputPath as stored,
				// which may be null or still relative.
				return this.OutputPath;
			}
		}
		
		/// <summary>
		/// Gets or sets the output platform kind.
		/// </summary>
		/// <value>The output platform kind.</value>
		public OutputPlatformKind OutputPlatformKind {
			get { return this.outputPlatformKind; }
			set {
				if (this.outputPlatformKind != value) {
					this.outputPlatformKind = value;
					this.OnPropertyChanged("OutputPlatformKind");
				}
			}
		}

		/// <summary>
		/// Created once and exposed without a setter, so bindings to ValidationErrors survive
		/// repeated validation.
		/// </summary>
		private ObservableCollection<ValidationError> validationErrors = new ObservableCollection<ValidationError>();
		
		/// <summary>
		/// Gets the validation errors.
		/// </summary>
		/// <value>The validation errors.</value>
		public ObservableCollection<ValidationError> ValidationErrors {
			get { return this.validationErrors; }
		}
		
		/// <summary>
		/// Validates the current instance.
		/// </summary>
		public void Validate() {
			LanguageProjectValidator.Validate(this);
		}
	}
}
