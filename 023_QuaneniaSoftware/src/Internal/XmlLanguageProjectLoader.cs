/*
 * Reads a language project from an XML stream or file and builds a LanguageProject whose lexer is
 * a DynamicLexer. LoadProjectCore parses the XML, then runs the metadata, classification type,
 * macro, lexical state and example text loaders in that order, each reading the root and project
 * from a shared LoadContext. The namespaceName field is reset on every load from the root's
 * namespace and read by all loaders, so element lookups match either unqualified documents or
 * documents in the project namespace. Keys read from attributes have type suffixes such as
 * "LexicalState" or "TokenDeclaration" trimmed, and pattern groups are built by CreatePatternGroup
 * for both scopes and plain state patterns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using QuaneniaSoftware.Text;
using DynamicLexicalPatternType = QuaneniaSoftware.Text.Lexing.Implementation.DynamicLexicalPatternType;
using QuaneniaSoftware.Text.LanguageSerialization;
namespace QuaneniaSoftware.Internal
{
  internal class XmlLanguageProjectLoader
  {
    /// <summary>
    /// Removes the suffix once if the value ends with it, for example "KeywordClassificationType"
    /// with suffix "ClassificationType" gives "Keyword", and a value equal to the suffix gives an
    /// empty string. Null or empty values come back unchanged.
    /// </summary>
    private string TrimSuffix(string value, string suffix)
    {
      if (!string.IsNullOrEmpty(value))
      {
        if (value.EndsWith(suffix))
        {
          value = value.Substring(0, value.Length - suffix.Length);
        }
      }

      return value;
    }

    private string TrimMacroSuffix(string value)
    {
      return this.TrimSuffix(value, "LexicalMacro");
    }

    /// <summary>
    /// Acts on text already decoded by the XML parser, so an attribute written as "&amp;amp;amp;"
    /// arrives as "&amp;amp;" and ends as "&amp;". A null value is passed through.
    /// </summary>
    private string UnescapeAmpersands(string value)
    {
      if (value != null)
      {
        value = value.Replace("&amp;", "&");
      }

      return value;
    }

    private string TrimStateSuffix(string value)
    {
      return this.TrimSuffix(value, "LexicalState");
    }

    private string TrimClassificationTypeSuffix(string value)
    {
      return this.TrimSuffix(value, "ClassificationType");
    }

    private string TrimTokenSuffix(string value)
    {
      return this.TrimSuffix(value, "TokenDeclaration");
    }

    private LanguageProject LoadProjectCore(Stream stream)
    {
      if (stream == null)
      {
        throw new ArgumentNullException("stream");
      }

      XmlLanguageProjectLoader.LoadContext context = new XmlLanguageProjectLoader.LoadContext();
      // Setting XmlResolver to null stops the reader from resolving external resources such as
      // DTDs while the document loads.
      context.SetRoot(XDocument.Load(new XmlTextReader(stream) { XmlResolver = null }).Root);
      context.SetProject(new LanguageProject());
      context.GetProject().LanguageKey = XmlExtensions.GetAttributeValue(context.GetRoot(), "Key");
      context.GetProject().Lexer = new DynamicLexer();
      // The namespace is chosen once per load and stored in the instance field read by every
      // loader; any non-empty root namespace maps to the fixed project namespace, not to the
      // root's own namespace.
      if (string.IsNullOrEmpty(context.GetRoot().Name.NamespaceName))
      {
        this.namespaceName = string.Empty;
      }
      else
      {
        this.namespaceName = "http://www.quaneniasoftware.com/2009/06/Text.LanguageProject";
      }

      this.LoadProjectMetadata(context);
      this.LoadClassificationTypes(context);
      this.LoadLexicalMacros(context);
      this.LoadLexicalStates(context);
      this.LoadExampleText(context);
      return context.GetProject();
    }

    private void LoadExampleText(XmlLanguageProjectLoader.LoadContext context)
    {
      // XElement.Value joins all descendant text, so markup inside ExampleText is flattened to its
      // text.
      XElement exampleTextElement = context.GetRoot().Element(XName.Get("ExampleText", this.namespaceName));
      if (exampleTextElement != null)
      {
        context.GetProject().ExampleText = exampleTextElement.Value;
      }
    }

    private void LoadLexicalMacros(XmlLanguageProjectLoader.LoadContext context)
    {
      DynamicLexer lexer = context.GetProject().Lexer as DynamicLexer;
      if (lexer == null)
      {
        return;
      }

      XElement macrosElement = context.GetRoot().Element(XName.Get("LexicalMacros", this.namespaceName));
      if (macrosElement != null)
      {
        foreach (XElement macroElement in macrosElement.Elements(XName.Get("LexicalMacro", this.namespaceName)))
        {
          string key = this.TrimMacroSuffix(XmlExtensions.GetAttributeValue(macroElement, "Key"));
          string pattern = XmlExtensions.GetAttributeValue(macroElement, "Value");
          // A macro needs both a key and a pattern; a Key of exactly "LexicalMacro" trims to an
          // empty string and is skipped too.
          if (string.IsNullOrEmpty(key) || string.IsNullOrEmpty(pattern))
          {
            continue;
          }

          DynamicLexicalMacro macro = new DynamicLexicalMacro { Key = key, Pattern = pattern };
          lexer.LexicalMacros.Add(macro);
        }
      }
    }

    /// <summary>
    /// Returns null for any element other than RegularExpressionPattern or PlainTextPattern, and
    /// callers use that to skip unknown children. Patterns are added in document order: the
    /// PatternText attribute first, then the child elements.
    /// </summary>
    private DynamicLexicalPatternGroup CreatePatternGroup(XmlLanguageProjectLoader.LoadContext context, XElement element)
    {
      DynamicLexicalPatternGroup patternGroup = new DynamicLexicalPatternGroup();
      string localName = element.Name.LocalName;
      if (!(localName == "RegularExpressionPattern"))
      {
        if (!(localName == "PlainTextPattern"))
        {
          return null;
        }

        patternGroup.PatternType = DynamicLexicalPatternType.Explicit;
      }
      else
      {
        patternGroup.PatternType = DynamicLexicalPatternType.Regex;
      }

      patternGroup.Key = XmlExtensions.GetAttributeValue(element, "Key");
      patternGroup.TokenId = XmlExtensions.GetNullableIntAttribute(element, "TokenId");
      patternGroup.TokenKey = this.TrimTokenSuffix(XmlExtensions.GetAttributeValue(element, "TokenKey"));
      patternGroup.ClassificationTypeKey = this.TrimClassificationTypeSuffix(XmlExtensions.GetAttributeValue(element, "ClassificationType"));
      patternGroup.LookBehindPattern = this.UnescapeAmpersands(XmlExtensions.GetAttributeValue(element, "LookBehindPattern"));
      patternGroup.LookAheadPattern = this.UnescapeAmpersands(XmlExtensions.GetAttributeValue(element, "LookAheadPattern"));
      // CaseSensitivity stays null unless the attribute gives a value other than Sensitive, so the
      // default case is stored as unset rather than explicit.
      CaseSensitivity caseSensitivity = XmlExtensions.GetEnumAttribute<CaseSensitivity>(element, "CaseSensitivity", CaseSensitivity.Sensitive);
      if (caseSensitivity != CaseSensitivity.Sensitive)
      {
        patternGroup.CaseSensitivity = new CaseSensitivity?(caseSensitivity);
      }

      string patternText = XmlExtensions.GetAttributeValue(element, "PatternText");
      // Only plain-text patterns get the ampersand unescape; regex pattern text is kept as read.
      if (patternGroup.PatternType == DynamicLexicalPatternType.Explicit)
      {
        patternText = this.UnescapeAmpersands(patternText);
      }

      if (patternText != null)
      {
        patternGroup.Patterns.Add(patternText);
      }

      // Pattern children add their Value as is, a Patterns child is split on whitespace into one
      // pattern per word, and PlainTextPattern children are unescaped; any other child name is
      // ignored.
      foreach (XElement childElement in element.Elements())
      {
        localName = childElement.Name.LocalName;
        string[] patterns;
        if (!(localName == "Pattern"))
        {
          if (!(localName == "Patterns"))
          {
            if (localName == "PlainTextPattern")
            {
              patternText = this.UnescapeAmpersands(XmlExtensions.GetAttributeValue(childElement, "Value"));
              if (patternText != null)
              {
                patternGroup.Patterns.Add(patternText);
              }
            }
          }
          else
          {
            patterns = LanguageProjectSerializer.SplitWhitespace(childElement.Value);
            if (patterns != null && patterns.Length != 0)
            {
              foreach (string item in patterns)
              {
                patternGroup.Patterns.Add(item);
              }
            }
          }
        }
        else
        {
          patternText = XmlExtensions.GetAttributeValue(childElement, "Value");
          if (patternText == null)
          {
            continue;
          }

          patternGroup.Patterns.Add(patternText);
        }
      }

      return patternGroup;
    }

    private void LoadProjectMetadata(XmlLanguageProjectLoader.LoadContext context)
    {
      XElement metadataElement = context.GetRoot().Element(XName.Get("ProjectMetadata", this.namespaceName));
      if (metadataElement == null)
      {
        return;
      }

      foreach (XElement itemElement in metadataElement.Elements(XName.Get("Item", this.namespaceName)))
      {
        string key = XmlExtensions.GetAttributeValue(itemElement, "Key");
        if (!(key == "Creator"))
        {
          if (!(key == "Copyright"))
          {
            continue;
          }

          context.GetProject().Copyright = XmlExtensions.GetAttributeValue(itemElement, "Value");
        }
        else
        {
          context.GetProject().Creator = XmlExtensions.GetAttributeValue(itemElement, "Value");
        }
      }
    }

    /// <summary>
    /// For each LexicalState it builds a state with default token and classification keys, then
    /// adds scopes, pattern groups and child state references before adding the state to the lexer,
    /// so the lexer receives states in document order.
    /// </summary>
    private void LoadLexicalStates(XmlLanguageProjectLoader.LoadContext context)
    {
      DynamicLexer lexer = context.GetProject().Lexer as DynamicLexer;
      if (lexer == null)
      {
        return;
      }

      XElement statesElement = context.GetRoot().Element(XName.Get("LexicalStates", this.namespaceName));
      if (statesElement == null)
      {
        return;
      }

      foreach (XElement stateElement in statesElement.Elements(XName.Get("LexicalState", this.namespaceName)))
      {
        string key = this.TrimStateSuffix(XmlExtensions.GetAttributeValue(stateElement, "Key"));
        string defaultTokenKey = this.TrimTokenSuffix(XmlExtensions.GetAttributeValue(stateElement, "TokenKey"));
        string defaultClassificationTypeKey = this.TrimClassificationTypeSuffix(XmlExtensions.GetAttributeValue(stateElement, "ClassificationType"));
        int? defaultTokenId = XmlExtensions.GetNullableIntAttribute(stateElement, "TokenId");
        int? id = XmlExtensions.GetNullableIntAttribute(stateElement, "Id");
        DynamicLexicalState state = new DynamicLexicalState
        {
          Id = id,
          Key = key,
          DefaultTokenId = defaultTokenId,
          DefaultTokenKey = defaultTokenKey,
          DefaultClassificationTypeKey = defaultClassificationTypeKey
        };

        XElement scopesElement = stateElement.Element(XName.Get("LexicalScopes", this.namespaceName));
        if (scopesElement != null)
        {
          foreach (XElement scopeElement in scopesElement.Elements(XName.Get("LexicalScope", this.namespaceName)))
          {
            DynamicLexicalScope scope = new DynamicLexicalScope();
            // The scope's own setting is only overwritten when the attribute is present.
            bool? isAncestorEndScopeCheckEnabled = XmlExtensions.GetNullableBooleanAttribute(scopeElement, "IsAncestorEndScopeCheckEnabled");
            if (isAncestorEndScopeCheckEnabled != null)
            {
              scope.IsAncestorEndScopeCheckEnabled = isAncestorEndScopeCheckEnabled.Value;
            }

            foreach (XElement patternElement in scopeElement.Elements())
            {
              string localName = patternElement.Name.LocalName;
              if (localName == "RegularExpressionPattern" || localName == "PlainTextPattern")
              {
                DynamicLexicalPatternGroup patternGroup = this.CreatePatternGroup(context, patternElement);
                // Any PatternType other than "Start", including a missing one, makes the group the
                // end pattern; with several groups of one kind, the last one replaces the earlier
                // ones.
                if (!(XmlExtensions.GetAttributeValue(patternElement, "PatternType") == "Start"))
                {
                  scope.EndLexicalPatternGroup = patternGroup;
                }
                else
                {
                  scope.StartLexicalPatternGroup = patternGroup;
                }
              }
            }

            state.LexicalScopes.Add(scope);
          }
        }

        XElement patternsElement = stateElement.Element(XName.Get("LexicalPatterns", this.namespaceName));
        if (patternsElement != null)
        {
          foreach (XElement patternElement in patternsElement.Elements())
          {
            DynamicLexicalPatternGroup patternGroup = this.CreatePatternGroup(context, patternElement);
            // Children other than the two pattern element names give null and are left out.
            if (patternGroup == null)
            {
              continue;
            }

            state.LexicalPatternGroups.Add(patternGroup);
          }
        }

        XElement childStatesElement = stateElement.Element(XName.Get("ChildLexicalStates", this.namespaceName));
        if (childStatesElement != null)
        {
          foreach (XElement childStateElement in childStatesElement.Elements(XName.Get("LexicalStateRef", this.namespaceName)))
          {
            // Child references store only the trimmed key, so the referenced state does not have
            // to be loaded yet; empty keys are dropped.
            key = this.TrimStateSuffix(XmlExtensions.GetAttributeValue(childStateElement, "Key"));
            if (string.IsNullOrEmpty(key))
            {
              continue;
            }

            state.ChildLexicalStates.Add(new DynamicLexicalStateRef { Key = key });
          }
        }

        lexer.LexicalStates.Add(state);
      }
    }

    private void LoadClassificationTypes(XmlLanguageProjectLoader.LoadContext context)
    {
      XElement typesElement = context.GetRoot().Element(XName.Get("ClassificationTypes", this.namespaceName));
      if (typesElement == null)
      {
        return;
      }

      // Classification keys are trimmed of their suffix so they match the trimmed
      // ClassificationType keys stored on states and pattern groups.
      using (IEnumerator<XElement> enumerator = typesElement.Elements(XName.Get("ClassificationType", this.namespaceName)).GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          XElement typeElement = enumerator.Current;
          ClassificationType classificationType = new ClassificationType();
          classificationType.Key = this.TrimClassificationTypeSuffix((string)typeElement.Attribute("Key"));
          classificationType.Description = (string)typeElement.Attribute("Description");
          HighlightingStyle highlightingStyle = new HighlightingStyle();
          classificationType.DefaultStyle = highlightingStyle;
          XAttribute backgroundAttribute = typeElement.Attribute("BackgroundColor");
          // A BackgroundColor of "Transparent" or no attribute at all leaves Background unset
          // instead of storing a color.
          bool hasBackground = backgroundAttribute != null && backgroundAttribute.Value != "Transparent";
          highlightingStyle.Foreground = XmlExtensions.GetNullableColorAttribute(typeElement, "ForegroundColor");
          if (hasBackground)
          {
            highlightingStyle.Background = XmlExtensions.GetNullableColorAttribute(typeElement, "BackgroundColor");
          }

          highlightingStyle.Bold = XmlExtensions.GetNullableBooleanAttribute(typeElement, "IsBold");
          // False bold and italic flags are stored as null, so only true is kept; IsBold="false"
          // ends unspecified.
          if (highlightingStyle.Bold == false)
          {
            highlightingStyle.Bold = null;
          }

          highlightingStyle.Italic = XmlExtensions.GetNullableBooleanAttribute(typeElement, "IsItalic");
          if (highlightingStyle.Italic == false)
          {
            highlightingStyle.Italic = null;
          }

          context.GetProject().ClassificationTypes.Add(classificationType);
        }
      }
    }

    public LanguageProject LoadProjectFromFile(string filename)
    {
      if (filename == null)
      {
        throw new ArgumentNullException("filename");
      }

      LanguageProject result;
      // The file is opened read-only and disposed after loading even if parsing throws;
      // FileMode.Open throws if the file does not exist.
      using (FileStream fileStream = new FileStream(filename, FileMode.Open, FileAccess.Read))
      {
        result = this.LoadProjectFromStream(fileStream);
      }

      return result;
    }

    public LanguageProject LoadProjectFromStream(Stream stream)
    {
      if (stream == null)
      {
        throw new ArgumentNullException("stream");
      }

      return this.LoadProjectCore(stream);
    }

    public XmlLanguageProjectLoader()
    {
      // The project namespace set here is replaced on every load by LoadProjectCore according to
      // the document root.
      this.namespaceName = "http://www.quaneniasoftware.com/2009/06/Text.LanguageProject";
    }

    private string namespaceName;

    /// <summary>
    /// Carries the parsed root element and the project being built between the loader methods; each
    /// LoadProjectCore call creates a new one.
    /// </summary>
    private class LoadContext
    {
      public XElement GetRoot()
      {
        return this.root;
      }

      public void SetRoot(XElement root)
      {
        this.root = root;
      }

      public LanguageProject GetProject()
      {
        return this.project;
      }

      public void SetProject(LanguageProject project)
      {
        this.project = project;
      }

      private XElement root;

      private LanguageProject project;
    }
  }
}
