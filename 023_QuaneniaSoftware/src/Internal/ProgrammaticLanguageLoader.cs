/*
 * Builds a LanguageProject from an XElement that describes style types, lexical states and
 * token-to-style preferences, with a ProgrammaticLexer as its lexer. Load passes the element to
 * LoadCore, which fills a ParseState with the root and a new project, copies root attributes, then
 * runs three section loaders in a fixed order. Each loader reads the root and project through the
 * shared ParseState and appends to the project or its lexer. A missing section or inner element
 * makes its loader return quietly, so partial documents still give a project.
 */
using System;
using System.Xml.Linq;
using QuaneniaSoftware.Text;
using QuaneniaSoftware.Text.LanguageSerialization;
namespace QuaneniaSoftware.Internal
{
  internal class ProgrammaticLanguageLoader
  {
    /// <summary>
    /// Creates the ProgrammaticLexer before any section loader runs, because LoadLexicalStates and
    /// LoadTokenDeclarations cast project.Lexer to ProgrammaticLexer and add to its collections;
    /// assigning a lexer of another type or assigning it later would make those casts fail.
    /// </summary>
    private LanguageProject LoadCore(XElement document)
    {
      if (document == null)
      {
        throw new ArgumentNullException("document");
      }

      ProgrammaticLanguageLoader.ParseState state = new ProgrammaticLanguageLoader.ParseState();
      state.SetRoot(document);
      state.SetProject(new LanguageProject());
      state.GetProject().LanguageKey = XmlExtensions.GetAttributeValue(state.GetRoot(), "LanguageKey");
      state.GetProject().LanguageDescription = XmlExtensions.GetAttributeValue(state.GetRoot(), "LanguageDescription");
      // Set to true for every project built here, whatever the input contains.
      state.GetProject().OutputLanguageDefinition = true;
      state.GetProject().OutputLanguageKey = XmlExtensions.GetAttributeValue(state.GetRoot(), "OutputLanguageKey");
      state.GetProject().OutputNamespaceName = XmlExtensions.GetAttributeValue(state.GetRoot(), "OutputNamespaceName");
      state.GetProject().Lexer = new ProgrammaticLexer();
      this.LoadClassificationTypes(state);
      this.LoadLexicalStates(state);
      this.LoadTokenDeclarations(state);
      return state.GetProject();
    }

    private void LoadClassificationTypes(ProgrammaticLanguageLoader.ParseState state)
    {
      XElement categoriesElement = state.GetRoot().Element(XName.Get("StyleCategories", ""));
      if (categoriesElement == null)
      {
        return;
      }

      // Element returns only the first StyleCategory child, so StyleType entries under later
      // StyleCategory siblings are not read.
      XElement categoryElement = categoriesElement.Element(XName.Get("StyleCategory", ""));
      if (categoryElement == null)
      {
        return;
      }

      foreach (XElement styleTypeElement in categoryElement.Elements(XName.Get("StyleType", "")))
      {
        ClassificationType classificationType = new ClassificationType();
        classificationType.Key = XmlExtensions.GetAttributeValue(styleTypeElement, "Key");
        classificationType.Description = XmlExtensions.GetAttributeValue(styleTypeElement, "DisplayName");
        HighlightingStyle highlightingStyle = new HighlightingStyle();
        classificationType.DefaultStyle = highlightingStyle;
        highlightingStyle.Foreground = XmlExtensions.GetNullableColorAttribute(styleTypeElement, "Foreground");
        highlightingStyle.Bold = XmlExtensions.GetNullableBooleanAttribute(styleTypeElement, "IsBold");
        // Only a true flag is kept, and false becomes null so the style leaves boldness
        // unspecified; for example IsBold="false" ends as null while IsBold="true" stays true.
        // Italic below follows the same rule.
        if (highlightingStyle.Bold == false)
        {
          highlightingStyle.Bold = null;
        }

        highlightingStyle.Italic = XmlExtensions.GetNullableBooleanAttribute(styleTypeElement, "IsItalic");
        if (highlightingStyle.Italic == false)
        {
          highlightingStyle.Italic = null;
        }

        state.GetProject().ClassificationTypes.Add(classificationType);
      }
    }

    private void LoadLexicalStates(ProgrammaticLanguageLoader.ParseState state)
    {
      XElement grammarElement = state.GetRoot().Element(XName.Get("StateGrammar", ""));
      if (grammarElement == null)
      {
        return;
      }

      // States are taken from the first StyleCategory child of StateGrammar, not from StateGrammar
      // itself.
      XElement statesElement = grammarElement.Element(XName.Get("StyleCategory", ""));
      if (statesElement == null)
      {
        return;
      }

      ProgrammaticLexer programmaticLexer = (ProgrammaticLexer)state.GetProject().Lexer;
      foreach (XElement stateElement in statesElement.Elements(XName.Get("StateGrammarState", "")))
      {
        // Each StateGrammarState becomes a state with only a key and description; no patterns or
        // child states are attached here.
        ProgrammaticLexicalState programmaticLexicalState = new ProgrammaticLexicalState
        {
          Key = XmlExtensions.GetAttributeValue(stateElement, "Key"),
          Description = XmlExtensions.GetAttributeValue(stateElement, "DisplayName")
        };
        programmaticLexer.LexicalStates.Add(programmaticLexicalState);
      }
    }

    private void LoadTokenDeclarations(ProgrammaticLanguageLoader.ParseState state)
    {
      XElement preferencesElement = state.GetRoot().Element(XName.Get("TokenClassificationTypePreferenceCollection", ""));
      if (preferencesElement == null)
      {
        return;
      }

      XElement mappingElement = preferencesElement.Element(XName.Get("StyleCategory", ""));
      if (mappingElement == null)
      {
        return;
      }

      ProgrammaticLexer programmaticLexer = (ProgrammaticLexer)state.GetProject().Lexer;
      foreach (XElement preferenceElement in mappingElement.Elements(XName.Get("TokenClassificationTypePreference", "")))
      {
        // StyleTypeName ties the token to a classification type by key, meant to match a Key
        // loaded in LoadClassificationTypes, but nothing here checks that such a type exists.
        ProgrammaticTokenDeclaration programmaticTokenDeclaration = new ProgrammaticTokenDeclaration
        {
          ClassificationTypeKey = XmlExtensions.GetAttributeValue(preferenceElement, "StyleTypeName"),
          Key = XmlExtensions.GetAttributeValue(preferenceElement, "Key"),
          Description = XmlExtensions.GetAttributeValue(preferenceElement, "DisplayName")
        };
        programmaticLexer.TokenDeclarations.Add(programmaticTokenDeclaration);
      }
    }

    public LanguageProject Load(XElement document)
    {
      return this.LoadCore(document);
    }

    public ProgrammaticLanguageLoader()
    {
    }

    /// <summary>
    /// Holds the root element and the project being filled, so the loaders share them without
    /// parameters; LoadCore creates a new one per call, so repeated Load calls never share a
    /// project.
    /// </summary>
    private class ParseState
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
