// Stand-in for the editor's built-in classification types, which this repository lacks: their keys, each registered with an empty style.
using System;
using System.Collections.Generic;
using System.Linq;
using QuaneniaSoftware.Text;
using QuaneniaSoftware.Text.Implementation;
using QuaneniaSoftware.Text.Utility;

namespace QuaneniaSoftware.Windows.Controls.SyntaxEditor.Highlighting.Implementation {

	/// <summary>Provides the classification types that editors know without a language, and registers them with a registry.</summary>
	public class BuiltInClassificationTypeProvider {

		private static readonly string[] keys = {
			"Comment", "CompilerError", "Delimiter", "DocumentationComment", "Identifier", "Keyword", "Number", "Operator",
			"OtherError", "PreprocessorKeyword", "ReadOnlyRegion", "String", "SyntaxError", "Warning",
			"XmlAttribute", "XmlComment", "XmlDelimiter", "XmlName", "XmlValue",
		};

		private readonly IHighlightingStyleRegistry registry;
		private readonly Dictionary<string, IClassificationType> classificationTypes;

		public BuiltInClassificationTypeProvider(IHighlightingStyleRegistry registry) {
			this.registry = registry ?? throw new ArgumentNullException(nameof(registry));
			this.classificationTypes = keys.ToDictionary(key => key, key => (IClassificationType)new ClassificationType(key, StringHelper.CreateDescription(key)));
		}

		/// <summary>The built-in classification type with a key, or <see langword="null"/>.</summary>
		public IClassificationType this[string key] {
			get {
				IClassificationType classificationType;
				return (key != null) && this.classificationTypes.TryGetValue(key, out classificationType) ? classificationType : null;
			}
		}

		/// <summary>Registers every built-in classification type with the registry and returns them.</summary>
		public IEnumerable<IClassificationType> RegisterAll() {
			foreach (var classificationType in this.classificationTypes.Values)
				this.registry.Register(classificationType, new HighlightingStyle());
			return this.classificationTypes.Values.ToList();
		}
	}
}
