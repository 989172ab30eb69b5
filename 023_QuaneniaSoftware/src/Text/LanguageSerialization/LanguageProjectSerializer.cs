/*
 * Reads and writes a language project as XML, in either a full project form or a definition-only
 * form whose root name and namespace differ. Loading parses the stream into an XDocument and picks
 * the form from the root element's name. It then fills a new LanguageProject section by section:
 * classification types, lexer, LL parser, AST nodes and example text. Saving streams the same
 * sections in the same order through an XmlWriter, after a header comment, using the defaults and
 * key rules that the import side expects when reading back. A per-call SerializationContext
 * carries the project, the form flag, the root element or writer, and the output format between
 * the helper methods.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using QuaneniaSoftware.Internal;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.Highlighting.Implementation;
using DynamicLexicalPatternType = QuaneniaSoftware.Text.Lexing.Implementation.DynamicLexicalPatternType;
using UIColor = QuaneniaSoftware.Windows.Media.UIColor;

namespace QuaneniaSoftware.Text.LanguageSerialization
{
    /// <summary>
    /// Represents an object capable of serializing and deserializing a <see cref="LanguageProject"/>.
    /// </summary>
    public partial class LanguageProjectSerializer
    {
        #region SerializationContext

        ///////////////////////////////////////////////////////////////////////////////////////////

        private class SerializationContext
        {
            /// <summary>
            /// Per-call state passed to every import and export helper. Load sets Root and Project
            /// and may flip IsDefinitionOnly. Save sets Project, IncludeComments, IsDefinitionOnly,
            /// Format and Writer before anything is written.
            /// </summary>
            private bool includeComments;
            /// <summary>
            /// Selects between the full project form and the definition-only form. NamespacePrefix
            /// and LanguageNamespace are computed from it on every read, so changing it changes
            /// every element name looked up or written afterwards.
            /// </summary>
            private bool isDefinitionOnly;
            private LanguageProject project;
            /// <summary>
            /// Controls element layout on export. V40 adds the wrapper elements DefaultStyles,
            /// DarkStyles, LexicalStates and LexicalPatternGroups and keeps styles as child
            /// elements. V30 omits those wrappers and lets styles be written as compact attributes.
            /// </summary>
            private OutputFormat format;
            private XmlWriter writer;

            /// <summary>
            /// Root element of the loaded document. Only the import path reads it; the export path
            /// works through Writer instead.
            /// </summary>
            private XElement root;

            public bool IncludeComments
            {
                get => includeComments;
                set => includeComments = value;
            }

            public bool IsDefinitionOnly
            {
                get => isDefinitionOnly;
                set => isDefinitionOnly = value;
            }

            public LanguageProject Project
            {
                get => project;
                set => project = value;
            }

            public OutputFormat Format
            {
                get => format;
                set => format = value;
            }

            /// <summary>
            /// Root element local name, also used as the prefix of section element names such as
            /// "LanguageProject.Lexer" or "LanguageDefinition.ExampleText".
            /// </summary>
            public string NamespacePrefix => IsDefinitionOnly ? "LanguageDefinition" : "LanguageProject";

            /// <summary>
            /// The namespace ends in a form segment ("languageproject" or "languagedefinition")
            /// followed by the version "1.0". That version comes from formatting the double 1 with
            /// "0.0" under the invariant culture, so a comma-decimal culture cannot turn it into
            /// "1,0".
            /// </summary>
            public string LanguageNamespace => string.Format("http://schemas.languagedesigner.example/winfx/xaml/syntaxeditor/{0}/{1}", IsDefinitionOnly ? "languagedefinition" : "languageproject", 1d.ToString("0.0", CultureInfo.InvariantCulture));

            public XmlWriter Writer
            {
                get => writer;
                set => writer = value;
            }

            public XElement Root
            {
                get => root;
                set => root = value;
            }
        }

        #endregion

        #region HighlightingStyleConverter

        /// <summary>
        /// Converts a HighlightingStyle to and from a compact comma-separated attribute. Position 0
        /// is the foreground, 1 is bold, 2 is italic, 3 is the background, and 4 is whether the
        /// background spans virtual space.
        /// </summary>
        private class HighlightingStyleConverter
        {
            /// <summary>
            /// Only tests for null. In ExportColorPalettes the style is already known to be
            /// non-null when this runs, so the output format alone decides between attribute and
            /// element form.
            /// </summary>
            public bool IsStyleSet(HighlightingStyle style)
            {
                return style != null;
            }

            /// <summary>
            /// Reads each comma-separated position on its own. An empty color slot, or a boolean
            /// that bool.TryParse rejects, leaves that property unset, and parts past the fifth are
            /// ignored. For example, "C,,False" sets Foreground from C, leaves Bold null because
            /// the empty slot does not parse, and sets Italic to false. Null or empty input returns
            /// null so callers can fall back to the element form.
            /// </summary>
            public HighlightingStyle ParseStyle(string value)
            {
                if (string.IsNullOrEmpty(value))
                    return null;

                var parts = value.Split(new[] {','});
                if (parts.Length == 0)
                    return null;

                var style = new HighlightingStyle();
                for (var i = 0; i < parts.Length; i++)
                {
                    // The switch maps index to property, so a shorter string simply stops setting
                    // properties after its last part.
                    switch (i)
                    {
                        case 0:
                            if (!string.IsNullOrEmpty(parts[i]))
                                style.Foreground = UIColor.FromWebColor(parts[i]).ToColor();
                            break;
                        case 1:
                            if (bool.TryParse(parts[i], out var bold))
                                style.Bold = bold;
                            break;
                        case 2:
                            if (bool.TryParse(parts[i], out var italic))
                                style.Italic = italic;
                            break;
                        case 3:
                            if (!string.IsNullOrEmpty(parts[i]))
                                style.Background = UIColor.FromWebColor(parts[i]).ToColor();
                            break;
                        case 4:
                            if (bool.TryParse(parts[i], out var backgroundSpansVirtualSpace))
                                style.BackgroundSpansVirtualSpace = backgroundSpansVirtualSpace;
                            break;
                    }
                }

                return style;
            }

            /// <summary>
            /// Writes only as many positions as needed. A slot's comma is emitted only if that slot
            /// or a later one has a value, so trailing unset slots add no commas and ParseStyle can
            /// read the result back. Booleans are written with bool.ToString, giving "True" or
            /// "False", which bool.TryParse accepts.
            /// </summary>
            public string FormatStyle(HighlightingStyle style)
            {
                var sb = new StringBuilder();

                if (style.Foreground.HasValue)
                    sb.Append(style.Foreground.Value);

                // Example: with only Foreground C and Italic false set, this produces "C", then
                // "," with no bold value, then ",False", giving "C,,False". With only Foreground
                // set, the result is just "C".
                if (style.Bold.HasValue || style.Italic.HasValue || style.Background.HasValue || style.BackgroundSpansVirtualSpace)
                {
                    sb.Append(",");
                    if (style.Bold.HasValue)
                        sb.Append(style.Bold.Value);
                }

                if (style.Italic.HasValue || style.Background.HasValue || style.BackgroundSpansVirtualSpace)
                {
                    sb.Append(",");
                    if (style.Italic.HasValue)
                        sb.Append(style.Italic.Value);
                }

                if (style.Background.HasValue || style.BackgroundSpansVirtualSpace)
                {
                    sb.Append(",");
                    if (style.Background.HasValue)
                        sb.Append(style.Background.Value);
                }

                // BackgroundSpansVirtualSpace is a plain bool, so it is written only when true;
                // false is represented by leaving the fifth slot out entirely.
                if (style.BackgroundSpansVirtualSpace)
                {
                    sb.Append(",");
                    sb.Append(style.BackgroundSpansVirtualSpace);
                }

                return sb.ToString();
            }
        }

        #endregion

        //
        // PRIVATE
        //

        #region LoadLanguageProject

        private LanguageProject LoadLanguageProject(Stream stream)
        {
            if (stream == null)
                throw new ArgumentNullException("stream");

            var context = new SerializationContext();
            // DTDs in the input are ignored rather than processed. The whole document is read into
            // memory before any project data is taken from it.
            var document = XDocument.Load(new XmlTextReader(stream) { DtdProcessing = DtdProcessing.Ignore });
            context.Root = document.Root;
            context.Project = new LanguageProject();

            // A document without a root element yields an empty project instead of an error.
            if (context.Root == null)
                return context.Project;

            // A root named LanguageProject with no namespace is handed whole to
            // ProgrammaticLanguageLoader, and its result is returned in place of the project built
            // here. The empty project created just above is discarded in that case.
            if (context.Root.Name == XName.Get("LanguageProject", string.Empty))
                return new ProgrammaticLanguageLoader().Load(context.Root);

            // The first comparison runs with IsDefinitionOnly false, so it tests the full-project
            // name and namespace. On a mismatch the flag is flipped, which changes NamespacePrefix
            // and LanguageNamespace, and the second comparison tests the definition form. The
            // stream is rejected only when both fail. The flag then stays set for the rest of the
            // import, so later steps skip project-only data.
            if (context.Root.Name != XName.Get(context.NamespacePrefix, context.LanguageNamespace))
            {
                context.IsDefinitionOnly = true;
                if (context.Root.Name != XName.Get(context.NamespacePrefix, context.LanguageNamespace))
                    throw new ArgumentException("The stream does not contain a valid language project.");
            }

            ImportLanguageDescription(context);
            return context.Project;
        }

        #endregion

        #region ImportLanguageDescription

        /// <summary>
        /// Reads the root attributes first, then each section. Output attributes exist only in the
        /// full project form, so they are read only when IsDefinitionOnly is false. Missing boolean
        /// and enum attributes fall back to false and Wpf.
        /// </summary>
        private void ImportLanguageDescription(SerializationContext context)
        {
            context.Project.LanguageKey = XmlExtensions.GetAttributeValue(context.Root, "Key");
            context.Project.LanguageDescription = XmlExtensions.GetAttributeValue(context.Root, "Description");

            if (!context.IsDefinitionOnly)
            {
                context.Project.OutputLanguageDefinition = XmlExtensions.GetBooleanAttribute(context.Root, "LanguageDefinitionOutputSaveEnabled", false);
                context.Project.OutputLanguageKey = XmlExtensions.GetAttributeValue(context.Root, "OutputLanguageKey");
                context.Project.OutputNamespaceName = XmlExtensions.GetAttributeValue(context.Root, "OutputNamespaceName");
                context.Project.OutputPath = XmlExtensions.GetAttributeValue(context.Root, "OutputPath");
                context.Project.OutputPlatformKind = XmlExtensions.GetEnumAttribute(context.Root, "OutputPlatformKind", OutputPlatformKind.Wpf);
            }

            context.Project.Creator = XmlExtensions.GetAttributeValue(context.Root, "Creator");
            context.Project.Copyright = XmlExtensions.GetAttributeValue(context.Root, "Copyright");

            // Sections are read in the same order in which ExportLanguageDescription writes them.
            // Each reads its own part of context.Root, and a section that is absent leaves the
            // matching project data untouched.
            ImportClassificationTypes(context);
            ImportLexer(context);
            ImportLLParser(context);
            ImportAstNodes(context);
            ImportExampleText(context);
        }

        #endregion

        #region ImportAstNodes

        /// <summary>
        /// Builds one AstNode per element. A node whose Key is missing or empty is skipped
        /// entirely, together with its properties. Kind defaults to Class, matching export, which
        /// writes Kind only when it differs from Class.
        /// </summary>
        private void ImportAstNodes(SerializationContext context)
        {
            var nodeElements = XmlExtensions.GetNestedChildren(context.Root, "AstNodes", "AstNode", context.LanguageNamespace);
            if (nodeElements == null)
                return;

            foreach (var nodeElement in nodeElements)
            {
                var astNode = new AstNode();
                astNode.Key = XmlExtensions.GetAttributeValue(nodeElement, "Key");
                if (string.IsNullOrEmpty(astNode.Key))
                    continue;

                // Id stays null when the attribute is absent, which is exactly when export leaves
                // it out.
                astNode.Id = XmlExtensions.GetNullableIntAttribute(nodeElement, "Id");
                astNode.Kind = XmlExtensions.GetEnumAttribute(nodeElement, "Kind", AstNodeKind.Class);
                astNode.Inherits = XmlExtensions.GetAttributeValue(nodeElement, "Inherits");
                astNode.Implements = XmlExtensions.GetAttributeValue(nodeElement, "Implements");
                astNode.Description = XmlExtensions.GetAttributeValue(nodeElement, "Description");

                // Properties follow the same rule as nodes: those without a Key are skipped. The
                // Kind attribute is read into PropertyType with Simple as the default, mirroring
                // ExportAstNodes, which writes PropertyType under the name Kind.
                var propertyElements = XmlExtensions.GetNestedChildren(nodeElement, "Properties", "AstNodeProperty", context.LanguageNamespace);
                if (propertyElements != null)
                {
                    foreach (var propertyElement in propertyElements)
                    {
                        var property = new AstNodeProperty();
                        property.Key = XmlExtensions.GetAttributeValue(propertyElement, "Key");
                        if (string.IsNullOrEmpty(property.Key))
                            continue;

                        property.Description = XmlExtensions.GetAttributeValue(propertyElement, "Description");
                        property.PropertyType = XmlExtensions.GetEnumAttribute(propertyElement, "Kind", AstNodePropertyType.Simple);
                        property.Type = XmlExtensions.GetAttributeValue(propertyElement, "Type");
                        astNode.Properties.Add(property);
                    }
                }

                context.Project.AstNodes.Add(astNode);
            }
        }

        #endregion

        #region ImportClassificationTypes

        /// <summary>
        /// Each classification type without a Key is dropped. DefaultStyle is never left null: when
        /// no style is found in either attribute or element form, a new empty HighlightingStyle is
        /// used.
        /// </summary>
        private void ImportClassificationTypes(SerializationContext context)
        {
            var classificationTypeElements = XmlExtensions.GetNestedChildren(context.Root, "ClassificationTypes", "ClassificationType", context.LanguageNamespace);
            if (classificationTypeElements == null)
                return;

            foreach (var classificationTypeElement in classificationTypeElements)
            {
                var classificationType = new ClassificationType();
                classificationType.Key = XmlExtensions.GetAttributeValue(classificationTypeElement, "Key");
                if (string.IsNullOrEmpty(classificationType.Key))
                    continue;

                classificationType.Description = XmlExtensions.GetAttributeValue(classificationTypeElement, "Description");

                var defaultStyle = ImportHighlightingStyle(context, classificationTypeElement, "DefaultStyle") ?? new HighlightingStyle();
                classificationType.DefaultStyle = defaultStyle;

                // When no DarkStyle is stored, one is built from the default style's colors passed
                // through DarkHighlightingStyleColorPalette.AdaptColor. Bold, italic and the
                // virtual-space flag are not carried over, and colors the default lacks stay
                // unset.
                var darkStyle = (DarkHighlightingStyle)ImportHighlightingStyle(context, classificationTypeElement, "DarkStyle");
                if (darkStyle == null)
                {
                    // Derive a dark style from the default colors
                    darkStyle = (DarkHighlightingStyle)new HighlightingStyle();
                    if (defaultStyle.Background.HasValue)
                        darkStyle.Background = DarkHighlightingStyleColorPalette.AdaptColor(defaultStyle.Background);
                    if (defaultStyle.Foreground.HasValue)
                        darkStyle.Foreground = DarkHighlightingStyleColorPalette.AdaptColor(defaultStyle.Foreground);
                }

                classificationType.DarkStyle = darkStyle;
                context.Project.ClassificationTypes.Add(classificationType);
            }
        }

        #endregion

        #region ImportHighlightingStyle

        /// <summary>
        /// Tries the compact attribute first, which ExportColorPalettes writes in V30. It then
        /// falls back to a HighlightingStyle element found under a child named after the attribute,
        /// which covers the element form. Returns null when neither is present, so each caller
        /// picks its own default.
        /// </summary>
        private HighlightingStyle ImportHighlightingStyle(SerializationContext context, XElement element, string name)
        {
            var value = XmlExtensions.GetAttributeValue(element, name);
            if (!string.IsNullOrEmpty(value))
            {
                var style = new HighlightingStyleConverter().ParseStyle(value);
                if (style != null)
                    return style;
            }

            var styleElement = XmlExtensions.FindChildOrNested(element, name, "HighlightingStyle", context.LanguageNamespace);
            if (styleElement == null)
                return null;

            // In the element form, a missing BackgroundSpansVirtualSpace attribute, or any value
            // other than true, becomes false. Bold and Italic keep null to mean unset.
            return new HighlightingStyle()
            {
                Foreground = XmlExtensions.GetColorAttribute(styleElement, "Foreground"),
                Background = XmlExtensions.GetColorAttribute(styleElement, "Background"),
                BackgroundSpansVirtualSpace = XmlExtensions.GetNullableBooleanAttribute(styleElement, "BackgroundSpansVirtualSpace") == true,
                Bold = XmlExtensions.GetNullableBooleanAttribute(styleElement, "Bold"),
                Italic = XmlExtensions.GetNullableBooleanAttribute(styleElement, "Italic")
            };
        }

        #endregion

        #region ImportLexer

        /// <summary>
        /// A DynamicLexer section wins when present. Only in the full project form does the import
        /// go on to look for a ProgrammaticLexer, matching ExportLexer, which writes no
        /// programmatic lexer for a definition. If neither is found, the project's lexer is left as
        /// it was.
        /// </summary>
        private void ImportLexer(SerializationContext context)
        {
            var lexerElement = XmlExtensions.GetNestedChild(context.Root, "Lexer", "DynamicLexer", context.LanguageNamespace);
            if (lexerElement != null)
            {
                ImportDynamicLexer(context, lexerElement);
                return;
            }

            if (context.IsDefinitionOnly)
                return;

            lexerElement = XmlExtensions.GetNestedChild(context.Root, "Lexer", "ProgrammaticLexer", context.LanguageNamespace);
            if (lexerElement != null)
                ImportProgrammaticLexer(context, lexerElement);
        }

        #endregion

        #region ImportDynamicLexer

        /// <summary>
        /// Macros are taken as written, with no Key check. States without a Key are skipped along
        /// with everything nested in them. State order in the file is kept, which matters because
        /// export writes states in list order without sorting.
        /// </summary>
        private void ImportDynamicLexer(SerializationContext context, XElement lexerElement)
        {
            var lexer = new DynamicLexer();
            context.Project.Lexer = lexer;

            var macroElements = XmlExtensions.GetNestedChildren(lexerElement, "LexicalMacros", "LexicalMacro", context.LanguageNamespace);
            if (macroElements != null)
            {
                foreach (var macroElement in macroElements)
                {
                    lexer.LexicalMacros.Add(new DynamicLexicalMacro()
                    {
                        Key = XmlExtensions.GetAttributeValue(macroElement, "Key"),
                        Pattern = XmlExtensions.GetAttributeValue(macroElement, "Pattern")
                    });
                }
            }

            // States are read with GetChildrenOrNested rather than GetNestedChildren. Export
            // writes them inside a LexicalStates wrapper only in V40 and directly under
            // DynamicLexer otherwise. A lexer with no states keeps any macros already read.
            var stateElements = XmlExtensions.GetChildrenOrNested(lexerElement, "LexicalStates", "LexicalState", context.LanguageNamespace);
            if (stateElements == null)
                return;

            foreach (var stateElement in stateElements)
            {
                var lexicalState = new DynamicLexicalState();
                lexicalState.Key = XmlExtensions.GetAttributeValue(stateElement, "Key");
                if (string.IsNullOrEmpty(lexicalState.Key))
                    continue;

                lexicalState.Id = XmlExtensions.GetNullableIntAttribute(stateElement, "Id");
                // Descriptions are kept only in the full project form; export likewise leaves them
                // out of definitions.
                if (!context.IsDefinitionOnly)
                    lexicalState.Description = XmlExtensions.GetAttributeValue(stateElement, "Description");
                lexicalState.DefaultTokenId = XmlExtensions.GetNullableIntAttribute(stateElement, "DefaultTokenId");
                lexicalState.DefaultTokenKey = XmlExtensions.GetAttributeValue(stateElement, "DefaultTokenKey");
                lexicalState.DefaultClassificationTypeKey = XmlExtensions.GetAttributeValue(stateElement, "DefaultClassificationTypeKey");
                // Case sensitivity defaults to Sensitive, which is the value export leaves
                // unwritten.
                lexicalState.DefaultCaseSensitivity = XmlExtensions.GetEnumAttribute(stateElement, "DefaultCaseSensitivity", CaseSensitivity.Sensitive);

                var scopeElements = XmlExtensions.GetNestedChildren(stateElement, "LexicalScopes", "LexicalScope", context.LanguageNamespace);
                if (scopeElements != null)
                {
                    foreach (var scopeElement in scopeElements)
                    {
                        var lexicalScope = new DynamicLexicalScope();

                        // The scope keeps its own default for this flag unless the attribute is
                        // present; export writes the flag only when it is false.
                        var isAncestorEndScopeCheckEnabled = XmlExtensions.GetNullableBooleanAttribute(scopeElement, "IsAncestorEndScopeCheckEnabled");
                        if (isAncestorEndScopeCheckEnabled.HasValue)
                            lexicalScope.IsAncestorEndScopeCheckEnabled = isAncestorEndScopeCheckEnabled.Value;

                        // The start and end groups are each a LexicalStatePattern or TokenPattern
                        // element inside a wrapper named after the property. The element name sets
                        // the group's pattern type.
                        var startElement = XmlExtensions.GetNestedChildByNames(scopeElement, "StartLexicalPatternGroup", new[] {"LexicalStatePattern", "TokenPattern"}, context.LanguageNamespace);
                        if (startElement != null)
                            lexicalScope.StartLexicalPatternGroup = ImportDynamicLexicalPatternGroup(context, startElement);

                        var endElement = XmlExtensions.GetNestedChildByNames(scopeElement, "EndLexicalPatternGroup", new[] {"LexicalStatePattern", "TokenPattern"}, context.LanguageNamespace);
                        if (endElement != null)
                            lexicalScope.EndLexicalPatternGroup = ImportDynamicLexicalPatternGroup(context, endElement);

                        var scopeTransitionElement = XmlExtensions.GetNestedChild(scopeElement, "Transition", "LexicalStateTransition", context.LanguageNamespace);
                        if (scopeTransitionElement != null)
                            lexicalScope.Transition = ImportLexicalStateTransition(context, scopeTransitionElement);

                        lexicalState.LexicalScopes.Add(lexicalScope);
                    }
                }

                // Child state references with an empty Key are dropped. The rest are stored by key
                // only and are not resolved against the lexer's states here.
                var childStateElements = XmlExtensions.GetNestedChildren(stateElement, "ChildLexicalStates", "LexicalStateRef", context.LanguageNamespace);
                if (childStateElements != null)
                {
                    foreach (var childStateElement in childStateElements)
                    {
                        var lexicalStateRef = new DynamicLexicalStateRef();
                        lexicalStateRef.Key = XmlExtensions.GetAttributeValue(childStateElement, "Key");
                        if (!string.IsNullOrEmpty(lexicalStateRef.Key))
                            lexicalState.ChildLexicalStates.Add(lexicalStateRef);
                    }
                }

                // Pattern groups come either from a LexicalPatternGroups wrapper (written in V40)
                // or directly from the state element (V30), matched by the two pattern element
                // names. A null result for an unrecognized name is not added.
                var groupElements = XmlExtensions.GetChildrenOrNestedByNames(stateElement, "LexicalPatternGroups", new[] {"LexicalStatePattern", "TokenPattern"}, context.LanguageNamespace);
                if (groupElements != null)
                {
                    foreach (var groupElement in groupElements)
                    {
                        var lexicalPatternGroup = ImportDynamicLexicalPatternGroup(context, groupElement);
                        if (lexicalPatternGroup != null)
                            lexicalState.LexicalPatternGroups.Add(lexicalPatternGroup);
                    }
                }

                var transitionElement = XmlExtensions.GetNestedChild(stateElement, "Transition", "LexicalStateTransition", context.LanguageNamespace);
                if (transitionElement != null)
                    lexicalState.Transition = ImportLexicalStateTransition(context, transitionElement);

                lexer.LexicalStates.Add(lexicalState);
            }
        }

        #endregion

        #region ImportDynamicLexicalPatternGroup

        /// <summary>
        /// The element's local name selects the type: LexicalStatePattern gives Explicit,
        /// TokenPattern gives Regex, and any other name returns null. Patterns are then gathered
        /// from the Pattern attribute and from child elements, in document order.
        /// </summary>
        private DynamicLexicalPatternGroup ImportDynamicLexicalPatternGroup(SerializationContext context, XElement element)
        {
            var lexicalPatternGroup = new DynamicLexicalPatternGroup();

            var name = element.Name.LocalName;
            if (name == "LexicalStatePattern")
                lexicalPatternGroup.PatternType = DynamicLexicalPatternType.Explicit;
            else if (name == "TokenPattern")
                lexicalPatternGroup.PatternType = DynamicLexicalPatternType.Regex;
            else
                return null;

            lexicalPatternGroup.Key = XmlExtensions.GetAttributeValue(element, "Key");
            lexicalPatternGroup.TokenId = XmlExtensions.GetNullableIntAttribute(element, "TokenId");
            lexicalPatternGroup.TokenKey = XmlExtensions.GetAttributeValue(element, "TokenKey");
            lexicalPatternGroup.ClassificationTypeKey = XmlExtensions.GetAttributeValue(element, "ClassificationTypeKey");
            lexicalPatternGroup.LookBehindPattern = XmlExtensions.GetAttributeValue(element, "LookBehindPattern");
            lexicalPatternGroup.LookAheadPattern = XmlExtensions.GetAttributeValue(element, "LookAheadPattern");
            // CaseSensitivity stays null when absent, meaning the group has no setting of its own;
            // export writes it only when it is not null.
            lexicalPatternGroup.CaseSensitivity = XmlExtensions.GetEnumAttribute<CaseSensitivity?>(element, "CaseSensitivity", null);

            // The Pattern attribute, if present, is added first, before any child patterns. Export
            // uses this attribute only when a group has exactly one pattern.
            var pattern = XmlExtensions.GetAttributeValue(element, "Pattern");
            if (!string.IsNullOrEmpty(pattern))
                lexicalPatternGroup.Patterns.Add(pattern);

            // PatternToken and PatternElement children each carry one pattern in an attribute,
            // which keeps any whitespace inside it. A PatternRegion holds many
            // whitespace-separated patterns in its text. Children with other names are ignored.
            foreach (var childElement in element.Elements())
            {
                name = childElement.Name.LocalName;
                if (name == "PatternToken" || name == "PatternElement")
                {
                    pattern = XmlExtensions.GetAttributeValue(childElement, "Pattern");
                    if (!string.IsNullOrEmpty(pattern))
                        lexicalPatternGroup.Patterns.Add(pattern);
                }
                else if (name == "PatternRegion")
                {
                    // Example: region text "\nif else while\n" yields the patterns "if", "else"
                    // and "while". Because the split is on whitespace, a pattern containing a
                    // space cannot travel in a region, which is why export switches to
                    // PatternToken elements for such groups.
                    foreach (var strPatternPart in SplitWhitespace(childElement.Value))
                        lexicalPatternGroup.Patterns.Add(strPatternPart);
                }
            }

            return lexicalPatternGroup;
        }

        #endregion

        #region ImportLexicalStateTransition

        /// <summary>
        /// A transition may name a child language by FileRef and may carry a child scope. Only the
        /// child scope's end pattern group and its ancestor check flag are read, the same parts
        /// ExportLexicalStateTransition writes.
        /// </summary>
        private LexicalStateTransition ImportLexicalStateTransition(SerializationContext context, XElement element)
        {
            var transition = new LexicalStateTransition();

            var fileRefElement = XmlExtensions.GetNestedChild(element, "ChildLanguage", "FileRef", context.LanguageNamespace);
            // The FileRef is created whenever the element exists, even if none of its attributes
            // are present.
            if (fileRefElement != null)
            {
                transition.ChildLanguage = new FileRef();
                transition.ChildLanguage.ManifestResourceStreamName = XmlExtensions.GetAttributeValue(fileRefElement, "ManifestResourceStreamName");
                transition.ChildLanguage.AssemblyName = XmlExtensions.GetAttributeValue(fileRefElement, "AssemblyName");
                transition.ChildLanguage.FilePath = XmlExtensions.GetAttributeValue(fileRefElement, "FilePath");
            }

            var scopeElement = XmlExtensions.GetNestedChild(element, "ChildLexicalScope", "LexicalScope", context.LanguageNamespace);
            // Without a child scope, the transition is returned with only the child language set,
            // if there is one.
            if (scopeElement == null)
                return transition;

            var lexicalScope = new DynamicLexicalScope();
            transition.ChildLexicalScope = lexicalScope;

            var isAncestorEndScopeCheckEnabled = XmlExtensions.GetNullableBooleanAttribute(scopeElement, "IsAncestorEndScopeCheckEnabled");
            if (isAncestorEndScopeCheckEnabled.HasValue)
                lexicalScope.IsAncestorEndScopeCheckEnabled = isAncestorEndScopeCheckEnabled.Value;

            var endElement = XmlExtensions.GetNestedChildByNames(scopeElement, "EndLexicalPatternGroup", new[] {"LexicalStatePattern", "TokenPattern"}, context.LanguageNamespace);
            if (endElement != null)
                lexicalScope.EndLexicalPatternGroup = ImportDynamicLexicalPatternGroup(context, endElement);

            return transition;
        }

        #endregion

        #region ImportLLParser

        /// <summary>
        /// The parser entry is created only when DebuggerAssemblyPath has text; a section without
        /// one leaves LLParser untouched. The type name is copied without any check.
        /// </summary>
        private void ImportLLParser(SerializationContext context)
        {
            var parserElement = XmlExtensions.GetNestedChild(context.Root, "LLParser", "LLCodeGeneratedParser", context.LanguageNamespace);
            if (parserElement == null)
                return;

            var debuggerAssemblyPath = XmlExtensions.GetAttributeValue(parserElement, "DebuggerAssemblyPath");
            if (string.IsNullOrEmpty(debuggerAssemblyPath))
                return;

            context.Project.LLParser = new LLParser()
            {
                DebuggerAssemblyPath = debuggerAssemblyPath,
                DebuggerParserTypeName = XmlExtensions.GetAttributeValue(parserElement, "DebuggerParserTypeName")
            };
        }

        #endregion

        #region ImportProgrammaticLexer

        /// <summary>
        /// Unlike dynamic states, programmatic states and token declarations are added even when
        /// their Key is missing. IsMergable defaults to false when absent.
        /// </summary>
        private void ImportProgrammaticLexer(SerializationContext context, XElement lexerElement)
        {
            var lexer = new ProgrammaticLexer();
            context.Project.Lexer = lexer;
            lexer.IsMergable = XmlExtensions.GetBooleanAttribute(lexerElement, "IsMergable", false);

            var stateElements = XmlExtensions.GetNestedChildren(lexerElement, "LexicalStates", "LexicalState", context.LanguageNamespace);
            if (stateElements != null)
            {
                foreach (var stateElement in stateElements)
                {
                    lexer.LexicalStates.Add(new ProgrammaticLexicalState()
                    {
                        Id = XmlExtensions.GetNullableIntAttribute(stateElement, "Id"),
                        Key = XmlExtensions.GetAttributeValue(stateElement, "Key"),
                        Description = XmlExtensions.GetAttributeValue(stateElement, "Description")
                    });
                }
            }

            var tokenElements = XmlExtensions.GetNestedChildren(lexerElement, "TokenDeclarations", "TokenDeclaration", context.LanguageNamespace);
            if (tokenElements != null)
            {
                foreach (var tokenElement in tokenElements)
                {
                    lexer.TokenDeclarations.Add(new ProgrammaticTokenDeclaration()
                    {
                        Id = XmlExtensions.GetNullableIntAttribute(tokenElement, "Id"),
                        Key = XmlExtensions.GetAttributeValue(tokenElement, "Key"),
                        ClassificationTypeKey = XmlExtensions.GetAttributeValue(tokenElement, "ClassificationTypeKey"),
                        Description = XmlExtensions.GetAttributeValue(tokenElement, "Description")
                    });
                }
            }
        }

        #endregion

        #region ImportExampleText

        /// <summary>
        /// The example text lives in an element named with the section prefix, such as
        /// "LanguageProject.ExampleText", in the form's namespace. Its Value joins all text
        /// content, including the CDATA that export writes.
        /// </summary>
        private void ImportExampleText(SerializationContext context)
        {
            var exampleTextElement = context.Root.Element(XName.Get(context.NamespacePrefix + ".ExampleText", context.LanguageNamespace));
            if (exampleTextElement != null)
                context.Project.ExampleText = exampleTextElement.Value;
        }

        #endregion

        #region ExportAstNodes

        /// <summary>
        /// AST nodes are written only for the full project form and only when there is at least
        /// one. Nodes are sorted by Key so the output does not depend on list order; properties
        /// keep their list order.
        /// </summary>
        private void ExportAstNodes(SerializationContext context)
        {
            if (context.Project.AstNodes.Count == 0)
                return;

            if (context.IsDefinitionOnly)
                return;

            if (context.IncludeComments)
                context.Writer.WriteComment(" AST nodes ");

            context.Writer.WriteStartElement(context.NamespacePrefix + ".AstNodes");

            foreach (var astNode in context.Project.AstNodes.OrderBy(o => o.Key))
            {
                context.Writer.WriteStartElement("AstNode");

                // Id and Kind are written only when they differ from what import assumes for a
                // missing attribute: a null Id and the Class kind.
                if (astNode.Id != null)
                    context.Writer.WriteAttributeString("Id", astNode.Id.ToString());

                // WriteAttribute skips a null Key but writes an empty one as an empty attribute;
                // import then drops any node whose Key is empty.
                WriteAttribute(context, "Key", astNode.Key);

                if ((astNode.Kind) != AstNodeKind.Class)
                    WriteAttribute(context, "Kind", astNode.Kind.ToString());

                if (!string.IsNullOrEmpty(astNode.Inherits))
                    WriteAttribute(context, "Inherits", astNode.Inherits);
                if (!string.IsNullOrEmpty(astNode.Implements))
                    WriteAttribute(context, "Implements", astNode.Implements);

                if (!string.IsNullOrEmpty(astNode.Description))
                    WriteAttribute(context, "Description", astNode.Description);


                if (astNode.Properties.Count > 0)
                {
                    context.Writer.WriteStartElement("Properties");

                    foreach (var node in astNode.Properties)
                    {
                        context.Writer.WriteStartElement("AstNodeProperty");
                        
                        WriteAttribute(context, "Key", node.Key);

                        // The enum name is written under Kind, the attribute that import reads
                        // into PropertyType.
                        if (node.PropertyType != AstNodePropertyType.Simple)
                            WriteAttribute(context, "Kind", node.PropertyType.ToString());

                        if (!string.IsNullOrEmpty(node.Type))
                            WriteAttribute(context, "Type", node.Type);

                        if (!string.IsNullOrEmpty(node.Description))
                            WriteAttribute(context, "Description", node.Description);


                        context.Writer.WriteEndElement();
                    }

                    context.Writer.WriteEndElement();
                }

                context.Writer.WriteEndElement();
            }

            context.Writer.WriteEndElement();
        }

        #endregion

        #region ExportColorPalettes

        /// <summary>
        /// Writes the classification types sorted by Key, each with its default and dark style. A
        /// style is written only if HasNonDefaultValue is true, so an all-default style leaves no
        /// trace. On import, a missing DefaultStyle becomes an empty style and a missing DarkStyle
        /// is derived from the default colors.
        /// </summary>
        private void ExportColorPalettes(SerializationContext context)
        {
            if (context.Project.ClassificationTypes.Count == 0)
                return;

            if (context.IncludeComments)
                context.Writer.WriteComment(" Classification types ");

            context.Writer.WriteStartElement(context.NamespacePrefix + ".ClassificationTypes");
            foreach (var classificationType in context.Project.ClassificationTypes.OrderBy(o => o.Key))
            {
                context.Writer.WriteStartElement("ClassificationType");
                WriteAttribute(context, "Key", classificationType.Key);
                if (!string.IsNullOrEmpty(classificationType.Description))
                    WriteAttribute(context, "Description", classificationType.Description);

                var highlightingStyleConverter = new HighlightingStyleConverter();
                var defaultStyle = classificationType.DefaultStyle;
                // In V30 the style becomes a single DefaultStyle attribute in the comma form.
                // Otherwise it becomes a HighlightingStyle child element, wrapped in DefaultStyles
                // for V40. Import reads both forms, trying the attribute first.
                if (defaultStyle?.HasNonDefaultValue == true)
                {
                    var canUseDefaultStyle = context.Format == OutputFormat.V30 && highlightingStyleConverter.IsStyleSet(defaultStyle);
                    if (canUseDefaultStyle)
                    {
                        WriteAttribute(context, "DefaultStyle", highlightingStyleConverter.FormatStyle(defaultStyle));
                    }
                    else
                    {
                        // In the element form, each set property gets its own attribute.
                        // BackgroundSpansVirtualSpace appears only when true, and colors use their
                        // ToString text.
                        if (context.Format == OutputFormat.V40)
                            context.Writer.WriteStartElement("DefaultStyles");

                        context.Writer.WriteStartElement("HighlightingStyle");

                        if (defaultStyle.Foreground != null)
                            WriteAttribute(context, "Foreground", defaultStyle.Foreground.Value.ToString());
                        if (defaultStyle.Background != null)
                            WriteAttribute(context, "Background", defaultStyle.Background.Value.ToString());
                        if (defaultStyle.BackgroundSpansVirtualSpace)
                            WriteAttribute(context, "BackgroundSpansVirtualSpace", defaultStyle.BackgroundSpansVirtualSpace.ToString());
                        if (defaultStyle.Bold != null)
                            WriteAttribute(context, "Bold", defaultStyle.Bold.Value.ToString());
                        if (defaultStyle.Italic != null)
                            WriteAttribute(context, "Italic", defaultStyle.Italic.Value.ToString());

                        context.Writer.WriteEndElement();

                        if (context.Format == OutputFormat.V40)
                            context.Writer.WriteEndElement();
                    }
                }


                // The dark style uses the same two forms, but its element form carries only the
                // two colors. Bold, italic and the virtual-space flag reach the output only
                // through the attribute form.
                var darkStyle = classificationType.DarkStyle;
                if (darkStyle?.HasNonDefaultValue == true)
                {
                    var canUseDarkStyle = context.Format == OutputFormat.V30 && highlightingStyleConverter.IsStyleSet((HighlightingStyle)darkStyle);
                    if (canUseDarkStyle)
                    {
                        WriteAttribute(context, "DarkStyle", highlightingStyleConverter.FormatStyle((HighlightingStyle)darkStyle));
                    }
                    else
                    {
                        if (context.Format == OutputFormat.V40)
                            context.Writer.WriteStartElement("DarkStyles");
                        context.Writer.WriteStartElement("HighlightingStyle");

                        if (darkStyle.Foreground != null)
                            WriteAttribute(context, "Foreground", darkStyle.Foreground.Value.ToString());
                        if (darkStyle.Background != null)
                            WriteAttribute(context, "Background", darkStyle.Background.Value.ToString());

                        context.Writer.WriteEndElement();
                        if (context.Format == OutputFormat.V40)
                            context.Writer.WriteEndElement();
                    }
                }

                context.Writer.WriteEndElement();
            }

            context.Writer.WriteEndElement();
        }

        #endregion

        #region ExportLexer

        /// <summary>
        /// Mirrors ImportLexer: a dynamic lexer is written in either form, a programmatic lexer
        /// only for a full project, and any other lexer, or none, writes nothing.
        /// </summary>
        private void ExportLexer(SerializationContext context)
        {
            var dynamicLexer = context.Project.Lexer as DynamicLexer;
            if (dynamicLexer != null)
            {
                ExportDynamicLexer(context, dynamicLexer);
                return;
            }

            if (context.IsDefinitionOnly)
                return;

            var programmaticLexer = context.Project.Lexer as ProgrammaticLexer;
            if (programmaticLexer != null)
                ExportProgrammaticLexer(context, programmaticLexer);
        }

        #endregion

        #region ExportDynamicLexer

        private void ExportDynamicLexer(SerializationContext context, DynamicLexer lexer)
        {
            ILexer baseLexer = lexer;
            // In definition-only mode, the lexer's base-interface state and token lists are kept
            // so that missing ids can be filled in by key below. In the full project form both
            // stay null, and ids are written only when set.
            IList<LexicalStateBase> lexicalStates = context.IsDefinitionOnly ? baseLexer.LexicalStates : null;

            IList<TokenDeclarationBase> tokenDeclarations = context.IsDefinitionOnly ? baseLexer.TokenDeclarations : null;

            if (context.IncludeComments)
                context.Writer.WriteComment(" Lexer ");

            context.Writer.WriteStartElement(context.NamespacePrefix + ".Lexer");
            context.Writer.WriteStartElement("DynamicLexer");

            if (lexer.LexicalMacros.Count > 0)
            {
                context.Writer.WriteStartElement("LexicalMacros");
                foreach (var macro in lexer.LexicalMacros)
                {
                    context.Writer.WriteStartElement("LexicalMacro");
                    context.Writer.WriteAttributeString("Key", macro.Key);
                    context.Writer.WriteAttributeString("Pattern", macro.Pattern);
                    context.Writer.WriteEndElement();
                }

                context.Writer.WriteEndElement();
            }

            // States are written in list order, not sorted, each preceded by a comment naming its
            // key when comments are on.
            if (lexer.LexicalStates.Count > 0)
            {
                if (context.Format == OutputFormat.V40)
                    context.Writer.WriteStartElement("LexicalStates");

                foreach (var lexicalState in lexer.LexicalStates)
                {
                    var cachedLexicalState = lexicalState;

                    if (context.IncludeComments)
                        context.Writer.WriteComment(string.Format(" Lexical state: {0} ", cachedLexicalState.Key));

                    context.Writer.WriteStartElement("LexicalState");

                    // When the state's own Id is not zero or more, the definition form finds the
                    // first state in the base list with the same Key and writes that Id if it is
                    // zero or more.
                    if (cachedLexicalState.Id >= 0)
                        context.Writer.WriteAttributeString("Id", cachedLexicalState.Id.ToString());
                    else if (lexicalStates != null)
                    {
                        var id = lexicalStates.Where(ls => ls.Key == cachedLexicalState.Key).Select(ls => ls.Id).FirstOrDefault();
                        if (id >= 0)
                            context.Writer.WriteAttributeString("Id", id.ToString());
                    }

                    if (!string.IsNullOrEmpty(cachedLexicalState.Key))
                        context.Writer.WriteAttributeString("Key", cachedLexicalState.Key);
                    // Description is left out of definitions, matching import, which reads it only
                    // for full projects.
                    if (!context.IsDefinitionOnly && !string.IsNullOrEmpty(cachedLexicalState.Description))
                        context.Writer.WriteAttributeString("Description", cachedLexicalState.Description);

                    // Write the default token ID
                    if (cachedLexicalState.DefaultTokenId >= 0)
                        context.Writer.WriteAttributeString("DefaultTokenId", cachedLexicalState.DefaultTokenId.ToString());
                    else if (tokenDeclarations != null)
                    {
                        // With no usable DefaultTokenId, the definition form resolves
                        // DefaultTokenKey against the token declarations and writes the first
                        // match's Id. No match, or a null Id, writes nothing.
                        var defaultTokenDecl = tokenDeclarations.Where(td => td.Key == cachedLexicalState.DefaultTokenKey).FirstOrDefault();

                        if (defaultTokenDecl != null)
                        {
                            var id = defaultTokenDecl.Id;
                            if (id != null)
                                context.Writer.WriteAttributeString("DefaultTokenId", id.Value.ToString());
                        }
                    }

                    // Write the default token key, classification type key, and case sensitivity
                    if (!string.IsNullOrEmpty(cachedLexicalState.DefaultTokenKey))
                        context.Writer.WriteAttributeString("DefaultTokenKey", cachedLexicalState.DefaultTokenKey);
                    if (!string.IsNullOrEmpty(cachedLexicalState.DefaultClassificationTypeKey))
                        context.Writer.WriteAttributeString("DefaultClassificationTypeKey", cachedLexicalState.DefaultClassificationTypeKey);
                    if (cachedLexicalState.DefaultCaseSensitivity != CaseSensitivity.Sensitive)
                        context.Writer.WriteAttributeString("DefaultCaseSensitivity", cachedLexicalState.DefaultCaseSensitivity.ToString());

                    // The scope flag is written only when false, the non-default case that import
                    // looks for. Start, end and transition are each wrapped in an element named
                    // after the property, with the pattern group or transition inside.
                    if (cachedLexicalState.LexicalScopes.Count > 0)
                    {
                        context.Writer.WriteStartElement("LexicalScopes");
                        foreach (var lexicalScope in cachedLexicalState.LexicalScopes)
                        {
                            context.Writer.WriteStartElement("LexicalScope");
                            if (!lexicalScope.IsAncestorEndScopeCheckEnabled)
                                context.Writer.WriteAttributeString("IsAncestorEndScopeCheckEnabled", lexicalScope.IsAncestorEndScopeCheckEnabled.ToString());

                            if (lexicalScope.StartLexicalPatternGroup != null)
                            {
                                context.Writer.WriteStartElement("StartLexicalPatternGroup");
                                ExportDynamicLexicalPatternGroup(context, tokenDeclarations, lexicalScope.StartLexicalPatternGroup);
                                context.Writer.WriteEndElement();
                            }

                            if (lexicalScope.EndLexicalPatternGroup != null)
                            {
                                context.Writer.WriteStartElement("EndLexicalPatternGroup");
                                ExportDynamicLexicalPatternGroup(context, tokenDeclarations, lexicalScope.EndLexicalPatternGroup);
                                context.Writer.WriteEndElement();
                            }

                            if (lexicalScope.Transition != null)
                            {
                                context.Writer.WriteStartElement("Transition");
                                ExportLexicalStateTransition(context, tokenDeclarations, lexicalScope.Transition);
                                context.Writer.WriteEndElement();
                            }

                            context.Writer.WriteEndElement();
                        }
                        context.Writer.WriteEndElement();
                    }

                    if (cachedLexicalState.ChildLexicalStates.Count > 0)
                    {
                        context.Writer.WriteStartElement("ChildLexicalStates");
                        foreach (var childLexicalState in cachedLexicalState.ChildLexicalStates)
                        {
                            context.Writer.WriteStartElement("LexicalStateRef");
                            context.Writer.WriteAttributeString("Key", childLexicalState.Key);
                            context.Writer.WriteEndElement();
                        }

                        context.Writer.WriteEndElement();
                    }

                    // Pattern groups go straight under LexicalState in V30 and inside
                    // LexicalPatternGroups in V40; import accepts both layouts.
                    if (cachedLexicalState.LexicalPatternGroups.Count > 0)
                    {
                        if (context.Format == OutputFormat.V40)
                            context.Writer.WriteStartElement("LexicalPatternGroups");

                        foreach (var lexicalPatternGroup in cachedLexicalState.LexicalPatternGroups)
                            ExportDynamicLexicalPatternGroup(context, tokenDeclarations, lexicalPatternGroup);

                        if (context.Format == OutputFormat.V40)
                            context.Writer.WriteEndElement();
                    }

                    if (cachedLexicalState.Transition != null)
                    {
                        context.Writer.WriteStartElement("Transition");
                        ExportLexicalStateTransition(context, tokenDeclarations, cachedLexicalState.Transition);
                        context.Writer.WriteEndElement();
                    }

                    context.Writer.WriteEndElement();
                }

                if (context.Format == OutputFormat.V40)
                    context.Writer.WriteEndElement();
            }

            // These two calls close DynamicLexer and then the section element opened at the start
            // of the method.
            context.Writer.WriteEndElement();
            context.Writer.WriteEndElement();
        }

        #endregion

        #region ExportDynamicLexicalPatternGroup

        /// <summary>
        /// Writes one LexicalStatePattern or TokenPattern element; the element name carries the
        /// pattern type that ImportDynamicLexicalPatternGroup reads back. tokenDeclarations is
        /// non-null only in the definition form, where it is used to fill in a missing TokenId from
        /// TokenKey.
        /// </summary>
        private void ExportDynamicLexicalPatternGroup(SerializationContext context, IList<TokenDeclarationBase> tokenDeclarations, DynamicLexicalPatternGroup lexicalPatternGroup)
        {
            var cachedLexicalPatternGroup = lexicalPatternGroup;

            context.Writer.WriteStartElement((cachedLexicalPatternGroup.PatternType == DynamicLexicalPatternType.Explicit
                                               ? "LexicalState"
                                               : "Token") + "Pattern");

            if (!string.IsNullOrEmpty(cachedLexicalPatternGroup.Key))
                context.Writer.WriteAttributeString("Key", cachedLexicalPatternGroup.Key);

            // Write the token ID if non-zero
            if (cachedLexicalPatternGroup.TokenId > 0)
                context.Writer.WriteAttributeString("TokenId", cachedLexicalPatternGroup.TokenId.ToString());
            else if (tokenDeclarations != null)
            {
                // Only a TokenId above zero is written directly; otherwise the first declaration
                // with the same TokenKey supplies its Id, if that is not null. Unlike a state's
                // default token id, a TokenId of zero counts as unset here.
                var defaultTokenDecl = tokenDeclarations.Where(td => td.Key == cachedLexicalPatternGroup.TokenKey).FirstOrDefault();

                if (defaultTokenDecl != null)
                {
                    var id = defaultTokenDecl.Id;
                    if (id != null)
                        context.Writer.WriteAttributeString("TokenId", id.Value.ToString());
                }
            }

            if (!string.IsNullOrEmpty(cachedLexicalPatternGroup.TokenKey))
                context.Writer.WriteAttributeString("TokenKey", cachedLexicalPatternGroup.TokenKey);
            if (!string.IsNullOrEmpty(cachedLexicalPatternGroup.ClassificationTypeKey))
                context.Writer.WriteAttributeString("ClassificationTypeKey", cachedLexicalPatternGroup.ClassificationTypeKey);
            if (!string.IsNullOrEmpty(cachedLexicalPatternGroup.LookBehindPattern))
                context.Writer.WriteAttributeString("LookBehindPattern", cachedLexicalPatternGroup.LookBehindPattern);

            // If there's a single pattern definition, we'll simply write that out with the Pattern attribute
            if (cachedLexicalPatternGroup.Patterns.Count == 1)
                context.Writer.WriteAttributeString("Pattern", cachedLexicalPatternGroup.Patterns[0]);

            if (!string.IsNullOrEmpty(cachedLexicalPatternGroup.LookAheadPattern))
                context.Writer.WriteAttributeString("LookAheadPattern", cachedLexicalPatternGroup.LookAheadPattern);
            if (cachedLexicalPatternGroup.CaseSensitivity != null)
                context.Writer.WriteAttributeString("CaseSensitivity", cachedLexicalPatternGroup.CaseSensitivity.Value.ToString());

            // Example: a single pattern is written only as the Pattern attribute above, and no
            // patterns write nothing. Two or more become child elements, chosen by pattern type
            // and content.
            if (cachedLexicalPatternGroup.Patterns.Count > 1)
            {
                if (cachedLexicalPatternGroup.PatternType == DynamicLexicalPatternType.Explicit)
                {
                    // If pattern needs spaces preserved use separate elements for each
                    // pattern so indentation is preserved
                    var preserveIndentation = false;
                    foreach (var strPatternPart in cachedLexicalPatternGroup.Patterns)
                    {
                        // A space, tab, carriage return or line feed inside a pattern would be
                        // lost in a whitespace-separated region. One such pattern is therefore
                        // enough to switch the whole group to PatternToken elements.
                        if (strPatternPart.IndexOfAny(new[] {' ', '\t', '\r', '\n'}) != -1)
                        {
                            preserveIndentation = true;
                            break;
                        }
                    }

                    if (preserveIndentation)
                    {
                        foreach (var strPatternPart in cachedLexicalPatternGroup.Patterns)
                        {
                            context.Writer.WriteStartElement("PatternToken");
                            context.Writer.WriteAttributeString("Pattern", strPatternPart);
                            context.Writer.WriteEndElement();
                        }
                    }
                    else
                    {
                        // The region text starts and ends with a line feed and separates patterns
                        // with single spaces. The length counter covers pattern characters only,
                        // not separators; once it passes 80, a line feed is added and the count
                        // resets, so the next pattern starts its line without a leading space.
                        context.Writer.WriteStartElement("PatternRegion");
                        var sb = new StringBuilder();
                        int length = 0;
                        
                        if (cachedLexicalPatternGroup.Patterns.Count > 0)
                        {
                            sb.Append("\n");
                            foreach (var strPatternPart in cachedLexicalPatternGroup.Patterns)
                            {
                                if (length > 0)
                                    sb.Append(" ");
                                sb.Append(strPatternPart);
                                
                                length += strPatternPart.Length;
                                // Example: patterns of 50 and 40 characters take the counter to
                                // 50, then 90, so a line feed follows the second pattern and the
                                // third starts a new line.
                                if (length > 80)
                                {
                                    // Add extra line breaks to aid readability in the XML
                                    sb.Append("\n");
                                    length = 0;
                                }
                            }
                            sb.Append("\n");
                        }
                        context.Writer.WriteCData(sb.ToString());

                        context.Writer.WriteEndElement();
                    }
                }
                else
                {
                    // Regex patterns each get their own PatternElement, keeping any whitespace
                    // they contain.
                    foreach (var strPatternPart in cachedLexicalPatternGroup.Patterns)
                    {
                        context.Writer.WriteStartElement("PatternElement");
                        context.Writer.WriteAttributeString("Pattern", strPatternPart);
                        context.Writer.WriteEndElement();
                    }
                }
            }

            context.Writer.WriteEndElement();
        }

        #endregion

        #region ExportExampleText

        /// <summary>
        /// Skipped when the text is null or empty, in which case import leaves the project's
        /// example text unset. The text goes into a CDATA section, so markup characters in it need
        /// no escaping.
        /// </summary>
        private void ExportExampleText(SerializationContext context)
        {
            if (string.IsNullOrEmpty(context.Project.ExampleText))
                return;

            if (context.IncludeComments)
                context.Writer.WriteComment(" Example text ");

            context.Writer.WriteStartElement(context.NamespacePrefix + ".ExampleText");
            context.Writer.WriteCData(context.Project.ExampleText);
            context.Writer.WriteEndElement();
        }

        #endregion

        #region ExportLanguageDescription

        /// <summary>
        /// Opens the root element named by the form, in the form's namespace, and leaves it open
        /// while the sections write their children; it is closed last. Key and the output
        /// attributes are written whenever they are not null, even when empty.
        /// </summary>
        private void ExportLanguageDescription(SerializationContext context)
        {
            context.Writer.WriteStartElement(context.NamespacePrefix, context.LanguageNamespace);
            WriteAttribute(context, "Key", context.Project.LanguageKey);

            if (!string.IsNullOrEmpty(context.Project.LanguageDescription))
                WriteAttribute(context, "Description", context.Project.LanguageDescription);

            // Exclude output information for language definitions
            if (!context.IsDefinitionOnly)
            {
                // Formatted under the invariant culture, giving "True" or "False".
                WriteAttribute(context, "LanguageDefinitionOutputSaveEnabled", context.Project.OutputLanguageDefinition.ToString(CultureInfo.InvariantCulture));
                WriteAttribute(context, "OutputLanguageKey", context.Project.OutputLanguageKey);
                WriteAttribute(context, "OutputNamespaceName", context.Project.OutputNamespaceName);
                WriteAttribute(context, "OutputPath", context.Project.OutputPath);
                WriteAttribute(context, "OutputPlatformKind", context.Project.OutputPlatformKind.ToString());
            }
            if (!string.IsNullOrEmpty(context.Project.Creator))
                WriteAttribute(context, "Creator", context.Project.Creator);
            if (!string.IsNullOrEmpty(context.Project.Copyright))
                WriteAttribute(context, "Copyright", context.Project.Copyright);

            // Sections are written in the order import reads them; ExportColorPalettes writes the
            // classification types.
            ExportColorPalettes(context);
            ExportLexer(context);
            ExportLLParser(context);
            ExportAstNodes(context);
            ExportExampleText(context);

            context.Writer.WriteEndElement();
        }

        #endregion

        #region ExportLLParser

        /// <summary>
        /// Skipped for definitions, when there is no parser, when DebuggerAssemblyPath is empty, or
        /// when no file exists at that path at save time. A project saved while the assembly file
        /// is absent therefore loses its parser entry on the next load.
        /// </summary>
        private void ExportLLParser(SerializationContext context)
        {
            if (context.Project.LLParser == null)
                return;

            if (context.IsDefinitionOnly)
                return;

            var parser = context.Project.LLParser;
            if (string.IsNullOrEmpty(parser.DebuggerAssemblyPath) || !File.Exists(parser.DebuggerAssemblyPath))
                return;

            if (context.IncludeComments)
                context.Writer.WriteComment(" LL parser ");
            context.Writer.WriteStartElement(context.NamespacePrefix + ".LLParser");

            context.Writer.WriteStartElement("LLCodeGeneratedParser");
            context.Writer.WriteAttributeString("DebuggerAssemblyPath", parser.DebuggerAssemblyPath);

            context.Writer.WriteAttributeString("DebuggerParserTypeName", parser.DebuggerParserTypeName);
            context.Writer.WriteEndElement();

            context.Writer.WriteEndElement();
        }

        #endregion

        #region ExportLexicalStateTransition

        /// <summary>
        /// Writes the transition's child language reference and child scope. For the scope, only
        /// the ancestor check flag (when false) and the end pattern group are written, which is all
        /// that ImportLexicalStateTransition reads.
        /// </summary>
        private void ExportLexicalStateTransition(SerializationContext context, IList<TokenDeclarationBase> tokenDeclarations, LexicalStateTransition transition)
        {
            context.Writer.WriteStartElement("LexicalStateTransition");

            if (transition.ChildLanguage != null)
            {
                context.Writer.WriteStartElement("ChildLanguage");
                context.Writer.WriteStartElement("FileRef");

                if (!string.IsNullOrEmpty(transition.ChildLanguage.ManifestResourceStreamName))
                    context.Writer.WriteAttributeString("ManifestResourceStreamName", transition.ChildLanguage.ManifestResourceStreamName);
                if (!string.IsNullOrEmpty(transition.ChildLanguage.AssemblyName))
                    context.Writer.WriteAttributeString("AssemblyName", transition.ChildLanguage.AssemblyName);
                if (!string.IsNullOrEmpty(transition.ChildLanguage.FilePath))
                    context.Writer.WriteAttributeString("FilePath", transition.ChildLanguage.FilePath);

                context.Writer.WriteEndElement();
                context.Writer.WriteEndElement();
            }

            if (transition.ChildLexicalScope != null)
            {
                context.Writer.WriteStartElement("ChildLexicalScope");
                context.Writer.WriteStartElement("LexicalScope");
                var dynamicLexicalScope = transition.ChildLexicalScope;
                if (!dynamicLexicalScope.IsAncestorEndScopeCheckEnabled)
                    context.Writer.WriteAttributeString("IsAncestorEndScopeCheckEnabled", dynamicLexicalScope.IsAncestorEndScopeCheckEnabled.ToString());

                if (dynamicLexicalScope.EndLexicalPatternGroup != null)
                {
                    context.Writer.WriteStartElement("EndLexicalPatternGroup");
                    ExportDynamicLexicalPatternGroup(context, tokenDeclarations, dynamicLexicalScope.EndLexicalPatternGroup);
                    context.Writer.WriteEndElement();
                }


                context.Writer.WriteEndElement();
                context.Writer.WriteEndElement();
            }

            context.Writer.WriteEndElement();
        }

        #endregion

        #region ExportProgrammaticLexer

        /// <summary>
        /// Writes the programmatic lexer's states and token declarations in list order. IsMergable
        /// is always written, Id only when not null, and Key unconditionally.
        /// </summary>
        private void ExportProgrammaticLexer(SerializationContext context, ProgrammaticLexer lexer)
        {
            if (context.IncludeComments)
                context.Writer.WriteComment(" Lexer ");
            context.Writer.WriteStartElement(context.NamespacePrefix + ".Lexer");
            context.Writer.WriteStartElement("ProgrammaticLexer");
            context.Writer.WriteAttributeString("IsMergable", lexer.IsMergable.ToString());

            if (lexer.LexicalStates.Count > 0)
            {
                context.Writer.WriteStartElement("LexicalStates");
                foreach (var lexicalState in lexer.LexicalStates)
                {
                    context.Writer.WriteStartElement("LexicalState");
                    if (lexicalState.Id != null)
                        context.Writer.WriteAttributeString("Id", lexicalState.Id.ToString());
                    context.Writer.WriteAttributeString("Key", lexicalState.Key);

                    if (!string.IsNullOrEmpty(lexicalState.Description))
                        context.Writer.WriteAttributeString("Description", lexicalState.Description);

                    context.Writer.WriteEndElement();
                }

                context.Writer.WriteEndElement();
            }

            if (lexer.TokenDeclarations.Count > 0)
            {
                context.Writer.WriteStartElement("TokenDeclarations");
                foreach (var tokenDeclaration in lexer.TokenDeclarations)
                {
                    context.Writer.WriteStartElement("TokenDeclaration");
                    if (tokenDeclaration.Id != null)
                        context.Writer.WriteAttributeString("Id", tokenDeclaration.Id.ToString());
                    context.Writer.WriteAttributeString("Key", tokenDeclaration.Key);

                    if (!string.IsNullOrEmpty(tokenDeclaration.ClassificationTypeKey))
                        context.Writer.WriteAttributeString("ClassificationTypeKey", tokenDeclaration.ClassificationTypeKey);
                    if (!string.IsNullOrEmpty(tokenDeclaration.Description))
                        context.Writer.WriteAttributeString("Description", tokenDeclaration.Description);

                    context.Writer.WriteEndElement();
                }

                context.Writer.WriteEndElement();
            }

            context.Writer.WriteEndElement();
            context.Writer.WriteEndElement();
        }

        #endregion

        #region WriteStartElement Methods

        /// <summary>
        /// Skips only null; an empty string is still written as an empty attribute.
        /// </summary>
        private void WriteAttribute(SerializationContext context, string name, string value)
        {
            if (value == null)
                return;
            context.Writer.WriteAttributeString(name, value);
        }

        private void WriteHeaderComment(SerializationContext context)
        {
            var sb = new StringBuilder();
            sb.AppendLine();
            sb.AppendLine();

            if (context.IsDefinitionOnly)
                sb.AppendLine("    Language Definition");
            else
                sb.AppendLine("    Language Project");

            sb.AppendLine("    Generated by the language designer.");
            sb.AppendLine("    Use the language designer to edit this file.");
            sb.AppendLine();

            var hasCredits = false;
            if (!string.IsNullOrEmpty(context.Project.Creator))
            {
                sb.AppendFormat("    {0} created by {1}", string.IsNullOrEmpty(context.Project.LanguageDescription) ? context.Project.LanguageKey : context.Project.LanguageDescription, context.Project.Creator);
                sb.AppendLine();
                hasCredits = true;
            }

            if (!string.IsNullOrEmpty(context.Project.Copyright))
            {
                sb.AppendLine("    Copyright " + context.Project.Copyright);
                hasCredits = true;
            }

            if (hasCredits)
                sb.AppendLine();

            // The raw newlines put the comment on its own line between the XML declaration and the
            // root element.
            context.Writer.WriteRaw(Environment.NewLine);
            context.Writer.WriteComment(sb.ToString());
            context.Writer.WriteRaw(Environment.NewLine);
        }

        /// <summary>
        /// Each save through this method uses V30 with comments and tab indentation, so styles
        /// become compact attributes and no V40 wrappers appear. The writer is flushed but not
        /// closed, which leaves the stream open for the caller. WriteEndDocument closes any
        /// elements still open.
        /// </summary>
        private void SaveLanguageProject(Stream stream, LanguageProject project, bool exportLanguageDefinition)
        {
            if (stream == null)
                throw new ArgumentNullException("stream");
            if (project == null)
                throw new ArgumentNullException("project");

            var context = new SerializationContext();
            context.Project = project;
            context.IncludeComments = true;
            context.IsDefinitionOnly = exportLanguageDefinition;
            context.Format = OutputFormat.V30;
            context.Writer = XmlWriter.Create(stream, new XmlWriterSettings() { Indent = true, IndentChars = "\t" });

            context.Writer.WriteStartDocument();
            WriteHeaderComment(context);
            ExportLanguageDescription(context);
            context.Writer.WriteEndDocument();
            // This flush pushes buffered output into the stream before SaveToFile or SaveToString
            // goes on to flush, read or close it.
            context.Writer.Flush();
        }

        #endregion

        //
        // PUBLIC
        //

        #region ImportFromFile

        /// <summary>
        /// Imports the <see cref="LanguageProject"/> from the specified file.
        /// </summary>
        /// <param name="path">The path to the file that should be imported.</param>
        /// <returns>The simplified <see cref="LanguageProject"/> imported from the file.</returns>
        public LanguageProject ImportFromFile(string path)
        {
            if (path == null)
                throw new ArgumentNullException("path");

            // Hands the opened file to XmlLanguageProjectLoader rather than to this class's own
            // reader. FileMode.Open throws if the file does not exist, and the stream is closed
            // whether loading returns or throws.
            using (FileStream stream = new FileStream(path, FileMode.Open))
                return new XmlLanguageProjectLoader().LoadProjectFromStream(stream);
        }

        #endregion

        #region LoadFromFile

        /// <summary>
        /// Loads the language project from the specified file.
        /// </summary>
        /// <param name="path">The path to the file that should be loaded.</param>
        /// <returns>The project loaded from the file.</returns>
        public LanguageProject LoadFromFile(string path)
        {
            if (path == null)
                throw new ArgumentNullException("path");

            // Goes through LoadLanguageProject, which accepts both the project and definition
            // forms as well as the namespace-less LanguageProject root.
            using (FileStream stream = new FileStream(path, FileMode.Open))
                return LoadLanguageProject(stream);
        }

        #endregion

        #region SaveToFile

        /// <summary>
        /// Saves the specified project to a file specified by the given path.
        /// </summary>
        /// <param name="project">The <see cref="LanguageProject"/> to save.</param>
        /// <param name="path">The path to the file to save.</param>
        /// <param name="exportLanguageDefinition">Indicates whether to save only the language definition instead of the full project.</param>
        public void SaveToFile(LanguageProject project, string path, bool exportLanguageDefinition)
        {
            if (project == null)
                throw new ArgumentNullException("project");
            if (string.IsNullOrEmpty(path))
                throw new ArgumentNullException("path");

            // File.Create replaces any existing file, so a failure while writing leaves a partial
            // or empty file behind. An empty path is rejected with ArgumentNullException, just
            // like a null one.
            using (Stream stream = File.Create(path))
            {
                SaveLanguageProject(stream, project, exportLanguageDefinition);
                stream.Flush();
            }
        }

        #endregion

        #region SaveToString

        /// <summary>
        /// Saves the specified project to a string.
        /// </summary>
        /// <param name="project">The <see cref="LanguageProject"/> to save.</param>
        /// <param name="exportLanguageDefinition">Indicates whether to save only the language definition instead of the full project.</param>
        /// <returns>A string containing the generated XML.</returns>
        public string SaveToString(LanguageProject project, bool exportLanguageDefinition)
        {
            if (project == null)
                throw new ArgumentNullException("project");

            string result;
            // The XML is written to memory, the position is rewound to the start, and a
            // StreamReader decodes the bytes. If the writer emitted a byte order mark, the
            // reader's encoding detection consumes it instead of returning it in the string.
            using (MemoryStream memoryStream = new MemoryStream())
            {
                SaveLanguageProject(memoryStream, project, exportLanguageDefinition);
                memoryStream.Flush();
                memoryStream.Position = 0;
                result = new StreamReader(memoryStream).ReadToEnd();
            }

            return result;
        }

        #endregion

		/// <summary>
		/// Splits a string into its component tokens.
		/// </summary>
		/// <param name="strValue">The string to parse.</param>
		/// <returns>An array of the tokens contained in the string that were delimited by whitespace characters.</returns>
		internal static string[] SplitWhitespace(string strValue)
		{
			// Splits on space, tab, line feed and carriage return only; runs of separators produce
			// no empty tokens. Example: " a\tb  c\n" gives "a", "b" and "c". An empty string gives
			// an empty array.
			var result = new List<string>();
						
			var current = string.Empty;
        	for (var i = 0; i < strValue.Length; i++)
			{
				var ch = strValue[i];
				switch (ch)
				{
					#region Parse whitespace

					case ' ':
					case '\t':
					case '\n':
					case '\r':
						// A separator ends the current token only if it holds characters, which is
						// how repeated whitespace is collapsed.
						if (current.Length > 0)
							result.Add(current);
						current = string.Empty;
						break;
						
					#endregion
					
					default:
						// Any character other than the four separators, including other Unicode
						// whitespace, stays part of the token.
						current += ch.ToString();
						break;
				}
			}
			
			// Add the last token if still accumulating
			if (current.Length > 0)
				result.Add(current);
			
			// Return the tokens as an array
			return result.ToArray();
		}
    }
}
