/*
 * Builds CodeDOM type declarations for the parts of a generated language implementation from a
 * LanguageProject, and renders them to source text. Each Create method checks the project, starts
 * its own TypeReferenceBuilder, fills a GeneratedTypeDeclaration with fields, properties, methods
 * and snippet statements, and stores the builder in the declaration's UserData under
 * typeof(TypeReferenceBuilder). GenerateCodeForTypeDeclarations later reads that builder back to
 * emit namespace imports, so a declaration without one gets no imports from here. Generated types
 * refer to one another by names made of the project's LanguageKey plus fixed suffixes, so the
 * suffix used where a type is declared must match the one used wherever it is referenced.
 */
using QuaneniaSoftware.Internal;
using QuaneniaSoftware.Text.LanguageSerialization;
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace QuaneniaSoftware.Text.LanguageGeneration {

  /// <summary>
  /// Represents a generator for a language project.
  /// </summary>
  public abstract class LanguageGenerator {

    /// <summary>
    /// Creates the type declaration representing an <see cref="AstNode"/>.
    /// </summary>
    /// <param name="project">The project.</param>
    /// <param name="astNode">The <see cref="AstNode"/> for which the type is being created.</param>
    /// <returns>A <see cref="CodeTypeDeclaration"/>.</returns>
    public static CodeTypeDeclaration CreateAstNodeDeclaration(LanguageProject project, AstNode astNode) {
      // Only project is checked for null; a null astNode fails at its first dereference. The
      // declaration is always partial. Interface nodes become an interface deriving from IAstNode;
      // other nodes derive from AstNodeBase or from the type named in Inherits. The Id and
      // GetChildren members are added before the property members, so they come first in Members.
      if (project == null)
        throw new ArgumentNullException("project");

      // Each declaration gets its own builder, created with the project's setting for fully
      // qualified names. Every GetTypeReference call below also records a namespace, and the final
      // import list is built from those records.
      var importingContext = new TypeReferenceBuilder(project.OutputFullyQualifiedTypeNames);

      // Both results are discarded. These calls only register the namespaces of string and
      // IAstNode with the builder, so the generated file imports them whatever the node's kind or
      // properties.
      importingContext.GetTypeReference(typeof(string));
      importingContext.GetTypeReference(typeof(QuaneniaSoftware.Text.Parsing.IAstNode));

      var result = new GeneratedTypeDeclaration(astNode.Key);
      result.IsPartial = true;

      if (astNode.Kind == AstNodeKind.Interface) {
        result.IsInterface = true;
        result.AddBaseType(importingContext.GetTypeReference(typeof(QuaneniaSoftware.Text.Parsing.IAstNode)));
      }
      else {
        // A null or empty Inherits falls back to AstNodeBase. Any other text is passed on as a
        // type name with no type arguments, and nothing here checks that such a type exists.
        if (String.IsNullOrEmpty(astNode.Inherits))
          result.AddBaseType(importingContext.GetTypeReference(typeof(QuaneniaSoftware.Text.Parsing.Implementation.AstNodeBase)));
        else
          result.AddBaseType(importingContext.GetTypeReferenceByName(astNode.Inherits, Array.Empty<string>()));
      }

      // Implements holds a comma-separated list of type names. Null becomes empty, and each entry
      // is trimmed and skipped when blank. For example " IFoo, ,IBar " adds IFoo and then IBar as
      // base types, after the base class chosen above.
      var implementsText = (astNode.Implements ?? String.Empty).Trim();
      if (!String.IsNullOrEmpty(implementsText)) {
        var implements = implementsText.Split(new Char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        if (implements != null) {
          foreach (var rawImplement in implements) {
            var implement = rawImplement.Trim();
            if (!String.IsNullOrEmpty(implement))
              result.AddBaseType(importingContext.GetTypeReferenceByName(implement, Array.Empty<string>()));
          }
        }
      }

      // The type comment is a string-table format filled with one argument. A null or empty
      // Description gives a fixed text. Otherwise the argument is one of two string-table
      // prefixes, chosen by whether the description's first letter is in the marked set, followed
      // by the description with its first letter lowered. For "Binary expression" the appended
      // part is "binary expression".
      result.AddFormattedComment(StringTable.Q2n(13974), new object[] {
        String.IsNullOrEmpty(astNode.Description)
          ? StringTable.Q2n(14026)
          : (StartsWithMarkedInitial(astNode.Description)
            ? StringTable.Q2n(14016)
            : StringTable.Q2n(14008)) + CamelCase(astNode.Description)
      });

      result.ApplyProjectHeader(project);

      // needsNew is true when at least one property holds a child node or a list of child nodes,
      // and only then is a GetChildren override emitted.
      var needsNew = astNode.Properties.Any(p => (p.PropertyType == AstNodePropertyType.AstNode) || (p.PropertyType == AstNodePropertyType.AstNodeList));

      // Interface nodes get neither the Id override nor GetChildren. The Id override returns a
      // constant from the id provider type, named LanguageKey plus the suffix that
      // CreateAstNodeIdClassDeclaration also uses. The constant's name is EscapeId of the node
      // key, which is the name that method gives the field of a node with an id.
      if (astNode.Kind != AstNodeKind.Interface) {
        result.AddProperty(StringTable.Q2n(14054), MemberAttributes.Public | MemberAttributes.Override, importingContext.GetTypeReference(typeof(int)), "Id",
          ExpressionFactory.TypeFieldReference(importingContext.GetTypeReferenceByName(project.LanguageKey + StringTable.Q2n(14166), Array.Empty<string>()), EscapeId(astNode.Key)));

        if (needsNew) {
          // GetChildren is protected and overrides the base. Its return type,
          // IEnumerator<IAstNode>, is reused below as the type of the local that holds the base
          // result.
          var getChildrenMethod = new CodeMemberMethod {
            Attributes = MemberAttributes.Family | MemberAttributes.Override,
            Name = "GetChildren",
            ReturnType = importingContext.GetTypeReference(typeof(IEnumerator<QuaneniaSoftware.Text.Parsing.IAstNode>)),
          };
          getChildrenMethod.Comments.Add(CommentFormatter.ToCommentStatement(new string[] {
            CommentFormatter.FormatMessage(StringTable.Q2n(14234)),
            CommentFormatter.FormatString(StringTable.Q2n(14458))
          }));

          // The two output languages get different bodies. For Visual Basic, the children are
          // collected into a List<IAstNode> named result, the base enumerator is handled by three
          // text snippets, and the list's enumerator is returned at the end.
          if (IsVisualBasic(project)) {
            getChildrenMethod.Statements.Add(
              StatementFactory.VariableDeclaration(importingContext.GetTypeReference(typeof(List<QuaneniaSoftware.Text.Parsing.IAstNode>)), "result", new CodeObjectCreateExpression(typeof(List<QuaneniaSoftware.Text.Parsing.IAstNode>), Array.Empty<CodeExpression>()))
            );
            CodeVariableReferenceExpression resultVarRef = ExpressionFactory.VariableReference("result");

            // en holds base.GetChildren(). The snippets that follow run only when it is not null,
            // so a base that returns null contributes nothing.
            getChildrenMethod.Statements.Add(
              StatementFactory.VariableDeclaration(getChildrenMethod.ReturnType, "en", ExpressionFactory.InvokeMethod(ExpressionFactory.BaseReference(), "GetChildren", Array.Empty<CodeExpression>()))
            );
            getChildrenMethod.Statements.Add(
              new CodeConditionStatement(
                ExpressionFactory.IsNotNull(ExpressionFactory.VariableReference("en")),
                new CodeSnippetStatement(StringTable.Q2n(14712)),
                new CodeSnippetStatement(StringTable.Q2n(14790)),
                new CodeSnippetStatement(StringTable.Q2n(14874))
              )
            );

            // Properties are visited here in their declared order, not in the key order used for
            // the members further down, so children follow the order in which the properties were
            // listed. Simple and simple-list properties fall through the switch and add no
            // statement.
            foreach (var property in astNode.Properties) {
              // The field name is the key with its first letter lowered plus a string-table
              // suffix. It is built the same way in the other branch and in the member loop, so
              // these references match the backing fields added later.
              var fieldName = CamelCase(property.Key) + StringTable.Q2n(2962);

              switch (property.PropertyType) {
                // A single child is added only when its field is not null, so an unset property
                // yields no entry rather than a null element.
                case AstNodePropertyType.AstNode:
                  getChildrenMethod.Statements.Add(
                    new CodeConditionStatement(
                      ExpressionFactory.IsNotNull(ExpressionFactory.ThisField(fieldName)),
                      StatementFactory.MethodCallStatement(resultVarRef, "Add", new CodeExpression[] { ExpressionFactory.ThisField(fieldName) })
                    )
                  );
                  break;
                // For a list, an untyped IEnumerator over the field is declared inside the null
                // check, and the snippets then walk it. Reading the field rather than the list
                // property means enumerating never triggers the property's lazy creation of an
                // empty list.
                case AstNodePropertyType.AstNodeList:
                  getChildrenMethod.Statements.Add(
                    new CodeConditionStatement(
                      ExpressionFactory.IsNotNull(ExpressionFactory.ThisField(fieldName)),
                      StatementFactory.VariableDeclaration(importingContext.GetTypeReference(typeof(System.Collections.IEnumerator)), StringTable.Q2n(14914), ExpressionFactory.InvokeMethod(ExpressionFactory.ThisField(fieldName), "GetEnumerator", Array.Empty<CodeExpression>())),
                      new CodeSnippetStatement(StringTable.Q2n(14988)),
                      new CodeSnippetStatement(StringTable.Q2n(15078)),
                      new CodeSnippetStatement(StringTable.Q2n(14874))
                    )
                  );
                  break;
              }
            }

            // The list's enumerator is returned last, after every child statement has been added.
            getChildrenMethod.Statements.Add(
              StatementFactory.ReturnStatement(ExpressionFactory.InvokeMethod(resultVarRef, "GetEnumerator", Array.Empty<CodeExpression>()))
            );
          }
          else {
            // For C#, the base enumerator is declared the same way. After it come two snippets and
            // then formatted snippets for each child property, with the field name filled into the
            // per-property text.
            getChildrenMethod.Statements.Add(
              StatementFactory.VariableDeclaration(getChildrenMethod.ReturnType, "en", ExpressionFactory.InvokeMethod(ExpressionFactory.BaseReference(), "GetChildren", Array.Empty<CodeExpression>()))
            );
            getChildrenMethod.Statements.Add(
              new CodeConditionStatement(
                ExpressionFactory.IsNotNull(ExpressionFactory.VariableReference("en")),
                new CodeSnippetStatement(StringTable.Q2n(15208)),
                new CodeSnippetStatement(StringTable.Q2n(15286))
              )
            );

            foreach (var property in astNode.Properties) {
              var fieldName = CamelCase(property.Key) + StringTable.Q2n(2962);

              switch (property.PropertyType) {
                case AstNodePropertyType.AstNode:
                  // The formatted snippet receives fieldName as argument {0} and is guarded by the
                  // same not-null test as in the Visual Basic branch.
                  getChildrenMethod.Statements.Add(
                    new CodeConditionStatement(
                      ExpressionFactory.IsNotNull(ExpressionFactory.ThisField(fieldName)),
                      new CodeSnippetStatement(String.Format(StringTable.Q2n(15372), fieldName))
                    )
                  );
                  break;
                case AstNodePropertyType.AstNodeList:
                  // A list child gets two formatted snippets, both filled with the field name,
                  // inside a not-null test on the field.
                  getChildrenMethod.Statements.Add(
                    new CodeConditionStatement(
                      ExpressionFactory.IsNotNull(ExpressionFactory.ThisField(fieldName)),
                      new CodeSnippetStatement(String.Format(StringTable.Q2n(15428), fieldName)),
                      new CodeSnippetStatement(String.Format(StringTable.Q2n(15516), fieldName))
                    )
                  );
                  break;
              }
            }
          }

          // If neither branch left any statement, a single return of null becomes the body.
          if (getChildrenMethod.Statements.Count == 0)
            getChildrenMethod.Statements.Add(StatementFactory.ReturnNull());

          result.Members.Add(getChildrenMethod);
        }
      }

      // Members are sorted by key with the default string comparer, so their order follows the
      // keys, not the declaration order.
      foreach (var astNodeProperty in astNode.Properties.OrderBy(p => p.Key)) {
        var fieldName = CamelCase(astNodeProperty.Key) + StringTable.Q2n(2962);
        // An explicit Type always wins. Without one, simple and simple-list properties get one
        // string-table type name and node properties get another. For lists the chosen name
        // becomes the element type, so an untyped simple list and an untyped simple property share
        // the same base type name.
        var typeName = String.IsNullOrEmpty(astNodeProperty.Type)
          ? (astNodeProperty.PropertyType == AstNodePropertyType.Simple || astNodeProperty.PropertyType == AstNodePropertyType.SimpleList)
            ? StringTable.Q2n(15634)
            : StringTable.Q2n(15614)
          : astNodeProperty.Type;

        CodeTypeReference propertyTypeReference;
        // Both list kinds wrap typeName as the single type argument of a generic type named in the
        // string table. Every other kind uses typeName directly. The same reference serves as both
        // the field type and the property type.
        switch (astNodeProperty.PropertyType) {
          case AstNodePropertyType.SimpleList:
          case AstNodePropertyType.AstNodeList:
            propertyTypeReference = importingContext.GetTypeReferenceByName(StringTable.Q2n(15650), new string[] { typeName });
            break;
          default:
            propertyTypeReference = importingContext.GetTypeReferenceByName(typeName, Array.Empty<string>());
            break;
        }

        // Only class and non-terminal nodes get backing fields. For interface nodes, the properties below
        // are emitted without storage.
        if (astNode.Kind != AstNodeKind.Interface)
          result.AddField(
            CamelCase(String.IsNullOrEmpty(astNodeProperty.Description) ? StringTable.Q2n(15718) : astNodeProperty.Description) + StringTable.Q2n(13068),
            null,
            MemberAttributes.Private,
            propertyTypeReference,
            fieldName,
            null
          );

        // Properties are public and Final, which CodeDOM emits as non-virtual members.
        MemberAttributes memberAttributes = MemberAttributes.Public | MemberAttributes.Final;

        // The property name is the key with its first letter raised, while the field uses the
        // lowered form. So key "expression" gives property Expression over a field whose name
        // starts with "expression".
        var escapedPropertyName = EscapeId(astNodeProperty.Key);
        // A key that escapes to "Id" gets no property from this loop, because the name Id is used
        // by the override added earlier for non-interface nodes. The field added above for that
        // key stays.
        if (escapedPropertyName == "Id")
          continue;
        // Names in this list get MemberAttributes.New, so the emitted property hides an inherited
        // member of the same name. The test runs on the escaped name, so key "length" also matches
        // "Length" after EscapeId raises its first letter.
        if ((escapedPropertyName == StringTable.Q2n(15744))
          || (escapedPropertyName == StringTable.Q2n(15764))
          || (escapedPropertyName == StringTable.Q2n(15836))
          || (escapedPropertyName == StringTable.Q2n(15862))
          || (escapedPropertyName == StringTable.Q2n(15784))
          || (escapedPropertyName == StringTable.Q2n(15806))
          || (escapedPropertyName == "Length")
          || (escapedPropertyName == StringTable.Q2n(15904))
          || (escapedPropertyName == StringTable.Q2n(2962)))
          memberAttributes |= MemberAttributes.New;

        switch (astNodeProperty.PropertyType) {
          case AstNodePropertyType.SimpleList:
          case AstNodePropertyType.AstNodeList:

            // Create the list on first access
            var listProperty = result.AddBackedProperty(CamelCase(String.IsNullOrEmpty(astNodeProperty.Description) ? StringTable.Q2n(15932) : astNodeProperty.Description) + StringTable.Q2n(13068), null, memberAttributes,
              propertyTypeReference, escapedPropertyName, fieldName, false);
            // The null check is inserted at index 0 so that it runs before the return that
            // AddBackedProperty placed in the getter. The new instance is built from a second
            // string-table generic name with the same element type argument.
            listProperty.GetStatements.Insert(0,
              new CodeConditionStatement(
                ExpressionFactory.IsNull(ExpressionFactory.ThisField(fieldName)),
                new CodeAssignStatement(ExpressionFactory.ThisField(fieldName), new CodeObjectCreateExpression(importingContext.GetTypeReferenceByName(StringTable.Q2n(15964), new string[] { typeName }), Array.Empty<CodeExpression>()))
              )
            );

            // Add the property that tells whether the list has items
            var hasItemsProperty = new CodeMemberProperty {
              Attributes = MemberAttributes.Public | MemberAttributes.Final,
              Name = StringTable.Q2n(16030) + escapedPropertyName,
              Type = importingContext.GetTypeReference(typeof(bool))
            };
            hasItemsProperty.Comments.Add(CommentFormatter.ToCommentStatement(new string[] {
              CommentFormatter.FormatMessageWithArgs(StringTable.Q2n(16040), new object[] { escapedPropertyName }),
              CommentFormatter.Value(StringTable.Q2n(16214))
            }));
            // The getter tests the field, not the list property, so asking whether items exist
            // never creates the list. It returns true only for a non-null list whose Count is
            // greater than zero, so a list that was created and then emptied reports false.
            hasItemsProperty.GetStatements.Add(
              new CodeConditionStatement(
                ExpressionFactory.BinaryOperator(
                  ExpressionFactory.IsNotNull(ExpressionFactory.ThisField(fieldName)),
                  CodeBinaryOperatorType.BooleanAnd,
                  ExpressionFactory.BinaryOperator(ExpressionFactory.PropertyReference(ExpressionFactory.ThisField(fieldName), "Count"), CodeBinaryOperatorType.GreaterThan, ExpressionFactory.ZeroLiteral())
                ),
                new CodeStatement[] { StatementFactory.ReturnStatement(ExpressionFactory.TrueLiteral()) },
                new CodeStatement[] { StatementFactory.ReturnStatement(ExpressionFactory.FalseLiteral()) }
              )
            );

            result.Members.Add(hasItemsProperty);
            break;
          default:
            // Other kinds get a plain backed property with no lazy creation, so an unset field
            // reads as its default value.
            result.AddBackedProperty(CamelCase(String.IsNullOrEmpty(astNodeProperty.Description) ? StringTable.Q2n(15932) : astNodeProperty.Description) + StringTable.Q2n(13068), null, memberAttributes,
              propertyTypeReference, escapedPropertyName, fieldName, true);
            break;
        }
      }

      // The builder is stored for GenerateCodeForTypeDeclarations, which turns its recorded
      // namespaces into imports. Every Create method here ends with the same step.
      result.UserData[typeof(TypeReferenceBuilder)] = importingContext;

      return result;
    }

    /// <summary>
    /// Creates the type declaration of the AST node id provider.
    /// </summary>
    /// <param name="project">The project.</param>
    /// <returns>A <see cref="CodeTypeDeclaration"/>.</returns>
    public static CodeTypeDeclaration CreateAstNodeIdClassDeclaration(LanguageProject project) {
      // Builds the partial AST node id provider. It contains constant-valued MinId and MaxId
      // overrides, one int constant per node that has an id, IsValidId as a range test, and
      // GetFields, GetIdDescription and GetIdName, which work by reflection. Nodes come from
      // CloneNodesWithIds, or from an empty list when that returns null.
      if (project == null)
        throw new ArgumentNullException("project");

      var importingContext = new TypeReferenceBuilder(project.OutputFullyQualifiedTypeNames);
      // This call is made only to record the namespace of Enumerable for the imports.
      importingContext.GetTypeReference(typeof(Enumerable));

      var nodes = project.CloneNodesWithIds() ?? new List<AstNode>();

      // The range covers every node with an id, including nodes keyed MinId or MaxId that are
      // removed further down. Nodes without an id are skipped. For ids 3, 7 and 5 the result is
      // minId 3 and maxId 7. With no ids at all, minId is reset from int.MaxValue to 0 and maxId
      // stays 0. Because maxId starts at 0, it also stays 0 if every id is negative.
      int minId = int.MaxValue, maxId = 0;
      foreach (var node in nodes) {
        if (!node.Id.HasValue)
          continue;
        minId = Math.Min(minId, node.Id.Value);
        maxId = Math.Max(maxId, node.Id.Value);
      }
      if (minId == int.MaxValue)
        minId = 0;

      // The provider name uses the same suffix as the Id override in CreateAstNodeDeclaration, so
      // the node classes reference the constants of this type.
      var providerName = project.LanguageKey + StringTable.Q2n(14166);
      var astNodeIdProviderTypeDeclaration = new GeneratedTypeDeclaration(providerName);
      astNodeIdProviderTypeDeclaration.AddBaseType(importingContext.GetTypeReference(typeof(QuaneniaSoftware.Text.Parsing.Implementation.AstNodeIdProviderBase)));
      astNodeIdProviderTypeDeclaration.AddFormattedComment(StringTable.Q2n(16402), new object[] { String.IsNullOrEmpty(project.LanguageDescription) ? project.LanguageKey : project.LanguageDescription });
      astNodeIdProviderTypeDeclaration.ApplyProjectHeader(project);
      astNodeIdProviderTypeDeclaration.IsPartial = true;

      // These two keys name the range properties. The join finds nodes whose key equals MinId or
      // MaxId so they can be removed from the list before constants are emitted. This keeps any
      // node constant from sharing a name with a range property.
      var fixedProperties = new AstNode[] {
        new AstNode() { Key = "MinId" },
        new AstNode() { Key = "MaxId" }
      };

      // Join reads the inner list into a lookup before it yields its first match. Removing matches
      // from that list inside the following loop therefore does not disturb the enumeration.
      var orderedAstNodes = from ra in fixedProperties
                            join a in nodes on ra.Key equals a.Key
                            select a;

      if (orderedAstNodes != null) {
        foreach (var astNode in orderedAstNodes) {
          nodes.Remove(astNode);
        }
      }

      // The array order fixes the member order: MinId first, then MaxId. Each is a constant-valued
      // override of an int property, holding the value computed above.
      foreach (var astNode in fixedProperties) {
        switch (astNode.Key) {
          case "MinId":
            astNodeIdProviderTypeDeclaration.AddConstantProperty(StringTable.Q2n(16542), MemberAttributes.Public | MemberAttributes.Override, importingContext.GetTypeReference(typeof(int)), EscapeId(astNode.Key), minId);
            break;
          case "MaxId":
            astNodeIdProviderTypeDeclaration.AddConstantProperty(StringTable.Q2n(16638), MemberAttributes.Public | MemberAttributes.Override, importingContext.GetTypeReference(typeof(int)), EscapeId(astNode.Key), maxId);
            break;
        }
      }

      // Only nodes with an id become public const int fields, named by EscapeId of the key. A
      // non-empty Description is attached as a DescriptionAttribute, which the generated
      // GetIdDescription reads back through reflection. Without one, that method falls back to the
      // field name.
      foreach (var astNode in nodes) {
        if (!astNode.Id.HasValue)
          continue;

        System.CodeDom.CodeAttributeDeclarationCollection attributeCollection = null;
        if (!String.IsNullOrEmpty(astNode.Description)) {
          attributeCollection = new CodeAttributeDeclarationCollection();
          attributeCollection.Add(
            new CodeAttributeDeclaration(
              importingContext.GetTypeReference(typeof(DescriptionAttribute)),
              new CodeAttributeArgument(ExpressionFactory.Literal(astNode.Description))
            )
          );
        }
        astNodeIdProviderTypeDeclaration.AddIntField(
          importingContext,
          StringTable.Q2n(16734),
          attributeCollection,
          MemberAttributes.Public | MemberAttributes.Const,
          EscapeId(astNode.Key),
          astNode.Id.Value
        );
      }


      // IsValidId is a pure range test against the emitted MinId and MaxId properties, not a
      // lookup. With constants 1, 2 and 5, id 3 is reported valid although no field holds 3.
      var methodMember = new CodeMemberMethod {
        Attributes = MemberAttributes.Public | MemberAttributes.Override,
        ReturnType = importingContext.GetTypeReference(typeof(bool)),
        Name = "IsValidId",
      };
      methodMember.Parameters.Add(
        ExpressionFactory.ParameterDeclaration(importingContext.GetTypeReference(typeof(Int32)), "id")
      );
      methodMember.Comments.Add(CommentFormatter.ToCommentStatement(new string[] {
        CommentFormatter.FormatMessage(StringTable.Q2n(16816)),
        CommentFormatter.FormatPairComment("id", StringTable.Q2n(16976)),
        CommentFormatter.FormatString(StringTable.Q2n(17034))
      }));
      methodMember.Statements.Add(
        StatementFactory.ReturnStatement(
          ExpressionFactory.BinaryOperator(
            ExpressionFactory.BinaryOperator(ExpressionFactory.VariableReference("id"), CodeBinaryOperatorType.GreaterThanOrEqual, ExpressionFactory.UnqualifiedProperty(EscapeId("MinId"))),
            CodeBinaryOperatorType.BooleanAnd,
            ExpressionFactory.BinaryOperator(ExpressionFactory.VariableReference("id"), CodeBinaryOperatorType.LessThanOrEqual, ExpressionFactory.UnqualifiedProperty(EscapeId("MaxId")))))
      );

      astNodeIdProviderTypeDeclaration.Members.Add(methodMember);

      // GetFields is private and static, and the generated lookup methods call it with no target
      // expression.
      methodMember = new CodeMemberMethod {
        Attributes = MemberAttributes.Private | MemberAttributes.Static,
        ReturnType = importingContext.GetTypeReference(typeof(FieldInfo[])),
        Name = "GetFields"
      };

      methodMember.Comments.Add(CommentFormatter.ToCommentStatement(new string[] {
        CommentFormatter.FormatMessage(StringTable.Q2n(17182)),
        CommentFormatter.FormatString(StringTable.Q2n(17292))
      }));

      // The body is spliced together from text snippets with the provider's type name in the
      // middle, so each output language gets its own text. Only the exact key "VB" selects the
      // Visual Basic snippets; any other key gets the C# ones. The same snippet pairs are used by
      // all three id provider types.
      if (IsVisualBasic(project)) {
        methodMember.Statements.Add(new CodeSnippetStatement(StringTable.Q2n(17386)));
        methodMember.Statements.Add(new CodeSnippetStatement(StringTable.Q2n(17414) + providerName + StringTable.Q2n(17454)));
        methodMember.Statements.Add(new CodeSnippetStatement(StringTable.Q2n(17644)));
        methodMember.Statements.Add(new CodeSnippetStatement(StringTable.Q2n(17414) + providerName + StringTable.Q2n(17664)));
        methodMember.Statements.Add(new CodeSnippetStatement(StringTable.Q2n(17790)));
      }
      else {
        methodMember.Statements.Add(new CodeSnippetStatement(StringTable.Q2n(17812)));
        methodMember.Statements.Add(new CodeSnippetStatement(StringTable.Q2n(17840) + providerName + StringTable.Q2n(17878)));
        methodMember.Statements.Add(new CodeSnippetStatement(StringTable.Q2n(18046)));
        methodMember.Statements.Add(new CodeSnippetStatement(StringTable.Q2n(17840) + providerName + StringTable.Q2n(18066)));
        methodMember.Statements.Add(new CodeSnippetStatement(StringTable.Q2n(18184)));
      }
      astNodeIdProviderTypeDeclaration.Members.Add(methodMember);

      methodMember = new CodeMemberMethod {
        Attributes = MemberAttributes.Public | MemberAttributes.Override,
        ReturnType = importingContext.GetTypeReference(typeof(String)),
        Name = "GetIdDescription",
      };
      methodMember.Parameters.Add(
        ExpressionFactory.ParameterDeclaration(importingContext.GetTypeReference(typeof(Int32)), "id")
      );
      methodMember.Comments.Add(CommentFormatter.ToCommentStatement(new string[] {
        CommentFormatter.FormatMessage(StringTable.Q2n(18238)),
        CommentFormatter.FormatPairComment("id", StringTable.Q2n(16976)),
        CommentFormatter.FormatString(StringTable.Q2n(18384))
      }));
      // The generated lookup calls GetFields and walks the array with an int loop. For each field
      // it compares id with the field's static value (GetValue with a null instance) through a
      // method named in the string table. On the first match it fetches the field's
      // DescriptionAttribute instances and reduces them to one object with a second string-table
      // method. It returns that object's Description, or the field name when the object is null.
      // If no field matches, it returns null.
      methodMember.Statements.Add(StatementFactory.VariableDeclaration(importingContext.GetTypeReference(typeof(FieldInfo[])), "ids", ExpressionFactory.InvokeMethod(null, "GetFields", Array.Empty<CodeExpression>())));
      methodMember.Statements.Add(StatementFactory.ForLoop(importingContext, "i", 0, ExpressionFactory.VariablePropertyReference("ids", "Length"), new CodeStatement[] {
        StatementFactory.VariableDeclaration(importingContext.GetTypeReference(typeof(FieldInfo)), "field", ExpressionFactory.VariableIndexer("ids", ExpressionFactory.VariableReference("i"))),
        new CodeConditionStatement(
          ExpressionFactory.InvokeMethod(ExpressionFactory.VariableReference("id"), StringTable.Q2n(18558), new CodeExpression[] { ExpressionFactory.InvokeMethod(ExpressionFactory.VariableReference("field"), "GetValue", new CodeExpression[] { ExpressionFactory.NullLiteral() }) }),
          StatementFactory.VariableDeclaration(importingContext.GetTypeReference(typeof(Object)), "attrs", ExpressionFactory.InvokeMethod(ExpressionFactory.InvokeMethod(ExpressionFactory.VariableReference("field"), "GetCustomAttributes", new CodeExpression[] { ExpressionFactory.TypeOf(importingContext.GetTypeReference(typeof(DescriptionAttribute))), ExpressionFactory.FalseLiteral() }), StringTable.Q2n(18670), Array.Empty<CodeExpression>())),
          new CodeConditionStatement(ExpressionFactory.IsNotNull(ExpressionFactory.VariableReference("attrs")),
            new CodeStatement[] { StatementFactory.ReturnStatement(ExpressionFactory.PropertyReference(ExpressionFactory.Cast(ExpressionFactory.VariableReference("attrs"), importingContext.GetTypeReference(typeof(DescriptionAttribute))), "Description")) },
            new CodeStatement[] { StatementFactory.ReturnStatement(ExpressionFactory.VariablePropertyReference("field", "Name")) }
          )
        )
      }));
      methodMember.Statements.Add(StatementFactory.ReturnNull());
      astNodeIdProviderTypeDeclaration.Members.Add(methodMember);

      methodMember = new CodeMemberMethod {
        Attributes = MemberAttributes.Public | MemberAttributes.Override,
        ReturnType = importingContext.GetTypeReference(typeof(String)),
        Name = "GetIdName",
      };
      methodMember.Parameters.Add(
        ExpressionFactory.ParameterDeclaration(importingContext.GetTypeReference(typeof(Int32)), "id")
      );
      methodMember.Comments.Add(CommentFormatter.ToCommentStatement(new string[] {
        CommentFormatter.FormatMessage(StringTable.Q2n(18718)),
        CommentFormatter.FormatPairComment("id", StringTable.Q2n(16976)),
        CommentFormatter.FormatString(StringTable.Q2n(18840))
      }));
      // GetIdName repeats the same loop without the attribute step. The first field whose value
      // matches id supplies its name, and null is returned when none matches. When two fields hold
      // the same value, the first one in GetFields order wins, here and in GetIdDescription.
      methodMember.Statements.Add(StatementFactory.VariableDeclaration(importingContext.GetTypeReference(typeof(FieldInfo[])), "ids", ExpressionFactory.InvokeMethod(null, "GetFields", Array.Empty<CodeExpression>())));
      methodMember.Statements.Add(StatementFactory.ForLoop(importingContext, "i", 0, ExpressionFactory.VariablePropertyReference("ids", "Length"), new CodeStatement[] {
        StatementFactory.VariableDeclaration(importingContext.GetTypeReference(typeof(FieldInfo)), "field", ExpressionFactory.VariableIndexer("ids", ExpressionFactory.VariableReference("i"))),
        new CodeConditionStatement(
          ExpressionFactory.InvokeMethod(ExpressionFactory.VariableReference("id"), StringTable.Q2n(18558), new CodeExpression[] { ExpressionFactory.InvokeMethod(ExpressionFactory.VariableReference("field"), "GetValue", new CodeExpression[] { ExpressionFactory.NullLiteral() }) }),
          StatementFactory.ReturnStatement(ExpressionFactory.VariablePropertyReference("field", "Name"))
        )
      }));
      methodMember.Statements.Add(StatementFactory.ReturnNull());
      astNodeIdProviderTypeDeclaration.Members.Add(methodMember);

      astNodeIdProviderTypeDeclaration.UserData[typeof(TypeReferenceBuilder)] = importingContext;
      return astNodeIdProviderTypeDeclaration;
    }

    /// <summary>
    /// Creates the keys type declaration.
    /// </summary>
    /// <param name="project">The project.</param>
    /// <returns>A <see cref="CodeTypeDeclaration"/>.</returns>
    public static CodeTypeDeclaration CreateAstNodeKeysDeclaration(LanguageProject project) {
      // Builds a static class with one public string constant per AST node. The constant's name is
      // EscapeId of the key and its value is the key itself, so key "binaryExpression" gives
      // constant BinaryExpression with value "binaryExpression". Unlike the id provider, every
      // node is included whether or not it has an id. A null AstNodes list yields an empty class.
      if (project == null)
        throw new ArgumentNullException("project");

      var importingContext = new TypeReferenceBuilder(project.OutputFullyQualifiedTypeNames);
      // A single string reference is shared by every constant. Getting it also records its
      // namespace for the imports.
      CodeTypeReference stringTypeReference = importingContext.GetTypeReference(typeof(String));

      var result = new GeneratedTypeDeclaration(project.LanguageKey + StringTable.Q2n(18946));
      result.AddFormattedComment(StringTable.Q2n(18972), new object[] { String.IsNullOrEmpty(project.LanguageDescription) ? project.LanguageKey : project.LanguageDescription });
      result.ApplyProjectHeader(project);
      // Or-ing Static into Attributes makes the generated class static while keeping the flags
      // already set.
      result.Attributes |= MemberAttributes.Static;

      if (project.AstNodes != null) {
        foreach (var astNode in project.AstNodes) {
          result.AddField(StringTable.Q2n(19074), null, MemberAttributes.Public | MemberAttributes.Const, stringTypeReference, EscapeId(astNode.Key), ExpressionFactory.Literal(astNode.Key));
        }
      }

      result.UserData[typeof(TypeReferenceBuilder)] = importingContext;
      return result;
    }

    /// <summary>
    /// Creates the type declaration of the visitor base class.
    /// </summary>
    /// <param name="project">The project.</param>
    /// <returns>A <see cref="CodeTypeDeclaration"/>.</returns>
    public static CodeTypeDeclaration CreateAstVisitorBaseClassDeclaration(LanguageProject project) {
      // Builds an abstract partial visitor base with one public method per node from
      // CloneNodesWithIds. All the methods share one string-table name and differ only in the
      // parameter type, which is the node key used as a type name. They have no statements and no
      // Final flag, so CodeDOM emits them as empty virtual methods.
      if (project == null)
        throw new ArgumentNullException("project");

      var importingContext = new TypeReferenceBuilder(project.OutputFullyQualifiedTypeNames);
      IList<AstNode> nodes = project.CloneNodesWithIds() ?? new List<AstNode>();

      var result = new GeneratedTypeDeclaration(project.LanguageKey + StringTable.Q2n(19126));
      result.AddFormattedComment(StringTable.Q2n(19158), new object[] { String.IsNullOrEmpty(project.LanguageDescription) ? project.LanguageKey : project.LanguageDescription });
      result.ApplyProjectHeader(project);
      result.IsPartial = true;
      // Attributes is assigned rather than or-ed, so Abstract replaces any flags the declaration
      // held before.
      result.Attributes = MemberAttributes.Abstract;

      foreach (var astNode in nodes) {
        var member = new CodeMemberMethod {
          Attributes = MemberAttributes.Public,
          Name = StringTable.Q2n(19310)
        };
        member.Parameters.Add(ExpressionFactory.ParameterDeclaration(importingContext.GetTypeReferenceByName(astNode.Key, Array.Empty<string>()), "node"));
        member.Comments.Add(CommentFormatter.ToCommentStatement(new string[] {
          CommentFormatter.FormatMessage(StringTable.Q2n(19336)),
          CommentFormatter.FormatPairComment("node", StringTable.Q2n(19400))
        }));
        result.Members.Add(member);
      }

      result.UserData[typeof(TypeReferenceBuilder)] = importingContext;

      return result;
    }

    /// <summary>
    /// Creates the type declaration of the classification type provider.
    /// </summary>
    /// <param name="project">The project.</param>
    /// <returns>A <see cref="CodeTypeDeclaration"/>.</returns>
    public static CodeTypeDeclaration CreateClassificationTypeProviderClassDeclaration(LanguageProject project) {
      // Builds the partial class that implements the generated classification-type provider
      // interface. It holds a registry field, one lazily filled IClassificationType property per
      // project classification type, a method returning all of them, and a property exposing the
      // registry. Each property first looks up a type by name in the registry, and only creates
      // and registers a new one, with its default style, when none is found.
      if (project == null)
        throw new ArgumentNullException("project");

      var importingContext = new TypeReferenceBuilder(project.OutputFullyQualifiedTypeNames);

      // The interface name is the string-table prefix plus this class name, the same name
      // CreateClassificationTypeProviderInterfaceDeclaration declares. A Type for it is obtained
      // from DynamicTypeFactory. It is added as a base type, and its reference becomes the
      // implementation type of every classification property.
      var providerName = project.LanguageKey + StringTable.Q2n(19448);
      var result = new GeneratedTypeDeclaration(providerName);
      Type providerInterfaceType = DynamicTypeFactory.CreateDynamicType(StringTable.Q2n(19504) + providerName);
      var baseTypeReference = importingContext.GetTypeReference(providerInterfaceType);
      result.BaseTypes.Add(providerInterfaceType);

      result.AddFormattedComment(StringTable.Q2n(19510), new object[] {
        StringTable.Q2n(19672),
        String.IsNullOrEmpty(project.LanguageDescription) ? project.LanguageKey : project.LanguageDescription
      });
      result.ApplyProjectHeader(project);
      result.IsPartial = true;

      // The registry field reference is built once and reused in the constructors, the getters and
      // the HighlightingStyleRegistry property, so all of them use the same field name.
      var fieldHighlightingStyleRegistry = ExpressionFactory.ThisField(StringTable.Q2n(19714));
      result.AddField(null, null, MemberAttributes.Private, importingContext.GetTypeReference(typeof(QuaneniaSoftware.Windows.Controls.SyntaxEditor.Highlighting.IHighlightingStyleRegistry)), fieldHighlightingStyleRegistry.FieldName, null);

      // Each classification type gets one private cache field, named from the key plus the shared
      // field suffix with the first letter lowered. The getter below rebuilds the same name to
      // reference it.
      foreach (var classificationType in project.ClassificationTypes) {
        result.AddField(null, null, MemberAttributes.Private, importingContext.GetTypeReference(typeof(IClassificationType)),
          CamelCase(classificationType.Key + StringTable.Q2n(2962)), null);
      }

      // The parameterless constructor only chains to the registry constructor with null, so it
      // ends up using the ambient registry.
      var defaultConstructor = new CodeConstructor() {
        Attributes = MemberAttributes.Public
      };
      defaultConstructor.ChainedConstructorArgs.Add(ExpressionFactory.NullLiteral());
      defaultConstructor.Comments.Add(CommentFormatter.ToCommentStatement(new string[] {
        CommentFormatter.FormatMessage(StringTable.Q2n(19744) + providerName + StringTable.Q2n(19822))
      }));
      result.Members.Add(defaultConstructor);

      var constructor = new CodeConstructor() {
        Attributes = MemberAttributes.Public
      };
      var parameterReference = ExpressionFactory.VariableReference("highlightingStyleRegistry");
      constructor.Parameters.Add(ExpressionFactory.ParameterDeclaration(importingContext.GetTypeReference(typeof(QuaneniaSoftware.Windows.Controls.SyntaxEditor.Highlighting.IHighlightingStyleRegistry)), parameterReference.VariableName));
      constructor.Comments.Add(CommentFormatter.ToCommentStatement(new string[] {
        CommentFormatter.FormatMessage(StringTable.Q2n(19744) + providerName + StringTable.Q2n(19822)),
        CommentFormatter.FormatPairComment(parameterReference.VariableName, StringTable.Q2n(19880))
      }));
      // A null argument selects AmbientHighlightingStyleRegistry.Instance, and any other registry
      // is stored as given. Every getter reads this field, so the choice made here decides where
      // types are looked up and registered.
      constructor.Statements.Add(
        new CodeConditionStatement(
          ExpressionFactory.IsNotNull(parameterReference),
          new CodeStatement[] { new CodeAssignStatement(fieldHighlightingStyleRegistry, parameterReference) },
          new CodeStatement[] {
            new CodeAssignStatement(fieldHighlightingStyleRegistry,
              ExpressionFactory.PropertyReference(new CodeTypeReferenceExpression(importingContext.GetTypeReference(typeof(QuaneniaSoftware.Windows.Controls.SyntaxEditor.Highlighting.AmbientHighlightingStyleRegistry))), "Instance"))
          }
        )
      );
      result.Members.Add(constructor);

      // Each classification type becomes a Final public property whose getter fills its field on
      // the first read and returns it on every read.
      foreach (var classificationType in project.ClassificationTypes) {
        var defaultStyle = classificationType.DefaultStyle;

        CodeExpression[] styleValues;
        // The HighlightingStyle constructor arguments depend on which default-style values are
        // set. Bold, Italic or BackgroundSpansVirtualSpace force the six-argument form, with
        // LineKind.None in fifth place. Failing that, a Background gives foreground and
        // background, and otherwise the foreground alone is passed. Italic text with a red
        // foreground gets six arguments, a foreground and background pair gets two, and a null
        // style or one without non-default values gets none.
        if ((defaultStyle != null) && defaultStyle.HasNonDefaultValue) {
          if (defaultStyle.Bold.GetValueOrDefault() || defaultStyle.Italic.GetValueOrDefault() || defaultStyle.BackgroundSpansVirtualSpace) {
            styleValues = new CodeExpression[] {
              ExpressionFactory.NullableColorExpression(importingContext, defaultStyle.Foreground),
              ExpressionFactory.NullableColorExpression(importingContext, defaultStyle.Background),
              ExpressionFactory.Literal(defaultStyle.Bold),
              ExpressionFactory.Literal(defaultStyle.Italic),
              ExpressionFactory.TypeFieldAccess(importingContext.GetTypeReference(typeof(QuaneniaSoftware.Windows.Controls.Rendering.LineKind)), "None"),
              ExpressionFactory.Literal(defaultStyle.BackgroundSpansVirtualSpace)
            };
          }
          else if (defaultStyle.Background.HasValue) {
            styleValues = new CodeExpression[] {
              ExpressionFactory.NullableColorExpression(importingContext, defaultStyle.Foreground),
              ExpressionFactory.NullableColorExpression(importingContext, defaultStyle.Background)
            };
          }
          else {
            styleValues = new CodeExpression[] {
              ExpressionFactory.NullableColorExpression(importingContext, defaultStyle.Foreground)
            };
          }
        }
        else {
          styleValues = new CodeExpression[0];
        }

        // The property name is EscapeId of the key. The same string is the literal name looked up
        // in and registered with the registry, and it is also the description when the
        // classification type has none.
        string propertyName = EscapeId(classificationType.Key);
        var member = new CodeMemberProperty {
          Attributes = MemberAttributes.Public | MemberAttributes.Final,
          Name = propertyName,
          Type = importingContext.GetTypeReference(typeof(IClassificationType))
        };
        member.ImplementationTypes.Add(baseTypeReference);
        member.Comments.Add(CommentFormatter.ToCommentStatement(new string[] {
          CommentFormatter.FormatTaggedComment(StringTable.Q2n(20144) + member.Name + StringTable.Q2n(20154))
        }));

        var fieldReference = ExpressionFactory.ThisField(CamelCase(classificationType.Key + StringTable.Q2n(2962)));
        var strippedNameVariable = ExpressionFactory.VariableReference("strippedName");
        var statements = new List<CodeStatement>();

        // Dark-theme colors are registered only when a dark style has a foreground or a
        // background. The palette is read from a registry property, and the calls run only if that
        // palette is not null. Each call passes the stripped name and one color, so a dark style
        // with only a background emits a single call.
        var darkStyle = classificationType.DarkStyle;
        if ((darkStyle != null) && ((darkStyle.Foreground != null) || (darkStyle.Background != null))) {
          var colorPaletteVariable = ExpressionFactory.VariableReference(StringTable.Q2n(20218));
          statements.Add(StatementFactory.VariableDeclaration(importingContext.GetTypeReference(typeof(QuaneniaSoftware.Windows.Controls.SyntaxEditor.Highlighting.IHighlightingStyleColorPalette)), colorPaletteVariable.VariableName, ExpressionFactory.PropertyReference(fieldHighlightingStyleRegistry, StringTable.Q2n(20254))));
          var ifStatement = new CodeConditionStatement(ExpressionFactory.IsNotNull(colorPaletteVariable), Array.Empty<CodeStatement>());
          if (darkStyle.Foreground != null)
            ifStatement.TrueStatements.Add(StatementFactory.MethodCallStatement(colorPaletteVariable, StringTable.Q2n(20290), new CodeExpression[] { strippedNameVariable, ExpressionFactory.NullableColorExpression(importingContext, darkStyle.Foreground) }));
          if (darkStyle.Background != null)
            ifStatement.TrueStatements.Add(StatementFactory.MethodCallStatement(colorPaletteVariable, StringTable.Q2n(20320), new CodeExpression[] { strippedNameVariable, ExpressionFactory.NullableColorExpression(importingContext, darkStyle.Background) }));
          statements.Add(
            ifStatement
          );
        }

        // These statements form the creation path. A ClassificationType is created with the
        // stripped name and the description, then registered together with a new HighlightingStyle
        // built from the arguments chosen above. Any dark palette calls come earlier in the same
        // list.
        statements.Add(
          new CodeAssignStatement(fieldReference, new CodeObjectCreateExpression(importingContext.GetTypeReference(typeof(QuaneniaSoftware.Text.Implementation.ClassificationType)), strippedNameVariable, ExpressionFactory.Literal(String.IsNullOrEmpty(classificationType.Description) ? propertyName : classificationType.Description)))
        );
        statements.Add(
          StatementFactory.MethodCallStatement(
            fieldHighlightingStyleRegistry,
            StringTable.Q2n(20350),
            new CodeExpression[] { fieldReference, new CodeObjectCreateExpression(importingContext.GetTypeReference(typeof(QuaneniaSoftware.Windows.Controls.SyntaxEditor.Highlighting.Implementation.HighlightingStyle)), styleValues) }
          )
        );

        // The getter does nothing when the field is already set. Otherwise it declares
        // strippedName, asks the registry for an existing type of that name, and runs the creation
        // statements only if that lookup returns null. A type the registry already holds is reused
        // instead of being created again.
        member.GetStatements.Add(
          new CodeConditionStatement(
            ExpressionFactory.IsNull(fieldReference),
            StatementFactory.VariableDeclaration(importingContext.GetTypeReference(typeof(String)), strippedNameVariable.VariableName, ExpressionFactory.Literal(propertyName)),
            new CodeAssignStatement(fieldReference, ExpressionFactory.InvokeMethod(fieldHighlightingStyleRegistry, "GetClassificationType", new CodeExpression[] { strippedNameVariable })),
            new CodeConditionStatement(
              ExpressionFactory.IsNull(fieldReference), statements.ToArray()
            )
          )
        );

        member.GetStatements.Add(StatementFactory.ReturnStatement(fieldReference));

        result.Members.Add(member);
      }

      // This method returns an array built from every classification property, in project order.
      // Reading each property registers its type on first access, so one call puts every type into
      // the registry. The generated syntax language constructor calls it right after creating the
      // provider.
      CodeMemberMethod registerAllMethod = new CodeMemberMethod() {
        Attributes = MemberAttributes.Public | MemberAttributes.Final,
        Name = StringTable.Q2n(20416),
        ReturnType = importingContext.GetTypeReference(typeof(IEnumerable<IClassificationType>)),
      };
      registerAllMethod.Comments.Add(CommentFormatter.ToCommentStatement(new string[] {
        CommentFormatter.FormatMessage(StringTable.Q2n(20442)),
        CommentFormatter.FormatString(StringTable.Q2n(20702))
      }));
      registerAllMethod.Statements.Add(
        StatementFactory.ReturnStatement(new CodeArrayCreateExpression(importingContext.GetTypeReference(typeof(IClassificationType)), project.ClassificationTypes.Select(t => ExpressionFactory.UnqualifiedProperty(EscapeId(t.Key))).ToArray()))
      );
      result.Members.Add(registerAllMethod);

      // Exposes the same registry field through a backed property named HighlightingStyleRegistry.
      result.AddBackedProperty(
        StringTable.Q2n(20868),
        null,
        MemberAttributes.Public | MemberAttributes.Final,
        importingContext.GetTypeReference(typeof(QuaneniaSoftware.Windows.Controls.SyntaxEditor.Highlighting.IHighlightingStyleRegistry)),
        "HighlightingStyleRegistry",
        fieldHighlightingStyleRegistry.FieldName,
        false
      );

      result.UserData[typeof(TypeReferenceBuilder)] = importingContext;
      return result;
    }

    /// <summary>
    /// Indicates whether or not the current output language is Visual Basic.
    /// </summary>
    /// <remarks>
    /// Returns <c langword="true"/> if the output language is Visual Basic; otherwise returns <c langword="false"/>.
    /// </remarks>
    private static bool IsVisualBasic(LanguageProject project) {
      // Every choice in this class between Visual Basic and C# output goes through this ordinal
      // comparison.
      return (project.OutputLanguageKey == "VB");
    }

    /// <summary>
    /// Escapes an element name if necessary to make sure that it is a valid name in the current output language.
    /// </summary>
    /// <param name="text">The text to escape.</param>
    /// <returns>The escaped text.</returns>
    private static String EscapeId(String text) {
      // Raises only the first character, with invariant casing, and leaves the rest unchanged:
      // "tokenId" becomes "TokenId" and "_x" stays "_x". Null and empty strings come back as they
      // are.
      if ((text == null) || (text.Length == 0))
        return text;
      return String.Concat(Char.ToUpper(text[0], CultureInfo.InvariantCulture).ToString(), text.Substring(1));
    }

    /// <summary>
    /// Indicates whether or not the first character of the specified text is one of the marked initial characters.
    /// </summary>
    /// <param name="text">The text to check</param>
    /// <returns>
    /// <c>true</c> if the text starts with a marked initial character; otherwise, <c>false</c>.
    /// </returns>
    private static bool StartsWithMarkedInitial(String text) {
      // Null and empty text return false before any character is read. Otherwise the first
      // character is raised with invariant casing and looked up in a string-table string, so the
      // test ignores the case of that letter.
      if (text == null)
        return false;

      if (text.Length == 0)
        return false;

      return (StringTable.Q2n(21112).IndexOf(Char.ToUpper(text[0], CultureInfo.InvariantCulture)) != -1);
    }

    /// <summary>
    /// Returns a string in CamelCase.
    /// </summary>
    /// <param name="text">The text to camelize.</param>
    /// <returns>The camel cased text.</returns>
    public static String CamelCase(String text) {
      // The mirror of EscapeId: only the first character is lowered, with invariant casing.
      // "BinaryExpression" becomes "binaryExpression" and "URL" becomes "uRL". Null and empty
      // strings are returned unchanged. Field names throughout this class are built from this
      // result plus a suffix.
      if ((text == null) || (text.Length == 0))
        return text;
      char c = Char.ToLower(text[0], CultureInfo.InvariantCulture);
      return c + text.Substring(1);
    }

    /// <summary>
    /// Generates code from an array of <see cref="CodeTypeDeclaration"/> instances.
    /// </summary>
    /// <param name="provider">The <see cref="CodeDomProvider"/> to use.</param>
    /// <param name="project">The <see cref="LanguageProject"/> to use.</param>
    /// <param name="types">The array of <see cref="CodeTypeDeclaration"/> instances.</param>
    /// <returns>A <see cref="String"/> containing the generated code.</returns>
    [SuppressMessage("Microsoft.Security", "CA2122:DoNotIndirectlyExposeMethodsWithLinkDemands")]
    public static String GenerateCodeForTypeDeclarations(LanguageProject project, CodeDomProvider provider, params CodeTypeDeclaration[] types) {
      // Both provider and project are required. A null types array still produces an empty
      // namespace named OutputNamespaceName. Imports are collected from each declaration's stored
      // TypeReferenceBuilder before the types are added, and the whole namespace is rendered in
      // one call.
      if (provider == null)
        throw new ArgumentNullException("provider");
      if (project == null)
        throw new ArgumentNullException("project");

      CodeNamespace ns = new CodeNamespace(project.OutputNamespaceName);

      if (types != null) {
        foreach (CodeTypeDeclaration item in types) {
          // Declarations with no builder in UserData, or with some other object stored under that
          // key, add no imports but are still emitted.
          if (item.UserData.Contains(typeof(TypeReferenceBuilder))) {
            var importingContext = item.UserData[typeof(TypeReferenceBuilder)] as TypeReferenceBuilder;
            if (importingContext != null) {
              foreach (var namespaceName in importingContext.GetNamespaces()) {
                var import = namespaceName;
                // Three namespace strings from the string table are replaced according to the
                // output platform. Uwp and WinForms each have their own replacement, and any other
                // platform kind keeps the namespace unchanged. All other namespaces pass through
                // as recorded.
                if (import == StringTable.Q2n(21146)) {
                  switch (project.OutputPlatformKind) {
                    case OutputPlatformKind.Uwp:
                      import = StringTable.Q2n(21460);
                      break;
                    case OutputPlatformKind.WinForms:
                      import = StringTable.Q2n(21580);
                      break;
                  }
                }
                else if (import == StringTable.Q2n(21266)) {
                  switch (project.OutputPlatformKind) {
                    case OutputPlatformKind.Uwp:
                      import = StringTable.Q2n(21708);
                      break;
                    case OutputPlatformKind.WinForms:
                      import = StringTable.Q2n(21858);
                      break;
                  }
                }
                else if (import == StringTable.Q2n(21416)) {
                  switch (project.OutputPlatformKind) {
                    case OutputPlatformKind.Uwp:
                      import = StringTable.Q2n(22016);
                      break;
                    case OutputPlatformKind.WinForms:
                      import = StringTable.Q2n(22040);
                      break;
                  }
                }
                // CodeNamespaceImportCollection skips an import it already holds, so a namespace
                // recorded by several declarations is imported once.
                ns.Imports.Add(new CodeNamespaceImport(import));
              }
            }
          }
        }

        // All declarations go into the single namespace in array order, which is the order in
        // which the provider writes them.
        ns.Types.AddRange(types);
      }

      StringBuilder fileBuilder = new StringBuilder();
      // The writer uses the invariant culture and default generator options. The text is read from
      // the StringBuilder after the writer has been closed.
      using (StringWriter textWriter = new StringWriter(fileBuilder, CultureInfo.InvariantCulture)) {
        CodeGeneratorOptions options = new CodeGeneratorOptions();

        provider.GenerateCodeFromNamespace(ns, textWriter, options);

        textWriter.Flush();
        textWriter.Close();
      }

      return fileBuilder.ToString();
    }


    /// <summary>
    /// Creates the type declaration of the dynamic lexer.
    /// </summary>
    /// <param name="project">The project.</param>
    /// <returns>A <see cref="CodeTypeDeclaration"/>.</returns>
    public static CodeTypeDeclaration CreateDynamicLexerClassDeclaration(LanguageProject project) {
      // A null Lexer and a lexer of another type both end in ArgumentException, because the
      // as-cast yields null in either case.
      if (project == null)
        throw new ArgumentNullException("project");

      var dynamicLexer = project.Lexer as DynamicLexer;

      if (dynamicLexer == null)
        throw new ArgumentException("Expected a dynamic lexer.", "project");

      // These collections come from the lexer and feed the two lookups below, which accept null.
      var lexicalStates = project.Lexer.LexicalStates;
      var tokenDeclarations = project.Lexer.TokenDeclarations;
      var importingContext = new TypeReferenceBuilder(project.OutputFullyQualifiedTypeNames);

      // The class name uses the same suffix that the syntax language constructor uses when it
      // creates the lexer, passing the provider as its only argument.
      var dynamicLexerClassName = project.LanguageKey + StringTable.Q2n(1356);
      var dynamicLexerTypeDeclaration = new GeneratedTypeDeclaration(dynamicLexerClassName);
      dynamicLexerTypeDeclaration.AddBaseType(importingContext.GetTypeReference(typeof(QuaneniaSoftware.Text.Lexing.Implementation.DynamicLexer)));
      dynamicLexerTypeDeclaration.AddFormattedComment(StringTable.Q2n(22166), new object[] { String.IsNullOrEmpty(project.LanguageDescription) ? project.LanguageKey : project.LanguageDescription });
      dynamicLexerTypeDeclaration.ApplyProjectHeader(project);
      dynamicLexerTypeDeclaration.IsPartial = true;

      var classificationTypeProviderName = StringTable.Q2n(19504) + project.LanguageKey + StringTable.Q2n(19448);

      // Emits a reference to a constant on the lexical state id type when the key names a known
      // state whose Id equals the given id, and a plain int literal otherwise. For a state keyed
      // "Comment" with Id 3, the pair ("Comment", 3) gives a reference to Comment on that type,
      // while ("Comment", 4) or an unknown key gives a literal. The type name uses the suffix that
      // CreateLexicalStateIdClassDeclaration also uses.
      Func<string, int, CodeExpression> obtainStateReferenceExpressionFunc = (key, id) => {
        if ((!String.IsNullOrEmpty(key)) && (lexicalStates != null)) {
          var state = lexicalStates.FirstOrDefault(s => s.Key == key);
          if ((state != null) && (state.Id == id))
            return ExpressionFactory.TypeFieldReference(importingContext.GetTypeReferenceByName(project.LanguageKey + StringTable.Q2n(23742), Array.Empty<string>()), EscapeId(key));
        }
        return ExpressionFactory.Literal(id);
      };

      // Tokens follow the same rule, checked against the type named LanguageKey plus "TokenId",
      // which CreateTokenIdClassDeclaration emits.
      Func<string, int, CodeExpression> obtainTokenReferenceExpressionFunc = (key, id) => {
        if ((!String.IsNullOrEmpty(key)) && (tokenDeclarations != null)) {
          var tokenDeclaration = tokenDeclarations.FirstOrDefault(s => s.Key == key);
          if ((tokenDeclaration != null) && (tokenDeclaration.Id == id))
            return ExpressionFactory.TypeFieldReference(importingContext.GetTypeReferenceByName(project.LanguageKey + "TokenId", Array.Empty<string>()), EscapeId(key));
        }
        return ExpressionFactory.Literal(id);
      };

      // The single constructor takes the classification-type provider interface and checks it for
      // null. Its body builds the whole lexer configuration in a fixed order: macros, state
      // creation, local declarations, then each state's settings, child states, scopes and pattern
      // groups.
      CodeConstructor defaultConstructor = new CodeConstructor() {
        Attributes = MemberAttributes.Public
      };
      defaultConstructor.Parameters.Add(
        ExpressionFactory.ParameterDeclaration(importingContext.GetTypeReferenceByName(classificationTypeProviderName, Array.Empty<string>()), "syntaxLanguage")
      );
      defaultConstructor.Comments.Add(CommentFormatter.ToCommentStatement(new string[] {
        CommentFormatter.FormatMessageWithArgs(StringTable.Q2n(22320), new object[] { dynamicLexerClassName }),
        CommentFormatter.FormatPairComment("syntaxLanguage", StringTable.Q2n(22426) + classificationTypeProviderName + StringTable.Q2n(22456))
      }));

      dynamicLexerTypeDeclaration.Members.Add(defaultConstructor);
      defaultConstructor.Statements.Add(StatementFactory.ArgumentNullCheck(importingContext, "syntaxLanguage"));

      // Each macro is added to this.LexicalMacros with its key and pattern as string literals. The
      // section, with its blank line and heading comment, is emitted only when at least one macro
      // exists.
      if (dynamicLexer.LexicalMacros.Count > 0) {
        defaultConstructor.Statements.Add(StatementFactory.SnippetStatement());
        defaultConstructor.Statements.Add(StatementFactory.CommentStatement("Lexical Macros"));
        foreach (var lexicalMacro in dynamicLexer.LexicalMacros) {
          defaultConstructor.Statements.Add(StatementFactory.MethodCallStatement(ExpressionFactory.PropertyReference(ExpressionFactory.ThisReference(), "LexicalMacros"), "Add", new CodeExpression[] {
            new CodeObjectCreateExpression(importingContext.GetTypeReference(typeof(QuaneniaSoftware.Text.Lexing.Implementation.DynamicLexicalMacro)),
              ExpressionFactory.Literal(lexicalMacro.Key),
              ExpressionFactory.Literal(lexicalMacro.Pattern))
          }));
        }
      }

      // State code is emitted in two passes. The first adds every state to the collection, and the
      // second configures the states through the collection's indexer. Child-state links look
      // states up by key, so every state must be in the collection before any configuration runs.
      if (dynamicLexer.LexicalStates.Count > 0) {
        bool addedScopes = false, addedPatternGroups = false;

        defaultConstructor.Statements.Add(StatementFactory.SnippetStatement());
        defaultConstructor.Statements.Add(StatementFactory.CommentStatement("Lexical States"));

        var lexicalStatesTypeReference = importingContext.GetTypeReference(typeof(QuaneniaSoftware.Text.Utility.IKeyedObservableCollection<QuaneniaSoftware.Text.Lexing.Implementation.DynamicLexicalState>));
        // The LexicalStates property is cast to IKeyedObservableCollection<DynamicLexicalState>
        // and kept in a local, whose string indexer the second pass uses.
        defaultConstructor.Statements.Add(StatementFactory.VariableDeclaration(lexicalStatesTypeReference, "lexicalStates", ExpressionFactory.Cast(ExpressionFactory.PropertyReference(ExpressionFactory.ThisReference(), "LexicalStates"), lexicalStatesTypeReference)));

        foreach (var state in dynamicLexer.LexicalStates) {
          // The id comes from the first entry with the same key in the lexer's state list. A
          // missing key or a state without an id leaves stateId null.
          var stateId = lexicalStates.Where(ls => ls.Key == state.Key).Select(ls => ls.Id).FirstOrDefault();

          // A state keyed "Default" is not added. Only its Id is assigned, through an object
          // reached by a string-table property on this, and only when the state has an id.
          if (state.Key == "Default") {
            if (stateId.HasValue)
              defaultConstructor.Statements.Add(new CodeAssignStatement(
                ExpressionFactory.PropertyReference(ExpressionFactory.PropertyReference(ExpressionFactory.ThisReference(), StringTable.Q2n(22758)), "Id"),
                obtainStateReferenceExpressionFunc(state.Key, stateId.Value))
              );
          }
          else {
            // Other states are constructed with (id, key) when an id is known, and with the key
            // alone otherwise. The id is a constant reference or a literal, as chosen by the
            // lookup above.
            CodeExpression[] args = stateId.HasValue ? new CodeExpression[] { obtainStateReferenceExpressionFunc(state.Key, stateId.Value), ExpressionFactory.Literal(state.Key) } : new CodeExpression[] { ExpressionFactory.Literal(state.Key) };
            defaultConstructor.Statements.Add(
              StatementFactory.MethodCallStatement(ExpressionFactory.VariableReference("lexicalStates"), "Add", new CodeExpression[] { new CodeObjectCreateExpression(importingContext.GetTypeReference(typeof(QuaneniaSoftware.Text.Lexing.Implementation.DynamicLexicalState)), args) })
            );
          }

          // addedScopes records whether any state has a scope. addedPatternGroups is also set by
          // scopes, because scope start and end groups reuse the patternGroup local. A state with
          // one scope and no groups sets both flags, and a state with only pattern groups sets
          // only the second.
          addedScopes |= state.LexicalScopes.Count > 0;
          addedPatternGroups |= (state.LexicalScopes.Count + state.LexicalPatternGroups.Count) > 0;
        }

        defaultConstructor.Statements.Add(StatementFactory.SnippetStatement());

        // The locals are declared once, start as null, and are reassigned for every state, scope
        // and group. scope and patternGroup are declared only when some state needs them.
        defaultConstructor.Statements.Add(StatementFactory.VariableDeclaration(importingContext.GetTypeReference(typeof(QuaneniaSoftware.Text.Lexing.Implementation.DynamicLexicalState)), "state", ExpressionFactory.NullLiteral()));
        if (addedScopes)
          defaultConstructor.Statements.Add(StatementFactory.VariableDeclaration(importingContext.GetTypeReference(typeof(QuaneniaSoftware.Text.Lexing.Implementation.DynamicLexicalScope)), "scope", ExpressionFactory.NullLiteral()));
        if (addedPatternGroups)
          defaultConstructor.Statements.Add(StatementFactory.VariableDeclaration(importingContext.GetTypeReference(typeof(QuaneniaSoftware.Text.Lexing.Implementation.DynamicLexicalPatternGroup)), "patternGroup", ExpressionFactory.NullLiteral()));

        // Obtains an indexer expression into the lexicalStates variable for a state key
        Func<string, CodeExpression> obtainAutoStateExpressionFunc = (key) => ExpressionFactory.VariableIndexer("lexicalStates", ExpressionFactory.Literal(key));
        // In the second pass, each state is fetched from the collection by key into the state
        // local and its settings are assigned. Optional settings are emitted only when they differ
        // from the empty or default case.
        foreach (var state in dynamicLexer.LexicalStates) {
          defaultConstructor.Statements.Add(StatementFactory.SnippetStatement());
          defaultConstructor.Statements.Add(StatementFactory.CommentStatement(String.Format("Lexical State: \"{0}\"", state.Key)));

          defaultConstructor.Statements.Add(
            new CodeAssignStatement(
              ExpressionFactory.VariableReference("state"),
              obtainAutoStateExpressionFunc(state.Key)
            )
          );
          // The classification type is read from the syntaxLanguage parameter through a property
          // named by the key exactly as written.
          if (!String.IsNullOrEmpty(state.DefaultClassificationTypeKey)) {
            defaultConstructor.Statements.Add(new CodeAssignStatement(ExpressionFactory.PropertyReference(ExpressionFactory.VariableReference("state"), "DefaultClassificationType"), ExpressionFactory.PropertyReference(ExpressionFactory.VariableReference("syntaxLanguage"), state.DefaultClassificationTypeKey)));
          }
          // An explicit DefaultTokenId wins. Otherwise the token declaration whose key equals
          // DefaultTokenKey supplies its id, if it has one. With neither, no DefaultTokenId
          // assignment is emitted.
          if (state.DefaultTokenId.HasValue) {
            defaultConstructor.Statements.Add(new CodeAssignStatement(ExpressionFactory.PropertyReference(ExpressionFactory.VariableReference("state"), "DefaultTokenId"), obtainTokenReferenceExpressionFunc(state.DefaultTokenKey, state.DefaultTokenId.Value)));
          }
          else {
            if (tokenDeclarations != null) {
              var td = tokenDeclarations.Where(t => t.Key == state.DefaultTokenKey).FirstOrDefault();
              if (td != null) {
                if (td.Id.HasValue) {
                  defaultConstructor.Statements.Add(new CodeAssignStatement(ExpressionFactory.PropertyReference(ExpressionFactory.VariableReference("state"), "DefaultTokenId"), obtainTokenReferenceExpressionFunc(td.Key, td.Id.Value)));
                }
              }
            }
          }
          // The key itself is assigned whenever it is non-empty, independently of the id
          // assignment above.
          if (!String.IsNullOrEmpty(state.DefaultTokenKey)) {
            defaultConstructor.Statements.Add(new CodeAssignStatement(ExpressionFactory.PropertyReference(ExpressionFactory.VariableReference("state"), "DefaultTokenKey"), ExpressionFactory.Literal(state.DefaultTokenKey)));
          }
          // Insensitive is the value left out. Any other case sensitivity is written as a
          // CaseSensitivity field access named by the enum value's ToString.
          if (state.DefaultCaseSensitivity != CaseSensitivity.Insensitive) {
            defaultConstructor.Statements.Add(new CodeAssignStatement(ExpressionFactory.PropertyReference(ExpressionFactory.VariableReference("state"), "DefaultCaseSensitivity"), ExpressionFactory.TypeFieldAccess(importingContext.GetTypeReference(typeof(CaseSensitivity)), state.DefaultCaseSensitivity.ToString())));
          }

          // Child states are linked by indexing the collection with each child's key.
          foreach (var childState in state.ChildLexicalStates) {
            defaultConstructor.Statements.Add(StatementFactory.MethodCallStatement(ExpressionFactory.PropertyReference(ExpressionFactory.VariableReference("state"), "ChildLexicalStates"), "Add", new CodeExpression[] { obtainAutoStateExpressionFunc(childState.Key) }));
          }

          // Local method to add lexical pattern group statements
          Func<DynamicLexicalPatternGroup, CodeStatementCollection> addLexicalPatternGroupStatements = (lexicalPatternGroup) => {
            // The statements for one pattern group are collected separately so that the caller can
            // place them and then attach the group. The group is created with its pattern type, a
            // literal of its token key, and a classification type read from syntaxLanguage, or
            // null. The token id, case sensitivity, look-behind, look-ahead and patterns follow
            // only when they are set.
            var patternGroupStatements = new CodeStatementCollection();
            patternGroupStatements.Add(new CodeAssignStatement(ExpressionFactory.VariableReference("patternGroup"), new CodeObjectCreateExpression(importingContext.GetTypeReference(typeof(QuaneniaSoftware.Text.Lexing.Implementation.DynamicLexicalPatternGroup)),
              ExpressionFactory.TypeFieldAccess(importingContext.GetTypeReference(typeof(QuaneniaSoftware.Text.Lexing.Implementation.DynamicLexicalPatternType)), lexicalPatternGroup.PatternType.ToString()),
              ExpressionFactory.Literal(lexicalPatternGroup.TokenKey),
              String.IsNullOrEmpty(lexicalPatternGroup.ClassificationTypeKey) ? (CodeExpression)ExpressionFactory.NullLiteral() : ExpressionFactory.PropertyReference(ExpressionFactory.VariableReference("syntaxLanguage"), lexicalPatternGroup.ClassificationTypeKey)
            )));

            // Token id resolution mirrors the rule for states: an explicit TokenId is used,
            // otherwise the id of a declaration with the same TokenKey, otherwise nothing.
            if (lexicalPatternGroup.TokenId.HasValue)
              patternGroupStatements.Add(new CodeAssignStatement(ExpressionFactory.PropertyReference(ExpressionFactory.VariableReference("patternGroup"), "TokenId"), obtainTokenReferenceExpressionFunc(lexicalPatternGroup.TokenKey, lexicalPatternGroup.TokenId.Value)));
            else if (tokenDeclarations != null) {
              var matchTokenDeclaration = tokenDeclarations.Where(t => t.Key == lexicalPatternGroup.TokenKey).FirstOrDefault();
              if (matchTokenDeclaration != null) {
                if (matchTokenDeclaration.Id.HasValue) {
                  patternGroupStatements.Add(new CodeAssignStatement(ExpressionFactory.PropertyReference(ExpressionFactory.VariableReference("patternGroup"), "TokenId"), obtainTokenReferenceExpressionFunc(matchTokenDeclaration.Key, matchTokenDeclaration.Id.Value)));
                }
              }
            }

            if (lexicalPatternGroup.CaseSensitivity.HasValue)
              patternGroupStatements.Add(new CodeAssignStatement(ExpressionFactory.PropertyReference(ExpressionFactory.VariableReference("patternGroup"), "CaseSensitivity"), ExpressionFactory.TypeFieldAccess(importingContext.GetTypeReference(typeof(CaseSensitivity)), lexicalPatternGroup.CaseSensitivity.Value.ToString())));

            if (!String.IsNullOrEmpty(lexicalPatternGroup.LookBehindPattern)) {
              patternGroupStatements.Add(new CodeAssignStatement(ExpressionFactory.PropertyReference(ExpressionFactory.VariableReference("patternGroup"), "LookbehindPattern"), ExpressionFactory.Literal(lexicalPatternGroup.LookBehindPattern)));
            }
            if (!String.IsNullOrEmpty(lexicalPatternGroup.LookAheadPattern)) {
              patternGroupStatements.Add(new CodeAssignStatement(ExpressionFactory.PropertyReference(ExpressionFactory.VariableReference("patternGroup"), "LookAheadPattern"), ExpressionFactory.Literal(lexicalPatternGroup.LookAheadPattern)));
            }
            // Each pattern string becomes a DynamicLexicalPattern appended to the group's
            // Patterns, in the given order.
            foreach (var pattern in lexicalPatternGroup.Patterns) {
              patternGroupStatements.Add(StatementFactory.MethodCallStatement(ExpressionFactory.PropertyReference(ExpressionFactory.VariableReference("patternGroup"), "Patterns"), "Add", new CodeExpression[] { new CodeObjectCreateExpression(importingContext.GetTypeReference(typeof(QuaneniaSoftware.Text.Lexing.Implementation.DynamicLexicalPattern)), ExpressionFactory.Literal(pattern)) }));
            }
            return patternGroupStatements;
          };

          // Each scope is created, gets IsAncestorEndScopeCheckEnabled written only when that
          // value is false, and is added to the state before its groups are built. Because
          // patternGroup is a shared local, each group's statements are followed at once by the
          // assignment that stores the group as the scope's start or end group. Moving that
          // assignment later would attach whichever group was built last.
          if (state.LexicalScopes.Count > 0) {
            foreach (var lexicalScope in state.LexicalScopes) {
              defaultConstructor.Statements.Add(new CodeAssignStatement(ExpressionFactory.VariableReference("scope"), new CodeObjectCreateExpression(importingContext.GetTypeReference(typeof(QuaneniaSoftware.Text.Lexing.Implementation.DynamicLexicalScope)), Array.Empty<CodeExpression>())));
              if (!lexicalScope.IsAncestorEndScopeCheckEnabled) {
                defaultConstructor.Statements.Add(new CodeAssignStatement(ExpressionFactory.PropertyReference(ExpressionFactory.VariableReference("scope"), "IsAncestorEndScopeCheckEnabled"), ExpressionFactory.Literal(lexicalScope.IsAncestorEndScopeCheckEnabled)));
              }
              defaultConstructor.Statements.Add(StatementFactory.MethodCallStatement(
                ExpressionFactory.PropertyReference(ExpressionFactory.VariableReference("state"), "LexicalScopes"), "Add", new CodeExpression[] { ExpressionFactory.VariableReference("scope") }));

              if (lexicalScope.StartLexicalPatternGroup != null) {
                var groupStatements = addLexicalPatternGroupStatements(lexicalScope.StartLexicalPatternGroup);
                if (groupStatements.Count > 0) {
                  defaultConstructor.Statements.AddRange(groupStatements);
                  defaultConstructor.Statements.Add(new CodeAssignStatement(ExpressionFactory.PropertyReference(ExpressionFactory.VariableReference("scope"), "StartLexicalPatternGroup"), ExpressionFactory.VariableReference("patternGroup")));
                }
              }
              if (lexicalScope.EndLexicalPatternGroup != null) {
                var groupStatements = addLexicalPatternGroupStatements(lexicalScope.EndLexicalPatternGroup);
                if (groupStatements.Count > 0) {
                  defaultConstructor.Statements.AddRange(groupStatements);
                  defaultConstructor.Statements.Add(new CodeAssignStatement(ExpressionFactory.PropertyReference(ExpressionFactory.VariableReference("scope"), "EndLexicalPatternGroup"), ExpressionFactory.VariableReference("patternGroup")));
                }
              }
            }
          }

          // State-level groups follow the same order: a group's statements, then adding
          // patternGroup to the state's LexicalPatternGroups before the next group overwrites the
          // local.
          if (state.LexicalPatternGroups.Count > 0) {
            foreach (var lexicalPatternGroup in state.LexicalPatternGroups) {
              var groupStatements = addLexicalPatternGroupStatements(lexicalPatternGroup);
              if (groupStatements.Count > 0) {
                defaultConstructor.Statements.AddRange(groupStatements);
                defaultConstructor.Statements.Add(StatementFactory.MethodCallStatement(ExpressionFactory.PropertyReference(ExpressionFactory.VariableReference("state"), "LexicalPatternGroups"), "Add", new CodeExpression[] { ExpressionFactory.VariableReference("patternGroup") }));
              }
            }
          }
        }
      }

      dynamicLexerTypeDeclaration.UserData[typeof(TypeReferenceBuilder)] = importingContext;
      return dynamicLexerTypeDeclaration;
    }

    /// <summary>
    /// Creates the type declaration of the example text provider class.
    /// </summary>
    /// <param name="project">The project.</param>
    /// <returns>A <see cref="CodeTypeDeclaration"/>.</returns>
    public static CodeTypeDeclaration CreateExampleTextProviderClassDeclaration(LanguageProject project) {
      // Builds a partial class deriving from Object and implementing IExampleTextProvider. Its
      // only member is a constant-valued property returning project.ExampleText, marked as the
      // implementation of the interface. The class is emitted even for empty text, but the syntax
      // language registers it only when the text is non-empty.
      if (project == null)
        throw new ArgumentNullException("project");

      TypeReferenceBuilder importingContext = new TypeReferenceBuilder(project.OutputFullyQualifiedTypeNames);

      GeneratedTypeDeclaration result = new GeneratedTypeDeclaration(project.LanguageKey + StringTable.Q2n(23134));
      result.AddBaseType(importingContext.GetTypeReference(typeof(Object)));
      result.AddBaseType(importingContext.GetTypeReference(typeof(IExampleTextProvider)));
      result.AddFormattedComment(StringTable.Q2n(23176), new object[] { String.IsNullOrEmpty(project.LanguageDescription) ? project.LanguageKey : project.LanguageDescription });
      result.ApplyProjectHeader(project);
      result.IsPartial = true;

      var member = result.AddConstantProperty(StringTable.Q2n(23306), MemberAttributes.Public | MemberAttributes.Final, importingContext.GetTypeReference(typeof(String)), StringTable.Q2n(1242), project.ExampleText);
      member.ImplementationTypes.Add(importingContext.GetTypeReference(typeof(IExampleTextProvider)));

      result.UserData[typeof(TypeReferenceBuilder)] = importingContext;

      return result;
    }

    /// <summary>
    /// Creates the type declaration of the classification type provider interface.
    /// </summary>
    /// <param name="project">The project.</param>
    /// <returns>A <see cref="CodeTypeDeclaration"/>.</returns>
    public static CodeTypeDeclaration CreateClassificationTypeProviderInterfaceDeclaration(LanguageProject project) {
      // Builds the provider interface, with one IClassificationType property per classification
      // type, named by EscapeId of the key and in project order. The implementing class emits
      // properties with the same names from the same keys.
      if (project == null)
        throw new System.ArgumentNullException("project");

      TypeReferenceBuilder importingContext = new TypeReferenceBuilder(project.OutputFullyQualifiedTypeNames);

      var result = new GeneratedTypeDeclaration(StringTable.Q2n(19504) + project.LanguageKey + StringTable.Q2n(19448));
      result.AddFormattedComment(StringTable.Q2n(23416), new object[] { String.IsNullOrEmpty(project.LanguageDescription) ? project.LanguageKey : project.LanguageDescription });
      result.ApplyProjectHeader(project);
      result.IsInterface = true;

      foreach (var classificationType in project.ClassificationTypes) {
        var member = new CodeMemberProperty {
          Attributes = MemberAttributes.Public | MemberAttributes.Final,
          Name = EscapeId(classificationType.Key),
          Type = importingContext.GetTypeReference(typeof(IClassificationType))
        };
        member.GetStatements.Add(ExpressionFactory.NullLiteral());
        member.Comments.Add(CommentFormatter.ToCommentStatement(new string[] {
          CommentFormatter.FormatDocumentation(StringTable.Q2n(23676), new object[] { EscapeId(classificationType.Key) })
        }));

        result.Members.Add(member);
      }

      result.UserData[typeof(TypeReferenceBuilder)] = importingContext;

      return result;
    }

    /// <summary>
    /// Creates the lexical state id class declaration.
    /// </summary>
    public static CodeTypeDeclaration CreateLexicalStateIdClassDeclaration(LanguageProject project) {
      // Builds the lexical state id provider the same way as the AST node id provider. The range
      // covers every state with an id, computed before states keyed MinId or MaxId are removed.
      // Each remaining state with an id becomes a public const int, and the same IsValidId,
      // GetFields, GetIdDescription and GetIdName bodies are generated. A null state list is
      // replaced by an empty one, but a null Lexer is not checked.
      if (project == null)
        throw new ArgumentNullException("project");

      TypeReferenceBuilder importingContext = new TypeReferenceBuilder(project.OutputFullyQualifiedTypeNames);
      importingContext.GetTypeReference(typeof(Enumerable));

      var lexicalStates = project.Lexer.LexicalStates ?? new List<LexicalStateBase>();

      // Ids 2 and 9 give a range of 2 to 9, and a list with no ids gives 0 to 0.
      int minId = Int32.MaxValue, maxId = 0;
      foreach (var lexicalState in lexicalStates) {
        if (lexicalState.Id == null)
          continue;
        minId = Math.Min(minId, lexicalState.Id.Value);
        maxId = Math.Max(maxId, lexicalState.Id.Value);
      }
      if (minId == Int32.MaxValue)
        minId = 0;

      // The name's suffix matches the one used by the state references in the dynamic lexer, so
      // those references resolve to the constants declared here.
      var providerName = project.LanguageKey + StringTable.Q2n(23742);
      var typeDeclaration = new GeneratedTypeDeclaration(providerName);
      typeDeclaration.AddBaseType(importingContext.GetTypeReference(typeof(QuaneniaSoftware.Text.Lexing.Implementation.LexicalStateIdProviderBase)));
      typeDeclaration.AddFormattedComment(StringTable.Q2n(23774), new object[] { String.IsNullOrEmpty(project.LanguageDescription) ? project.LanguageKey : project.LanguageDescription });
      typeDeclaration.ApplyProjectHeader(project);
      typeDeclaration.IsPartial = true;

      var fixedProperties = new ProgrammaticLexicalState[] {
        new ProgrammaticLexicalState() { Key = "MinId" },
        new ProgrammaticLexicalState() { Key = "MaxId" }
      };
      // Only states keyed MinId or MaxId are matched. They are removed so that no constant shares
      // a name with a range property.
      var orderedLexicalStates = from ra in fixedProperties
                                 join ls in lexicalStates on ra.Key equals ls.Key
                                 select ls;
      if (orderedLexicalStates != null) {
        foreach (var lexicalState in orderedLexicalStates) {
          lexicalStates.Remove(lexicalState);
        }
      }

      foreach (var lexicalState in fixedProperties) {
        switch (lexicalState.Key) {
          case "MinId":
            typeDeclaration.AddConstantProperty(StringTable.Q2n(23896), MemberAttributes.Public | MemberAttributes.Override, importingContext.GetTypeReference(typeof(int)), EscapeId(lexicalState.Key), minId);
            break;
          case "MaxId":
            typeDeclaration.AddConstantProperty(StringTable.Q2n(24002), MemberAttributes.Public | MemberAttributes.Override, importingContext.GetTypeReference(typeof(int)), EscapeId(lexicalState.Key), maxId);
            break;
        }
      }

      // Constant fields follow the list order. A DescriptionAttribute is attached when Description
      // is non-empty, for GetIdDescription to read.
      foreach (var lexicalState in lexicalStates) {
        if (lexicalState.Id == null)
          continue;

        System.CodeDom.CodeAttributeDeclarationCollection attributeCollection = null;
        if (!String.IsNullOrEmpty(lexicalState.Description)) {
          attributeCollection = new CodeAttributeDeclarationCollection();
          attributeCollection.Add(
            new CodeAttributeDeclaration(
              importingContext.GetTypeReference(typeof(DescriptionAttribute)),
              new CodeAttributeArgument(ExpressionFactory.Literal(lexicalState.Description))
            )
          );
        }

        typeDeclaration.AddIntField(
          importingContext,
          StringTable.Q2n(24108),
          attributeCollection,
          MemberAttributes.Public | MemberAttributes.Const,
          EscapeId(lexicalState.Key),
          lexicalState.Id.Value
        );
      }


      var methodMember = new CodeMemberMethod() {
        Attributes = MemberAttributes.Public | MemberAttributes.Override,
        ReturnType = importingContext.GetTypeReference(typeof(bool)),
        Name = "IsValidId",
      };
      methodMember.Parameters.Add(
         ExpressionFactory.ParameterDeclaration(importingContext.GetTypeReference(typeof(Int32)), "id")
      );
      methodMember.Comments.Add(CommentFormatter.ToCommentStatement(new string[] {
        CommentFormatter.FormatMessage(StringTable.Q2n(24168)),
        CommentFormatter.FormatPairComment("id", StringTable.Q2n(24338)),
        CommentFormatter.FormatString(StringTable.Q2n(17034))
      }));
      // The same range test as in the AST node provider, so any id between MinId and MaxId passes,
      // whether or not a constant holds it.
      methodMember.Statements.Add(
        StatementFactory.ReturnStatement(
          ExpressionFactory.BinaryOperator(
            ExpressionFactory.BinaryOperator(ExpressionFactory.VariableReference("id"), CodeBinaryOperatorType.GreaterThanOrEqual, ExpressionFactory.UnqualifiedProperty(EscapeId("MinId"))),
            CodeBinaryOperatorType.BooleanAnd,
            ExpressionFactory.BinaryOperator(ExpressionFactory.VariableReference("id"), CodeBinaryOperatorType.LessThanOrEqual, ExpressionFactory.UnqualifiedProperty(EscapeId("MaxId")))))
      );
      typeDeclaration.Members.Add(methodMember);

      methodMember = new CodeMemberMethod() {
        Attributes = MemberAttributes.Private | MemberAttributes.Static,
        ReturnType = importingContext.GetTypeReference(typeof(FieldInfo[])),
        Name = "GetFields"
      };

      methodMember.Comments.Add(CommentFormatter.ToCommentStatement(new string[] {
        CommentFormatter.FormatMessage(StringTable.Q2n(17182)),
        CommentFormatter.FormatString(StringTable.Q2n(17292))
      }));

      if (IsVisualBasic(project)) {
        methodMember.Statements.Add(new CodeSnippetStatement(StringTable.Q2n(17386)));
        methodMember.Statements.Add(new CodeSnippetStatement(StringTable.Q2n(17414) + providerName + StringTable.Q2n(17454)));
        methodMember.Statements.Add(new CodeSnippetStatement(StringTable.Q2n(17644)));
        methodMember.Statements.Add(new CodeSnippetStatement(StringTable.Q2n(17414) + providerName + StringTable.Q2n(17664)));
        methodMember.Statements.Add(new CodeSnippetStatement(StringTable.Q2n(17790)));
      }
      else {
        methodMember.Statements.Add(new CodeSnippetStatement(StringTable.Q2n(17812)));
        methodMember.Statements.Add(new CodeSnippetStatement(StringTable.Q2n(17840) + providerName + StringTable.Q2n(17878)));
        methodMember.Statements.Add(new CodeSnippetStatement(StringTable.Q2n(18046)));
        methodMember.Statements.Add(new CodeSnippetStatement(StringTable.Q2n(17840) + providerName + StringTable.Q2n(18066)));
        methodMember.Statements.Add(new CodeSnippetStatement(StringTable.Q2n(18184)));
      }
      typeDeclaration.Members.Add(methodMember);

      methodMember = new CodeMemberMethod() {
        Attributes = MemberAttributes.Public | MemberAttributes.Override,
        ReturnType = importingContext.GetTypeReference(typeof(String)),
        Name = "GetIdDescription",
      };
      methodMember.Parameters.Add(
         ExpressionFactory.ParameterDeclaration(importingContext.GetTypeReference(typeof(Int32)), "id")
      );
      methodMember.Comments.Add(CommentFormatter.ToCommentStatement(new string[] {
        CommentFormatter.FormatMessage(StringTable.Q2n(24406)),
        CommentFormatter.FormatPairComment("id", StringTable.Q2n(24338)),
        CommentFormatter.FormatString(StringTable.Q2n(24562))
      }));
      // The reflection lookup matches the AST node provider's: the first field with a matching
      // value wins, its description or name is returned, and null is returned when nothing
      // matches.
      methodMember.Statements.Add(StatementFactory.VariableDeclaration(importingContext.GetTypeReference(typeof(FieldInfo[])), "ids", ExpressionFactory.InvokeMethod(null, "GetFields", Array.Empty<CodeExpression>())));
      methodMember.Statements.Add(StatementFactory.ForLoop(importingContext, "i", 0, ExpressionFactory.VariablePropertyReference("ids", "Length"), new CodeStatement[] {
        StatementFactory.VariableDeclaration(importingContext.GetTypeReference(typeof(FieldInfo)), "field", ExpressionFactory.VariableIndexer("ids", ExpressionFactory.VariableReference("i"))),
        new CodeConditionStatement(
          ExpressionFactory.InvokeMethod(ExpressionFactory.VariableReference("id"), StringTable.Q2n(18558), new CodeExpression[] { ExpressionFactory.InvokeMethod(ExpressionFactory.VariableReference("field"), "GetValue", new CodeExpression[] { ExpressionFactory.NullLiteral() }) }),
          StatementFactory.VariableDeclaration(importingContext.GetTypeReference(typeof(Object)), "attrs", ExpressionFactory.InvokeMethod(ExpressionFactory.InvokeMethod(ExpressionFactory.VariableReference("field"), "GetCustomAttributes", new CodeExpression[] { ExpressionFactory.TypeOf(importingContext.GetTypeReference(typeof(DescriptionAttribute))), ExpressionFactory.FalseLiteral() }), StringTable.Q2n(18670), Array.Empty<CodeExpression>())),
          new CodeConditionStatement(ExpressionFactory.IsNotNull(ExpressionFactory.VariableReference("attrs")),
            new CodeStatement[] { StatementFactory.ReturnStatement(ExpressionFactory.PropertyReference(ExpressionFactory.Cast(ExpressionFactory.VariableReference("attrs"), importingContext.GetTypeReference(typeof(DescriptionAttribute))), "Description")) },
            new CodeStatement[] { StatementFactory.ReturnStatement(ExpressionFactory.VariablePropertyReference("field", "Name")) }
          )
        )
      }));
      methodMember.Statements.Add(StatementFactory.ReturnNull());
      typeDeclaration.Members.Add(methodMember);

      methodMember = new CodeMemberMethod() {
        Attributes = MemberAttributes.Public | MemberAttributes.Override,
        ReturnType = importingContext.GetTypeReference(typeof(String)),
        Name = "GetIdName",
      };
      methodMember.Parameters.Add(
         ExpressionFactory.ParameterDeclaration(importingContext.GetTypeReference(typeof(Int32)), "id")
      );
      methodMember.Comments.Add(CommentFormatter.ToCommentStatement(new string[] {
        CommentFormatter.FormatMessage(StringTable.Q2n(24702)),
        CommentFormatter.FormatPairComment("id", StringTable.Q2n(24338)),
        CommentFormatter.FormatString(StringTable.Q2n(24834))
      }));
      methodMember.Statements.Add(StatementFactory.VariableDeclaration(importingContext.GetTypeReference(typeof(FieldInfo[])), "ids", ExpressionFactory.InvokeMethod(null, "GetFields", Array.Empty<CodeExpression>())));
      methodMember.Statements.Add(StatementFactory.ForLoop(importingContext, "i", 0, ExpressionFactory.VariablePropertyReference("ids", "Length"), new CodeStatement[] {
        StatementFactory.VariableDeclaration(importingContext.GetTypeReference(typeof(FieldInfo)), "field", ExpressionFactory.VariableIndexer("ids", ExpressionFactory.VariableReference("i"))),
        new CodeConditionStatement(
          ExpressionFactory.InvokeMethod(ExpressionFactory.VariableReference("id"), StringTable.Q2n(18558), new CodeExpression[] { ExpressionFactory.InvokeMethod(ExpressionFactory.VariableReference("field"), "GetValue", new CodeExpression[] { ExpressionFactory.NullLiteral() }) }),
          StatementFactory.ReturnStatement(ExpressionFactory.VariablePropertyReference("field", "Name"))
        )
      }));
      methodMember.Statements.Add(StatementFactory.ReturnNull());
      typeDeclaration.Members.Add(methodMember);

      typeDeclaration.UserData[typeof(TypeReferenceBuilder)] = importingContext;
      return typeDeclaration;
    }


    /// <summary>
    /// Creates the type declaration of a language syntax.
    /// </summary>
    /// <param name="project">The project.</param>
    /// <returns>A <see cref="CodeTypeDeclaration"/>.</returns>
    public static CodeTypeDeclaration CreateSyntaxLanguageClassDeclaration(LanguageProject project) {
      // Builds the partial syntax language class. Its one constructor passes the description, or
      // the key when there is none, to the SyntaxLanguage base, then registers services. The
      // classification types are always registered. A lexer, an optional auto-corrector and a
      // token tagger provider are added for dynamic lexers, and an example text provider when
      // example text exists.
      if (project == null)
        throw new ArgumentNullException("project");

      TypeReferenceBuilder importingContext = new TypeReferenceBuilder(project.OutputFullyQualifiedTypeNames);

      var syntaxLanguageClassName = project.LanguageKey + StringTable.Q2n(24950);
      var result = new GeneratedTypeDeclaration(syntaxLanguageClassName);
      result.AddBaseType(importingContext.GetTypeReference(typeof(QuaneniaSoftware.Text.Implementation.SyntaxLanguage)));
      result.AddFormattedComment(StringTable.Q2n(24982), new object[] { String.IsNullOrEmpty(project.LanguageDescription) ? project.LanguageKey : project.LanguageDescription });
      result.ApplyProjectHeader(project);
      result.IsPartial = true;


      var defaultConstructor = new CodeConstructor() {
        Attributes = MemberAttributes.Public
      };
      defaultConstructor.BaseConstructorArgs.Add(ExpressionFactory.Literal(String.IsNullOrEmpty(project.LanguageDescription) ? project.LanguageKey : project.LanguageDescription));
      defaultConstructor.Comments.Add(CommentFormatter.ToCommentStatement(new string[] {
        CommentFormatter.FormatMessageWithArgs(StringTable.Q2n(22320), new object[] { syntaxLanguageClassName })
      }));
      result.Members.Add(defaultConstructor);

      var dynamicLexer = project.Lexer as DynamicLexer;
      bool isDynamicLexer = (dynamicLexer != null);

      defaultConstructor.Statements.Add(StatementFactory.SnippetStatement());
      defaultConstructor.Statements.Add(StatementFactory.CommentStatement(StringTable.Q2n(25088)));

      string classificationTypeProviderClassName = project.LanguageKey + StringTable.Q2n(19448);
      // The provider is created with its parameterless constructor, so it uses the ambient
      // highlighting style registry. Its register-all method is called at once, so every
      // classification type is registered when the language is constructed.
      defaultConstructor.Statements.Add(
        StatementFactory.VariableDeclaration(
          importingContext.GetTypeReferenceByName(classificationTypeProviderClassName, Array.Empty<string>()),
          "syntaxLanguage",
          new CodeObjectCreateExpression(importingContext.GetTypeReferenceByName(classificationTypeProviderClassName, Array.Empty<string>()), Array.Empty<CodeExpression>())
        )
      );
      defaultConstructor.Statements.Add(
        StatementFactory.MethodCallStatement(ExpressionFactory.VariableReference("syntaxLanguage"), StringTable.Q2n(20416), Array.Empty<CodeExpression>())
      );

      if (dynamicLexer != null) {
        defaultConstructor.Statements.Add(StatementFactory.SnippetStatement());
        defaultConstructor.Statements.Add(StatementFactory.CommentStatement(StringTable.Q2n(25242)));

        // Services are registered through a generic method named in the string table, here with
        // ILexer as the type argument. The instance is the generated dynamic lexer class, given
        // the provider.
        defaultConstructor.Statements.Add(
          StatementFactory.MethodCallStatementWithTypeArgs(
            ExpressionFactory.ThisReference(),
            StringTable.Q2n(25344),
            new CodeTypeReference[] { importingContext.GetTypeReference(typeof(QuaneniaSoftware.Text.Lexing.ILexer)) },
            new CodeExpression[] { new CodeObjectCreateExpression(importingContext.GetTypeReferenceByName(project.LanguageKey + StringTable.Q2n(1356), Array.Empty<string>()), ExpressionFactory.VariableReference("syntaxLanguage")) }
          )
        );

        // An AutoCaseCorrector is registered as IAutoCorrector only when the lexer reports
        // auto-correct pattern groups.
        if (dynamicLexer.HasAutoCorrectLexicalPatternGroups) {
          defaultConstructor.Statements.Add(StatementFactory.SnippetStatement());
          defaultConstructor.Statements.Add(StatementFactory.CommentStatement("Auto Correction"));

          defaultConstructor.Statements.Add(
            StatementFactory.MethodCallStatementWithTypeArgs(
              ExpressionFactory.ThisReference(),
              StringTable.Q2n(25344),
              new CodeTypeReference[] { importingContext.GetTypeReference(typeof(QuaneniaSoftware.Text.Analysis.IAutoCorrector)) },
              new CodeExpression[] { new CodeObjectCreateExpression(importingContext.GetTypeReference(typeof(QuaneniaSoftware.Text.Analysis.Implementation.AutoCaseCorrector)), Array.Empty<CodeExpression>()) }
            )
          );
        }
      }

      // The tagger provider is registered under the same condition as the lexer, through the call
      // without type arguments, and receives the same provider instance.
      if (isDynamicLexer) {
        defaultConstructor.Statements.Add(StatementFactory.SnippetStatement());
        defaultConstructor.Statements.Add(StatementFactory.CommentStatement(StringTable.Q2n(25520)));

        defaultConstructor.Statements.Add(
          StatementFactory.MethodCallStatement(
            ExpressionFactory.ThisReference(),
            StringTable.Q2n(25344),
            new CodeExpression[] { new CodeObjectCreateExpression(importingContext.GetTypeReferenceByName(project.LanguageKey + StringTable.Q2n(25756), Array.Empty<string>()), ExpressionFactory.VariableReference("syntaxLanguage")) }
          )
        );
      }

      // Example text is registered as IExampleTextProvider only when the project's text is
      // non-empty.
      if (!String.IsNullOrEmpty(project.ExampleText)) {
        defaultConstructor.Statements.Add(StatementFactory.SnippetStatement());
        defaultConstructor.Statements.Add(StatementFactory.CommentStatement("Example Text"));
        defaultConstructor.Statements.Add(
          StatementFactory.MethodCallStatementWithTypeArgs(
            ExpressionFactory.ThisReference(),
            StringTable.Q2n(25344),
            new CodeTypeReference[] { importingContext.GetTypeReference(typeof(IExampleTextProvider)) },
            new CodeExpression[] { new CodeObjectCreateExpression(importingContext.GetTypeReferenceByName(project.LanguageKey + StringTable.Q2n(23134), Array.Empty<string>()), Array.Empty<CodeExpression>()) }
          )
        );
      }

      result.UserData[typeof(TypeReferenceBuilder)] = importingContext;
      return result;
    }

    /// <summary>
    /// Returns a <see cref="CodeExpression"/> that tests whether or not an id is within any of a list of <see cref="TokenRange"/> instances.
    /// </summary>
    private static CodeExpression CreateValueIsInMatchSegmentsExpression(IList<TokenRange> matchSegments) {
      // Joins one test per segment with BooleanOr, in list order and nested to the left. Segments
      // A..C and F give ((id >= A && id <= C) || id == F). An empty list returns null.
      CodeExpression result = null;
      foreach (var matchSegment in matchSegments) {
        if (result == null) {
          result = CreateValueIsInMatchSegmentExpression(matchSegment);
        }
        else {
          result = ExpressionFactory.BinaryOperator(result, CodeBinaryOperatorType.BooleanOr, CreateValueIsInMatchSegmentExpression(matchSegment));
        }
      }
      return result;
    }

    /// <summary>
    /// Returns a <see cref="CodeExpression"/> that tests whether or not an id is within a single <see cref="TokenRange"/> instance.
    /// </summary>
    private static CodeExpression CreateValueIsInMatchSegmentExpression(TokenRange matchSegment) {
      // A segment whose start and end keys are equal becomes an equality test, and any other
      // segment becomes an inclusive range test. The keys are escaped and emitted as unqualified
      // names, which refer to the token constants of the generated class that holds the method.
      if (matchSegment.StartKey == matchSegment.EndKey)
        return ExpressionFactory.BinaryOperator(ExpressionFactory.VariableReference("id"), CodeBinaryOperatorType.ValueEquality, ExpressionFactory.UnqualifiedProperty(EscapeId(matchSegment.StartKey)));
      else
        return ExpressionFactory.BinaryOperator(
          ExpressionFactory.BinaryOperator(ExpressionFactory.VariableReference("id"), CodeBinaryOperatorType.GreaterThanOrEqual, ExpressionFactory.UnqualifiedProperty(EscapeId(matchSegment.StartKey))),
          CodeBinaryOperatorType.BooleanAnd,
          ExpressionFactory.BinaryOperator(ExpressionFactory.VariableReference("id"), CodeBinaryOperatorType.LessThanOrEqual, ExpressionFactory.UnqualifiedProperty(EscapeId(matchSegment.EndKey))));
    }

    /// <summary>
    /// Adds a static method that determines whether a token id belongs to a classification type.
    /// </summary>
    private static void AddClassificationTypeTestMethod(TypeReferenceBuilder importingContext, GeneratedTypeDeclaration td, string classificationTypeKey, IList<TokenRange> tokenIdMatchSegments) {
      // Adds a public static bool method whose name is a string-table format filled with the
      // escaped classification key. It takes an int id and returns the segment expression.
      var method = new CodeMemberMethod {
        Attributes = MemberAttributes.Public | MemberAttributes.Static,
        ReturnType = importingContext.GetTypeReference(typeof(Boolean)),
        Name = String.Format(StringTable.Q2n(25936), EscapeId(classificationTypeKey)),
      };
      method.Parameters.Add(ExpressionFactory.ParameterDeclaration(importingContext.GetTypeReference(typeof(Int32)), "id"));
      method.Comments.Add(CommentFormatter.ToCommentStatement(new string[] {
        CommentFormatter.FormatMessageWithArgs(StringTable.Q2n(25986), new object[] { classificationTypeKey }),
        CommentFormatter.FormatPairComment("id", StringTable.Q2n(26120)),
        CommentFormatter.FormatString(StringTable.Q2n(26172))
      }));
      method.Statements.Add(StatementFactory.ReturnStatement(CreateValueIsInMatchSegmentsExpression(tokenIdMatchSegments)));
      td.Members.Add(method);
    }

    /// <summary>
    /// Creates the type declaration of the token id provider.
    /// </summary>
    /// <param name="project">The project.</param>
    /// <returns>A <see cref="CodeTypeDeclaration"/>.</returns>
    public static CodeTypeDeclaration CreateTokenIdClassDeclaration(LanguageProject project) {
      // Builds the token id provider the same way as the other id providers. It also adds one
      // static test method per classification type, which checks a token id against runs of
      // consecutive ids. A null Lexer is not checked, and a null declaration list becomes an empty
      // one.
      if (project == null)
        throw new ArgumentNullException("project");

      var importingContext = new TypeReferenceBuilder(project.OutputFullyQualifiedTypeNames);
      importingContext.GetTypeReference(typeof(Enumerable));

      var tokenDeclarations = project.Lexer.TokenDeclarations ?? new List<TokenDeclarationBase>();

      int minId = Int32.MaxValue, maxId = 0;
      foreach (var tokenDeclaration in tokenDeclarations) {
        if (!tokenDeclaration.Id.HasValue)
          continue;
        minId = Math.Min(minId, tokenDeclaration.Id.Value);
        maxId = Math.Max(maxId, tokenDeclaration.Id.Value);
      }
      if (minId == Int32.MaxValue)
        minId = 0;

      var providerName = project.LanguageKey + "TokenId";
      var typeDeclaration = new GeneratedTypeDeclaration(providerName);
      typeDeclaration.AddBaseType(importingContext.GetTypeReference(typeof(QuaneniaSoftware.Text.Lexing.Implementation.TokenIdProviderBase)));
      typeDeclaration.AddFormattedComment(StringTable.Q2n(26340), new object[] { String.IsNullOrEmpty(project.LanguageDescription) ? project.LanguageKey : project.LanguageDescription });
      typeDeclaration.ApplyProjectHeader(project);
      typeDeclaration.IsPartial = true;

      // Four keys are matched for removal, but only MinId and MaxId produce properties.
      // Declarations with the two middle keys are simply left out of the constants and out of the
      // classification ranges.
      var fixedProperties = new ProgrammaticTokenDeclaration[] {
        new ProgrammaticTokenDeclaration() { Key = "MinId" },
        new ProgrammaticTokenDeclaration() { Key = StringTable.Q2n(26446) },
        new ProgrammaticTokenDeclaration() { Key = StringTable.Q2n(26464) },
        new ProgrammaticTokenDeclaration() { Key = "MaxId" }
      };
      var orderedTokenDeclarations = from rt in fixedProperties
                                     join td in tokenDeclarations on rt.Key equals td.Key
                                     select td;
      if (orderedTokenDeclarations != null) {
        foreach (var tokenDeclaration in orderedTokenDeclarations) {
          tokenDeclarations.Remove(tokenDeclaration);
        }
      }

      foreach (var tokenDeclaration in fixedProperties) {
        switch (tokenDeclaration.Key) {
          case "MinId":
            typeDeclaration.AddConstantProperty(StringTable.Q2n(26490), MemberAttributes.Public | MemberAttributes.Override, importingContext.GetTypeReference(typeof(int)), EscapeId(tokenDeclaration.Key), minId);
            break;
          case "MaxId":
            typeDeclaration.AddConstantProperty(StringTable.Q2n(26580), MemberAttributes.Public | MemberAttributes.Override, importingContext.GetTypeReference(typeof(int)), EscapeId(tokenDeclaration.Key), maxId);
            break;
        }
      }

      foreach (var tokenDeclaration in tokenDeclarations) {
        if (!tokenDeclaration.Id.HasValue)
          continue;

        System.CodeDom.CodeAttributeDeclarationCollection attributeCollection = null;
        if (!String.IsNullOrEmpty(tokenDeclaration.Description)) {
          attributeCollection = new CodeAttributeDeclarationCollection();
          attributeCollection.Add(
            new CodeAttributeDeclaration(
              importingContext.GetTypeReference(typeof(DescriptionAttribute)),
              new CodeAttributeArgument(ExpressionFactory.Literal(tokenDeclaration.Description))
            )
          );
        }

        typeDeclaration.AddIntField(
          importingContext,
          StringTable.Q2n(26670),
          attributeCollection,
          MemberAttributes.Public | MemberAttributes.Const,
          EscapeId(tokenDeclaration.Key),
          tokenDeclaration.Id.Value
        );
      }

      var methodMember = new CodeMemberMethod() {
        Attributes = MemberAttributes.Public | MemberAttributes.Override,
        ReturnType = importingContext.GetTypeReference(typeof(bool)),
        Name = "IsValidId",
      };
      methodMember.Parameters.Add(
         ExpressionFactory.ParameterDeclaration(importingContext.GetTypeReference(typeof(Int32)), "id")
      );
      methodMember.Comments.Add(CommentFormatter.ToCommentStatement(new string[] {
        CommentFormatter.FormatMessage(StringTable.Q2n(26714)),
        CommentFormatter.FormatPairComment("id", StringTable.Q2n(26120)),
        CommentFormatter.FormatString(StringTable.Q2n(17034))
      }));
      methodMember.Statements.Add(
        StatementFactory.ReturnStatement(
          ExpressionFactory.BinaryOperator(
            ExpressionFactory.BinaryOperator(ExpressionFactory.VariableReference("id"), CodeBinaryOperatorType.GreaterThanOrEqual, ExpressionFactory.UnqualifiedProperty(EscapeId("MinId"))),
            CodeBinaryOperatorType.BooleanAnd,
            ExpressionFactory.BinaryOperator(ExpressionFactory.VariableReference("id"), CodeBinaryOperatorType.LessThanOrEqual, ExpressionFactory.UnqualifiedProperty(EscapeId("MaxId")))))
      );
      typeDeclaration.Members.Add(methodMember);

      methodMember = new CodeMemberMethod() {
        Attributes = MemberAttributes.Private | MemberAttributes.Static,
        ReturnType = importingContext.GetTypeReference(typeof(FieldInfo[])),
        Name = "GetFields"
      };

      methodMember.Comments.Add(CommentFormatter.ToCommentStatement(new string[] {
        CommentFormatter.FormatMessage(StringTable.Q2n(17182)),
        CommentFormatter.FormatString(StringTable.Q2n(17292))
      }));

      if (IsVisualBasic(project)) {
        methodMember.Statements.Add(new CodeSnippetStatement(StringTable.Q2n(17386)));
        methodMember.Statements.Add(new CodeSnippetStatement(StringTable.Q2n(17414) + providerName + StringTable.Q2n(17454)));
        methodMember.Statements.Add(new CodeSnippetStatement(StringTable.Q2n(17644)));
        methodMember.Statements.Add(new CodeSnippetStatement(StringTable.Q2n(17414) + providerName + StringTable.Q2n(17664)));
        methodMember.Statements.Add(new CodeSnippetStatement(StringTable.Q2n(17790)));
      }
      else {
        methodMember.Statements.Add(new CodeSnippetStatement(StringTable.Q2n(17812)));
        methodMember.Statements.Add(new CodeSnippetStatement(StringTable.Q2n(17840) + providerName + StringTable.Q2n(17878)));
        methodMember.Statements.Add(new CodeSnippetStatement(StringTable.Q2n(18046)));
        methodMember.Statements.Add(new CodeSnippetStatement(StringTable.Q2n(17840) + providerName + StringTable.Q2n(18066)));
        methodMember.Statements.Add(new CodeSnippetStatement(StringTable.Q2n(18184)));
      }
      typeDeclaration.Members.Add(methodMember);

      methodMember = new CodeMemberMethod() {
        Attributes = MemberAttributes.Public | MemberAttributes.Override,
        ReturnType = importingContext.GetTypeReference(typeof(String)),
        Name = "GetIdDescription",
      };
      methodMember.Parameters.Add(
         ExpressionFactory.ParameterDeclaration(importingContext.GetTypeReference(typeof(Int32)), "id")
      );
      methodMember.Comments.Add(CommentFormatter.ToCommentStatement(new string[] {
        CommentFormatter.FormatMessage(StringTable.Q2n(26868)),
        CommentFormatter.FormatPairComment("id", StringTable.Q2n(26120)),
        CommentFormatter.FormatString(StringTable.Q2n(27008))
      }));
      methodMember.Statements.Add(StatementFactory.VariableDeclaration(importingContext.GetTypeReference(typeof(FieldInfo[])), "ids", ExpressionFactory.InvokeMethod(null, "GetFields", Array.Empty<CodeExpression>())));
      methodMember.Statements.Add(StatementFactory.ForLoop(importingContext, "i", 0, ExpressionFactory.VariablePropertyReference("ids", "Length"), new CodeStatement[] {
        StatementFactory.VariableDeclaration(importingContext.GetTypeReference(typeof(FieldInfo)), "field", ExpressionFactory.VariableIndexer("ids", ExpressionFactory.VariableReference("i"))),
        new CodeConditionStatement(
          ExpressionFactory.InvokeMethod(ExpressionFactory.VariableReference("id"), StringTable.Q2n(18558), new CodeExpression[] { ExpressionFactory.InvokeMethod(ExpressionFactory.VariableReference("field"), "GetValue", new CodeExpression[] { ExpressionFactory.NullLiteral() }) }),
          StatementFactory.VariableDeclaration(importingContext.GetTypeReference(typeof(Object)), "attrs", ExpressionFactory.InvokeMethod(ExpressionFactory.InvokeMethod(ExpressionFactory.VariableReference("field"), "GetCustomAttributes", new CodeExpression[] { ExpressionFactory.TypeOf(importingContext.GetTypeReference(typeof(DescriptionAttribute))), ExpressionFactory.FalseLiteral() }), StringTable.Q2n(18670), Array.Empty<CodeExpression>())),
          new CodeConditionStatement(ExpressionFactory.IsNotNull(ExpressionFactory.VariableReference("attrs")),
            new CodeStatement[] { StatementFactory.ReturnStatement(ExpressionFactory.PropertyReference(ExpressionFactory.Cast(ExpressionFactory.VariableReference("attrs"), importingContext.GetTypeReference(typeof(DescriptionAttribute))), "Description")) },
            new CodeStatement[] { StatementFactory.ReturnStatement(ExpressionFactory.VariablePropertyReference("field", "Name")) }
          )
        )
      }));
      methodMember.Statements.Add(StatementFactory.ReturnNull());
      typeDeclaration.Members.Add(methodMember);

      methodMember = new CodeMemberMethod() {
        Attributes = MemberAttributes.Public | MemberAttributes.Override,
        ReturnType = importingContext.GetTypeReference(typeof(String)),
        Name = "GetIdName",
      };
      methodMember.Parameters.Add(
         ExpressionFactory.ParameterDeclaration(importingContext.GetTypeReference(typeof(Int32)), "id")
      );
      methodMember.Comments.Add(CommentFormatter.ToCommentStatement(new string[] {
        CommentFormatter.FormatMessage(StringTable.Q2n(27132)),
        CommentFormatter.FormatPairComment("id", StringTable.Q2n(26120)),
        CommentFormatter.FormatString(StringTable.Q2n(27248))
      }));
      methodMember.Statements.Add(StatementFactory.VariableDeclaration(importingContext.GetTypeReference(typeof(FieldInfo[])), "ids", ExpressionFactory.InvokeMethod(null, "GetFields", Array.Empty<CodeExpression>())));
      methodMember.Statements.Add(StatementFactory.ForLoop(importingContext, "i", 0, ExpressionFactory.VariablePropertyReference("ids", "Length"), new CodeStatement[] {
        StatementFactory.VariableDeclaration(importingContext.GetTypeReference(typeof(FieldInfo)), "field", ExpressionFactory.VariableIndexer("ids", ExpressionFactory.VariableReference("i"))),
        new CodeConditionStatement(
          ExpressionFactory.InvokeMethod(ExpressionFactory.VariableReference("id"), StringTable.Q2n(18558), new CodeExpression[] { ExpressionFactory.InvokeMethod(ExpressionFactory.VariableReference("field"), "GetValue", new CodeExpression[] { ExpressionFactory.NullLiteral() }) }),
          StatementFactory.ReturnStatement(ExpressionFactory.VariablePropertyReference("field", "Name"))
        )
      }));
      methodMember.Statements.Add(StatementFactory.ReturnNull());
      typeDeclaration.Members.Add(methodMember);

      // Classification keys are taken from the remaining declarations. Empty keys are dropped,
      // duplicates removed and the rest sorted, so the test methods appear in key order.
      var classificationTypeKeys = tokenDeclarations
        .Select(t => t.ClassificationTypeKey)
        .Where(key => !String.IsNullOrEmpty(key))
        .Distinct()
        .OrderBy(key => key);
      if (classificationTypeKeys != null) {
        foreach (var classificationTypeKey in classificationTypeKeys) {
          // For each key, only tokens with an id are used, in ascending id order, and runs of
          // consecutive ids merge into one TokenRange. Ids 4 (A), 5 (B), 6 (C) and 9 (D) give the
          // ranges A..C and D..D, so the test becomes (id >= A && id <= C) || id == D. A repeated
          // id does not equal lastId + 1, so it starts a new range.
          var classifiedTokens = tokenDeclarations.Where(t => t.ClassificationTypeKey == classificationTypeKey && t.Id.HasValue).OrderBy(t => t.Id.Value);
          var ranges = new List<TokenRange>();
          // lastId starts at Int32.MinValue, but the first token always starts a range because
          // range is still null at that point.
          int lastId = Int32.MinValue;
          TokenRange range = null;
          foreach (var token in classifiedTokens) {
            if ((range != null) && (token.Id == lastId + 1)) {
              range.EndKey = token.Key;
              lastId = token.Id.Value;
              continue;
            }
            // A finished range is stored only when a non-consecutive token starts the next one.
            // The last open range is added after the loop.
            if (range != null)
              ranges.Add(range);
            range = new TokenRange() { StartKey = token.Key, EndKey = token.Key };
            lastId = token.Id.Value;
          }
          if (range != null)
            ranges.Add(range);
          if (ranges.Count > 0)
            AddClassificationTypeTestMethod(importingContext, typeDeclaration, classificationTypeKey, ranges);
        }
      }

      typeDeclaration.UserData[typeof(TypeReferenceBuilder)] = importingContext;
      return typeDeclaration;
    }

    /// <summary>
    /// Creates the type declaration of the token tagger.
    /// </summary>
    /// <param name="project">The project.</param>
    /// <returns>A <see cref="CodeTypeDeclaration"/>.</returns>
    public static CodeTypeDeclaration CreateTokenTaggerClassDeclaration(LanguageProject project) {
      // Builds a partial TokenTagger subclass that holds the classification-type provider
      // interface. The constructor passes the document to the base, checks the provider for null
      // and stores it, and a backed property exposes the same field. When the lexer is not a
      // DynamicLexer, including when it is null, an override of a string-table-named method is
      // also added. That method takes an IToken, returns IClassificationType, and has only a
      // comment as its body.
      if (project == null)
        throw new ArgumentNullException("project");

      var importingContext = new TypeReferenceBuilder(project.OutputFullyQualifiedTypeNames);
      bool isDynamicLexer = (project.Lexer != null) && (project.Lexer is DynamicLexer);

      var taggerClassName = project.LanguageKey + StringTable.Q2n(27348);
      var result = new GeneratedTypeDeclaration(taggerClassName);
      result.AddBaseType(importingContext.GetTypeReference(typeof(QuaneniaSoftware.Text.Tagging.Implementation.TokenTagger)));
      result.AddFormattedComment(StringTable.Q2n(27374), new object[] { String.IsNullOrEmpty(project.LanguageDescription) ? project.LanguageKey : project.LanguageDescription });
      result.ApplyProjectHeader(project);
      result.IsPartial = true;

      var classificationTypeProviderName = StringTable.Q2n(19504) + project.LanguageKey + StringTable.Q2n(19448);
      result.AddField(null, null, MemberAttributes.Private, importingContext.GetTypeReferenceByName(classificationTypeProviderName, Array.Empty<string>()), StringTable.Q2n(27486), null);

      var constructor = new CodeConstructor() {
        Attributes = MemberAttributes.Public
      };
      constructor.Parameters.Add(ExpressionFactory.ParameterDeclaration(importingContext.GetTypeReference(typeof(ICodeDocument)), StringTable.Q2n(27552)));
      constructor.Parameters.Add(ExpressionFactory.ParameterDeclaration(importingContext.GetTypeReferenceByName(classificationTypeProviderName, Array.Empty<string>()), "syntaxLanguage"));
      constructor.BaseConstructorArgs.Add(ExpressionFactory.VariableReference(StringTable.Q2n(27552)));
      constructor.Comments.Add(CommentFormatter.ToCommentStatement(new string[] {
        CommentFormatter.FormatMessageWithArgs(StringTable.Q2n(22320), new object[] { taggerClassName }),
        CommentFormatter.FormatPairComment(StringTable.Q2n(27552), StringTable.Q2n(27572)),
        CommentFormatter.FormatPairComment("syntaxLanguage", StringTable.Q2n(22426) + classificationTypeProviderName + StringTable.Q2n(27740))
      }));
      result.Members.Add(constructor);

      constructor.Statements.Add(StatementFactory.ArgumentNullCheck(importingContext, "syntaxLanguage"));
      constructor.Statements.Add(StatementFactory.SnippetStatement());
      constructor.Statements.Add(StatementFactory.CommentStatement(StringTable.Q2n(27874)));
      constructor.Statements.Add(new CodeAssignStatement(ExpressionFactory.ThisField(StringTable.Q2n(27486)), ExpressionFactory.VariableReference("syntaxLanguage")));

      result.AddBackedProperty(StringTable.Q2n(27898) + classificationTypeProviderName + StringTable.Q2n(27740), null, MemberAttributes.Public | MemberAttributes.Final,
        importingContext.GetTypeReferenceByName(classificationTypeProviderName, Array.Empty<string>()), StringTable.Q2n(19448), StringTable.Q2n(27486), false);

      if (!isDynamicLexer) {
        var classifyMethod = new CodeMemberMethod() {
          Attributes = MemberAttributes.Public | MemberAttributes.Override,
          Name = StringTable.Q2n(27924),
          ReturnType = importingContext.GetTypeReference(typeof(IClassificationType))
        };
        classifyMethod.Comments.Add(CommentFormatter.ToCommentStatement(new string[] {
          CommentFormatter.FormatMessage(StringTable.Q2n(27954)),
          CommentFormatter.FormatPairComment(StringTable.Q2n(28172), StringTable.Q2n(28186)),
          CommentFormatter.FormatString(StringTable.Q2n(28262))
        }));
        classifyMethod.Parameters.Add(ExpressionFactory.ParameterDeclaration(importingContext.GetTypeReference(typeof(QuaneniaSoftware.Text.Lexing.IToken)), StringTable.Q2n(28172)));
        classifyMethod.Statements.Add(StatementFactory.CommentStatement(StringTable.Q2n(28464)));
        result.Members.Add(classifyMethod);
      }

      result.UserData[typeof(TypeReferenceBuilder)] = importingContext;
      return result;
    }

    /// <summary>
    /// Creates the type declaration of the token tagger provider.
    /// </summary>
    /// <param name="project">The project.</param>
    /// <returns>A <see cref="CodeTypeDeclaration"/>.</returns>
    public static CodeTypeDeclaration CreateTokenTaggerProviderClassDeclaration(LanguageProject project) {
      // Builds the tagger provider, a partial class whose string-table generic base takes the
      // tagger as type argument and which also implements ICodeDocumentTaggerProvider. A private
      // nested factory holds a document and the provider. Its create method builds a tagger from
      // that document and the provider's stored classification-type provider. GetTagger<T> hands
      // that create method, as a delegate, to a call on the document.
      if (project == null)
        throw new ArgumentNullException("project");

      var importingContext = new TypeReferenceBuilder(project.OutputFullyQualifiedTypeNames);
      var providerClassName = project.LanguageKey + StringTable.Q2n(25756);
      var taggerClassName = project.LanguageKey + StringTable.Q2n(27348);

      var result = new GeneratedTypeDeclaration(providerClassName);
      result.AddBaseType(importingContext.GetTypeReferenceByName(StringTable.Q2n(28616), new string[] { taggerClassName }));
      result.AddBaseType(importingContext.GetTypeReference(typeof(QuaneniaSoftware.Text.Tagging.ICodeDocumentTaggerProvider)));
      result.AddFormattedComment(StringTable.Q2n(28744), new object[] {
        taggerClassName,
        String.IsNullOrEmpty(project.LanguageDescription) ? project.LanguageKey : project.LanguageDescription
      });
      result.ApplyProjectHeader(project);
      result.IsPartial = true;

      var classificationTypeProviderName = StringTable.Q2n(19504) + project.LanguageKey + StringTable.Q2n(19448);
      result.AddField(null, null, MemberAttributes.Private, importingContext.GetTypeReferenceByName(classificationTypeProviderName, Array.Empty<string>()), StringTable.Q2n(27486), null);

      // Nested class that creates the tagger on demand
      var factoryClassName = StringTable.Q2n(28944);
      // The factory is private to the provider and its constructor is internal. Its create method
      // reads the provider's private field directly, which C# allows from a nested type.
      var factoryClass = new GeneratedTypeDeclaration(factoryClassName);
      factoryClass.Attributes = MemberAttributes.Private;
      factoryClass.AddField(null, null, MemberAttributes.Private, importingContext.GetTypeReference(typeof(ICodeDocument)), StringTable.Q2n(28974), null);
      factoryClass.AddField(null, null, MemberAttributes.Private, importingContext.GetTypeReferenceByName(providerClassName, Array.Empty<string>()), StringTable.Q2n(29004), null);
      factoryClass.AddFormattedComment(StringTable.Q2n(29034), new object[] { taggerClassName });
      result.Members.Add(factoryClass);

      var constructor = new CodeConstructor() {
        Attributes = MemberAttributes.Assembly
      };
      constructor.Parameters.Add(ExpressionFactory.ParameterDeclaration(importingContext.GetTypeReferenceByName(providerClassName, Array.Empty<string>()), "provider"));
      constructor.Parameters.Add(ExpressionFactory.ParameterDeclaration(importingContext.GetTypeReference(typeof(ICodeDocument)), StringTable.Q2n(27552)));
      constructor.Comments.Add(CommentFormatter.ToCommentStatement(new string[] {
        CommentFormatter.FormatMessageWithArgs(StringTable.Q2n(22320), new object[] { factoryClassName }),
        CommentFormatter.FormatPairComment("provider", StringTable.Q2n(29196) + providerClassName + StringTable.Q2n(29242)),
        CommentFormatter.FormatNamedComment(StringTable.Q2n(27552), StringTable.Q2n(29254), new object[] { taggerClassName })
      }));
      factoryClass.Members.Add(constructor);
      constructor.Statements.Add(StatementFactory.CommentStatement(StringTable.Q2n(27874)));
      // The provider is stored before the document. Only the create method reads either field.
      constructor.Statements.Add(new CodeAssignStatement(ExpressionFactory.ThisField(StringTable.Q2n(29004)), ExpressionFactory.VariableReference("provider")));
      constructor.Statements.Add(new CodeAssignStatement(ExpressionFactory.ThisField(StringTable.Q2n(28974)), ExpressionFactory.VariableReference(StringTable.Q2n(27552))));

      var createTaggerMethod = new CodeMemberMethod() {
        Attributes = MemberAttributes.Public | MemberAttributes.Final,
        Name = StringTable.Q2n(29392),
        ReturnType = importingContext.GetTypeReferenceByName(taggerClassName, Array.Empty<string>())
      };
      createTaggerMethod.Comments.Add(CommentFormatter.ToCommentStatement(new string[] {
        CommentFormatter.FormatMessageWithArgs(StringTable.Q2n(29420), new object[] { taggerClassName }),
        CommentFormatter.FormatWrapped(StringTable.Q2n(29554), new object[] { taggerClassName })
      }));
      createTaggerMethod.Statements.Add(StatementFactory.ReturnStatement(new CodeObjectCreateExpression(importingContext.GetTypeReferenceByName(taggerClassName, Array.Empty<string>()),
        ExpressionFactory.ThisField(StringTable.Q2n(28974)),
        ExpressionFactory.FieldReference(ExpressionFactory.ThisField(StringTable.Q2n(29004)), StringTable.Q2n(27486)))));
      factoryClass.Members.Add(createTaggerMethod);

      constructor = new CodeConstructor() {
        Attributes = MemberAttributes.Public
      };
      constructor.Parameters.Add(ExpressionFactory.ParameterDeclaration(importingContext.GetTypeReferenceByName(classificationTypeProviderName, Array.Empty<string>()), "syntaxLanguage"));
      constructor.Comments.Add(CommentFormatter.ToCommentStatement(new string[] {
        CommentFormatter.FormatMessageWithArgs(StringTable.Q2n(22320), new object[] { providerClassName }),
        CommentFormatter.FormatPairComment("syntaxLanguage", StringTable.Q2n(22426) + classificationTypeProviderName + StringTable.Q2n(29672))
      }));
      result.Members.Add(constructor);
      constructor.Statements.Add(StatementFactory.ArgumentNullCheck(importingContext, "syntaxLanguage"));
      constructor.Statements.Add(StatementFactory.SnippetStatement());
      constructor.Statements.Add(StatementFactory.CommentStatement(StringTable.Q2n(27874)));
      constructor.Statements.Add(new CodeAssignStatement(ExpressionFactory.ThisField(StringTable.Q2n(27486)), ExpressionFactory.VariableReference("syntaxLanguage")));

      var getTaggerMethod = new CodeMemberMethod();
      getTaggerMethod.Attributes = MemberAttributes.Public | MemberAttributes.Final;
      getTaggerMethod.Name = StringTable.Q2n(29754);
      getTaggerMethod.ReturnType = importingContext.GetTypeReferenceByName(StringTable.Q2n(29776), new string[] { StringTable.Q2n(29852) });
      getTaggerMethod.Comments.Add(CommentFormatter.ToCommentStatement(new string[] {
        CommentFormatter.FormatMessage(StringTable.Q2n(29858)),
        CommentFormatter.FormatPair(StringTable.Q2n(29852), StringTable.Q2n(29988)),
        CommentFormatter.FormatPairComment(StringTable.Q2n(27552), StringTable.Q2n(30098)),
        CommentFormatter.FormatString(StringTable.Q2n(30212))
      }));
      getTaggerMethod.ImplementationTypes.Add(importingContext.GetTypeReference(typeof(QuaneniaSoftware.Text.Tagging.ICodeDocumentTaggerProvider)));
      var typeParameter = new CodeTypeParameter(StringTable.Q2n(29852));
      typeParameter.Constraints.Add(importingContext.GetTypeReference(typeof(QuaneniaSoftware.Text.Tagging.ITag)));
      getTaggerMethod.TypeParameters.Add(typeParameter);
      getTaggerMethod.Parameters.Add(ExpressionFactory.ParameterDeclaration(importingContext.GetTypeReference(typeof(ICodeDocument)), StringTable.Q2n(27552)));
      // GetTagger first calls a string-table method on typeof of its return type, passing typeof
      // of the tagger class. If that returns true, it creates a factory for this provider and the
      // document. It then passes typeof(ITagger<ITokenTag>) and a delegate of a string-table
      // generic type, bound to the factory's create method, to a method reached through a document
      // property. The result is cast to the return type. Otherwise it returns null.
      getTaggerMethod.Statements.Add(
        new CodeConditionStatement(
          ExpressionFactory.InvokeMethod(ExpressionFactory.TypeOf(getTaggerMethod.ReturnType), StringTable.Q2n(30326), new CodeExpression[] { ExpressionFactory.TypeOf(importingContext.GetTypeReferenceByName(taggerClassName, Array.Empty<string>())) }),
          new CodeStatement[] {
            StatementFactory.VariableDeclaration(importingContext.GetTypeReferenceByName(factoryClassName, Array.Empty<string>()), StringTable.Q2n(30362),
              new CodeObjectCreateExpression(importingContext.GetTypeReferenceByName(factoryClassName, Array.Empty<string>()), ExpressionFactory.ThisReference(), ExpressionFactory.VariableReference(StringTable.Q2n(27552)))),
            StatementFactory.ReturnStatement(
              ExpressionFactory.Cast(
                ExpressionFactory.InvokeMethod(
                  ExpressionFactory.PropertyReference(ExpressionFactory.VariableReference(StringTable.Q2n(27552)), StringTable.Q2n(2370)),
                  StringTable.Q2n(30380),
                  new CodeExpression[] {
                    ExpressionFactory.TypeOf(importingContext.GetTypeReference(typeof(QuaneniaSoftware.Text.Tagging.ITagger<QuaneniaSoftware.Text.Tagging.ITokenTag>))),
                    new CodeDelegateCreateExpression(
                      new CodeTypeReference(StringTable.Q2n(30424), new CodeTypeReference[] { importingContext.GetTypeReferenceByName(taggerClassName, Array.Empty<string>()) }),
                      ExpressionFactory.VariableReference(StringTable.Q2n(30362)),
                      StringTable.Q2n(29392))
                  }),
                getTaggerMethod.ReturnType))
          },
          new CodeStatement[] { StatementFactory.ReturnStatement(ExpressionFactory.NullLiteral()) }
        )
      );
      result.Members.Add(getTaggerMethod);

      // Only Visual Basic output gets this extra property. It implements the interface's
      // string-table-named property by returning the base class property of the same name, and it
      // is marked Overloaded.
      if (IsVisualBasic(project)) {
        var tagTypesProperty = new CodeMemberProperty() {
          Attributes = MemberAttributes.Public | MemberAttributes.Final | MemberAttributes.Overloaded,
          Name = StringTable.Q2n(30538),
          Type = importingContext.GetTypeReference(typeof(IEnumerable<Type>))
        };
        tagTypesProperty.Comments.Add(CommentFormatter.ToCommentStatement(new string[] {
          CommentFormatter.FormatTaggedComment(StringTable.Q2n(30558))
        }));
        tagTypesProperty.ImplementationTypes.Add(importingContext.GetTypeReference(typeof(QuaneniaSoftware.Text.Tagging.ICodeDocumentTaggerProvider)));
        tagTypesProperty.GetStatements.Add(StatementFactory.ReturnStatement(ExpressionFactory.PropertyReference(ExpressionFactory.BaseReference(), StringTable.Q2n(30538))));
        result.Members.Add(tagTypesProperty);
      }

      result.UserData[typeof(TypeReferenceBuilder)] = importingContext;
      return result;
    }

    /// <summary>
    /// Represents a run of consecutive token ids, identified by the keys of its first and last tokens.
    /// </summary>
    private class TokenRange {

      /// <summary>
      /// Gets or sets the key of the first token in the range.
      /// </summary>
      public string StartKey { get; set; }

      /// <summary>
      /// Gets or sets the key of the last token in the range.
      /// </summary>
      public string EndKey { get; set; }
    }
  }
}
