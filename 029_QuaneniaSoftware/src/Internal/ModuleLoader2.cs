/*
 * Builds reflection definitions for modules, classes, functions, parameters, fields and variables
 * from a compilation unit of the Python syntax-tree types it imports. Load calls LoadModule, which
 * sends top-level classes to LoadClass, functions to LoadFunction and every other statement to
 * ProcessStatement. ProcessStatement walks into compound statements, records imports and
 * variables, and feeds an ExportCollector. LoadClass handles nested classes, class-level
 * assignments and methods through LoadMethod. Three dictionaries are shared across all calls on
 * one instance: a per-node definition cache and two side tables. Load returns both side tables and
 * never clears them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuaneniaSoftware.Text;
using QuaneniaSoftware.Text.Languages.Python.Ast;
using QuaneniaSoftware.Text.Languages.Python.Ast.Implementation;
using QuaneniaSoftware.Text.Languages.Python.Reflection;
using QuaneniaSoftware.Text.Parsing;

namespace QuaneniaSoftware.Internal
{
	/// <summary>
	/// Holds per-loader state only, so one instance accumulates definitions for every module, class
	/// and function it is asked to load.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	internal class ModuleLoader2
	{
		/// <summary>
		/// For each TypeDefinition, the non-null base-class expressions from its declaration; a
		/// class with none gets no entry.
		/// </summary>
		private IDictionary<TypeDefinition, IList<Expression>> baseTypeExpressions;
		/// <summary>
		/// Cache from syntax node to the definition built for it. Every loader checks it first, so
		/// asking again for the same node returns the same instance instead of a duplicate.
		/// </summary>
		private IDictionary<IAstNode, IReflectionDefinition> nodeDefinitions;
		/// <summary>
		/// Pairs a definition with one expression: an assignment's right side, a return expression
		/// or return annotation, or a parameter's annotation or default.
		/// </summary>
		private IDictionary<IReflectionDefinition, Expression> definitionExpressions;

		/// <summary>
		/// Gathers the public-name data of one module while LoadModule runs; its lists are handed
		/// to the module only if IsAllDefined is true.
		/// </summary>
		private class ExportCollector
		{
			/// <summary>
			/// Import source texts added when an attribute reference on an imported module's alias
			/// or name is folded into the export list.
			/// </summary>
			private List<string> moduleNames;
			/// <summary>
			/// Names taken from string literals found in export expressions, with prefix and quote
			/// delimiters stripped.
			/// </summary>
			private List<string> allNames;
			/// <summary>
			/// Becomes true on the first CollectExports call with this collector and is never reset
			/// to false by the shown code.
			/// </summary>
			private bool allDefined;

			[System.Runtime.CompilerServices.SpecialName]
			public IList<string> GetModuleNames()
			{
				return this.moduleNames;
			}

			[System.Runtime.CompilerServices.SpecialName]
			public bool IsAllDefined()
			{
				return this.allDefined;
			}

			[System.Runtime.CompilerServices.SpecialName]
			public void SetAllDefined(bool value)
			{
				this.allDefined = value;
			}

			[System.Runtime.CompilerServices.SpecialName]
			public IList<string> GetAllNames()
			{
				return this.allNames;
			}

			public ExportCollector()
			{
				this.moduleNames = new List<string>();
				this.allNames = new List<string>();
			}
		}

		/// <summary>
		/// Classifies a literal as a string by the numeric value of its kind; only values 5, 6, 11
		/// and 12 pass.
		/// </summary>
		private static bool IsStringLiteral(LiteralExpressionKind kind)
		{
			int value = (int)kind;
			return (value >= 5 && value <= 6) || (value >= 11 && value <= 12);
		}

		/// <summary>
		/// Recursively folds an expression into the collector's two lists. Every reached call marks
		/// the collector as defined, even when expression is null or matches no case. When reset is
		/// true the lists are cleared first, so a plain reassignment replaces earlier names. Nested
		/// calls always pass reset false so parts of one expression accumulate.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		private void CollectExports(ExportCollector collector, Expression expression, bool reset, List<IImportDefinition> imports)
		{
			if (collector == null)
			{
				return;
			}

			// Set before the null-expression check so that an assignment whose right side is
			// missing still counts as a definition.
			collector.SetAllDefined(true);
			if (reset)
			{
				collector.GetModuleNames().Clear();
				collector.GetAllNames().Clear();
			}

			if (expression == null)
			{
				return;
			}

			switch (expression.Id)
			{
				// An attribute reference whose attribute name equals a fixed string-table name
				// contributes the import source whose alias, or text when it has no alias, matches
				// the target name. Only imports already collected earlier in the module can match.
				case 14004:
				{
					AttributeReferenceExpression attributeReference = expression as AttributeReferenceExpression;
					if (attributeReference != null && attributeReference.TargetExpression != null && attributeReference.TargetExpression.Id == 14046 && attributeReference.Name != null && attributeReference.Name.Id == 14046)
					{
						SimpleName simpleName = attributeReference.Name;
						if (simpleName != null && simpleName.Text == StringTable.jMZ(64310))
						{
							simpleName = attributeReference.TargetExpression as SimpleName;
							if (simpleName != null)
							{
								string text = simpleName.Text;
								if (!String.IsNullOrEmpty(text))
								{
									// Stops at the first matching import, so if two imports share
									// an alias only the earlier one's source text is recorded.
									foreach (IImportDefinition importDefinition in imports)
									{
										if (importDefinition != null && importDefinition.Source != null)
										{
											if ((importDefinition.Source.Alias ?? importDefinition.Source.Text) == text)
											{
												collector.GetModuleNames().Add(importDefinition.Source.Text);
												return;
											}
										}
									}
								}
							}
						}
					}
					break;
				}
				// Only Addition is walked; both operands add their names, so a concatenation of
				// two lists yields the names of both in left-then-right order.
				case 14006:
				{
					BinaryOperatorExpression binaryExpression = expression as BinaryOperatorExpression;
					if (binaryExpression != null && binaryExpression.Operator == OperatorKind.Addition)
					{
						this.CollectExports(collector, binaryExpression.LeftExpression, false, imports);
						this.CollectExports(collector, binaryExpression.RightExpression, false, imports);
						return;
					}
					break;
				}
				// A call to one of two fixed simple names is transparent: each argument is folded
				// in as if it appeared directly.
				case 14033:
				{
					InvocationExpression invocationExpression = expression as InvocationExpression;
					if (invocationExpression != null && invocationExpression.HasArguments && invocationExpression.TargetExpression != null && invocationExpression.TargetExpression.Id == 14046)
					{
						SimpleName simpleName = invocationExpression.TargetExpression as SimpleName;
						if (simpleName != null)
						{
							string text = simpleName.Text;
							if (text == StringTable.jMZ(6994) || text == StringTable.jMZ(40002))
							{
								foreach (Argument argument in invocationExpression.Arguments)
								{
									if (argument != null)
									{
										this.CollectExports(collector, argument.Expression, false, imports);
									}
								}
							}
						}
					}
					break;
				}
				// Lists and tuples contribute each of their items in order; items that match no
				// case are ignored but still mark the collector.
				case 14036:
				{
					ListExpression listExpression = expression as ListExpression;
					if (listExpression != null)
					{
						foreach (Expression item in listExpression.Items)
						{
							this.CollectExports(collector, item, false, imports);
						}
					}
					break;
				}
				// A string literal becomes one name. Non-string literals fall through and add
				// nothing.
				case 14037:
				{
					LiteralExpression literalExpression = expression as LiteralExpression;
					if (literalExpression != null && IsStringLiteral(literalExpression.Kind))
					{
						string text = literalExpression.StringValue;
						if (!String.IsNullOrEmpty(text))
						{
							// Drops one leading prefix character, ordinal and case-insensitive,
							// before the delimiter checks.
							if (text.StartsWith(StringTable.jMZ(64328), StringComparison.OrdinalIgnoreCase))
							{
								text = text.Substring(1);
							}
							// Only the first matching opening delimiter is stripped, and the
							// closing one is removed only if the remaining text ends with the same
							// delimiter; otherwise the tail is kept as is.
							if (text.StartsWith(StringTable.jMZ(64334), StringComparison.OrdinalIgnoreCase))
							{
								text = text.Substring(3);
								if (text.EndsWith(StringTable.jMZ(64334), StringComparison.OrdinalIgnoreCase))
								{
									text = text.Substring(0, text.Length - 3);
								}
							}
							else if (text.StartsWith(StringTable.jMZ(64344), StringComparison.OrdinalIgnoreCase))
							{
								text = text.Substring(3);
								if (text.EndsWith(StringTable.jMZ(64344), StringComparison.OrdinalIgnoreCase))
								{
									text = text.Substring(0, text.Length - 3);
								}
							}
							else if (text.StartsWith(StringTable.jMZ(64354), StringComparison.OrdinalIgnoreCase))
							{
								text = text.Substring(1);
								if (text.EndsWith(StringTable.jMZ(64354), StringComparison.OrdinalIgnoreCase))
								{
									text = text.Substring(0, text.Length - 1);
								}
							}
							else if (text.StartsWith(StringTable.jMZ(64360), StringComparison.OrdinalIgnoreCase))
							{
								text = text.Substring(1);
								if (text.EndsWith(StringTable.jMZ(64360), StringComparison.OrdinalIgnoreCase))
								{
									text = text.Substring(0, text.Length - 1);
								}
							}

							// A literal consisting only of an opening delimiter leaves an empty
							// string, which is still added.
							collector.GetAllNames().Add(text);
							return;
						}
					}
					break;
				}
				// Parentheses are looked through without resetting.
				case 14040:
				{
					ParenthesizedExpression parenthesizedExpression = expression as ParenthesizedExpression;
					if (parenthesizedExpression != null)
					{
						this.CollectExports(collector, parenthesizedExpression.ChildExpression, false, imports);
						return;
					}
					break;
				}
				case 14055:
				{
					TupleExpression tupleExpression = expression as TupleExpression;
					if (tupleExpression != null)
					{
						foreach (Expression item in tupleExpression.Items)
						{
							this.CollectExports(collector, item, false, imports);
						}
					}
					break;
				}
			}
		}

		/// <summary>
		/// Walks one statement, recursing into blocks and compound statements, and updates the
		/// given dictionary, import list and collector. Its context arguments select the mode. At
		/// module level, function, ownerType and selfName are null. In a plain function, imports
		/// and collector are null and function is set. In a method, selfName holds the receiver
		/// name. Null arguments switch off the matching cases.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1505:AvoidUnmaintainableCode")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		private void ProcessStatement(IModuleReference moduleReference, List<IImportDefinition> imports, Dictionary<string, IReflectionDefinition> definitions, ExportCollector collector, IFunctionDefinition function, ITypeDefinition ownerType, string selfName, IAstNode node)
		{
			if (node == null)
			{
				return;
			}

			switch (node.Id)
			{
				// Assignments are split into targets first: a tuple on the left yields one target
				// per non-null item, anything else is a single target.
				case 14003:
				{
					AssignmentStatement assignmentStatement = node as AssignmentStatement;
					if (assignmentStatement == null || assignmentStatement.LeftExpression == null)
					{
						break;
					}

					List<Expression> targets = new List<Expression>();
					if (assignmentStatement.LeftExpression.Id == 14055)
					{
						TupleExpression lhsTuple = assignmentStatement.LeftExpression as TupleExpression;
						if (lhsTuple != null && lhsTuple.HasItems)
						{
							foreach (Expression item in lhsTuple.Items)
							{
								if (item != null)
								{
									targets.Add(item);
								}
							}
						}
					}
					else
					{
						targets.Add(assignmentStatement.LeftExpression);
					}

					foreach (Expression target in targets)
					{
						string name = null;
						// With a receiver name, only receiver.attr targets are considered and
						// plain names are skipped. In a method, `self.x = 1` with selfName "self"
						// defines field x, while a local `y = 2` defines nothing.
						if (selfName != null)
						{
							if (target.Id == 14004)
							{
								AttributeReferenceExpression attributeReference = target as AttributeReferenceExpression;
								if (attributeReference != null && attributeReference.TargetExpression != null && attributeReference.TargetExpression.Id == 14046)
								{
									SimpleName simpleName = attributeReference.TargetExpression as SimpleName;
									if (simpleName != null && simpleName.Text == selfName && attributeReference.Name != null && attributeReference.Name.Id == 14046)
									{
										simpleName = attributeReference.Name;
										if (simpleName != null)
										{
											name = simpleName.Text.Trim();
											// The first definition of a name wins; later
											// assignments to the same name, in this method or
											// another method of the class, leave the recorded
											// definition and its expression unchanged.
											if (!String.IsNullOrEmpty(name) && !definitions.ContainsKey(name) && assignmentStatement.RightExpression != null)
											{
												IReflectionDefinition definition;
												// Keyed by the attribute-name node, so re-walking
												// the same body returns the cached field instead of
												// creating another.
												if (!this.nodeDefinitions.TryGetValue(simpleName, out definition))
												{
													definition = new FieldDefinition() { FieldName = name, ModuleReference = moduleReference, OwnerType = ownerType };
													this.nodeDefinitions[simpleName] = definition;
													this.definitionExpressions[definition] = assignmentStatement.RightExpression;
												}

												definitions[name] = definition;
											}
										}
									}
								}
							}
						}
						else if (target.Id == 14046)
						{
							// Outside methods, a simple-name target becomes a variable whose range
							// spans the right-hand expression. It is stored in the caller's
							// dictionary, which is module-level in LoadModule and discarded in
							// LoadFunction.
							SimpleName simpleName = target as SimpleName;
							if (simpleName != null)
							{
								name = simpleName.Text.Trim();
								if (!String.IsNullOrEmpty(name) && !definitions.ContainsKey(name) && assignmentStatement.RightExpression != null)
								{
									IReflectionDefinition definition;
									if (!this.nodeDefinitions.TryGetValue(simpleName, out definition))
									{
										VariableDefinition variable = new VariableDefinition();
										variable.variableName = name;
										variable.moduleReference = moduleReference;
										if (assignmentStatement.RightExpression != null && assignmentStatement.RightExpression.StartOffset.HasValue && assignmentStatement.RightExpression.EndOffset.HasValue)
										{
											variable.typeExpressionRange = new TextRange(assignmentStatement.RightExpression.StartOffset.Value, assignmentStatement.RightExpression.EndOffset.Value);
										}
										definition = variable;
										this.nodeDefinitions[simpleName] = definition;
										this.definitionExpressions[definition] = assignmentStatement.RightExpression;
									}

									definitions[name] = definition;
								}

								// Checked even when the name was already defined, so every
								// assignment to this fixed name updates the export lists. The `+=`
								// check means Addition appends and any other operator resets.
								if (name == StringTable.jMZ(64310))
								{
									this.CollectExports(collector, assignmentStatement.RightExpression, assignmentStatement.Operator != OperatorKind.Addition, imports);
								}
							}
						}
					}
					break;
				}
				// Block children share the same context and dictionaries, so later statements see
				// names defined earlier.
				case 14007:
				{
					BlockStatement blockStatement = node as BlockStatement;
					if (blockStatement != null && blockStatement.HasChildStatements)
					{
						foreach (Statement childStatement in blockStatement.ChildStatements)
						{
							this.ProcessStatement(moduleReference, imports, definitions, collector, function, ownerType, selfName, childStatement);
						}
					}
					break;
				}
				// Only at module level, where a collector exists. A call of the form X.m(args),
				// where X is the fixed export name and m is one of two fixed method names, folds
				// each argument into the export lists without resetting.
				case 14024:
				{
					if (collector == null)
					{
						break;
					}
					ExpressionStatement expressionStatement = node as ExpressionStatement;
					if (expressionStatement != null && expressionStatement.Expression != null && expressionStatement.Expression.Id == 14033)
					{
						InvocationExpression invocationExpression = expressionStatement.Expression as InvocationExpression;
						if (invocationExpression != null && invocationExpression.HasArguments && invocationExpression.TargetExpression != null && invocationExpression.TargetExpression.Id == 14004)
						{
							AttributeReferenceExpression attributeReference = invocationExpression.TargetExpression as AttributeReferenceExpression;
							if (attributeReference != null && attributeReference.TargetExpression != null && attributeReference.TargetExpression.Id == 14046 && attributeReference.Name != null && attributeReference.Name.Id == 14046)
							{
								SimpleName simpleName = attributeReference.TargetExpression as SimpleName;
								if (simpleName != null && simpleName.Text == StringTable.jMZ(64310))
								{
									simpleName = attributeReference.Name;
									if (simpleName != null)
									{
										string methodName = simpleName.Text;
										if (methodName == StringTable.jMZ(44924) || methodName == StringTable.jMZ(45140))
										{
											foreach (Argument argument in invocationExpression.Arguments)
											{
												if (argument != null)
												{
													this.CollectExports(collector, argument.Expression, false, imports);
												}
											}
										}
									}
								}
							}
						}
					}
					break;
				}
				// Only the loop body and else clause are walked. Statements there count the same
				// as top-level ones, regardless of whether the loop runs.
				case 14025:
				{
					ForStatement forStatement = node as ForStatement;
					if (forStatement != null)
					{
						this.ProcessStatement(moduleReference, imports, definitions, collector, function, ownerType, selfName, forStatement.LoopStatement);
						this.ProcessStatement(moduleReference, imports, definitions, collector, function, ownerType, selfName, forStatement.ElseStatement);
					}
					break;
				}
				// Imports are recorded only when a list is supplied, so imports inside function or
				// method bodies are ignored.
				case 14026:
				{
					if (imports == null)
					{
						break;
					}
					FromImportStatement fromImportStatement = node as FromImportStatement;
					if (fromImportStatement != null && fromImportStatement.ModuleName != null && !String.IsNullOrEmpty(fromImportStatement.ModuleName.Original))
					{
						ImportDefinition importDefinition = new ImportDefinition();
						// The module name carries no alias; aliases from the statement go on the
						// imported identifiers instead.
						importDefinition.source = new AliasedText(fromImportStatement.ModuleName.Original, null);
						if (fromImportStatement.HasIdentifiers)
						{
							List<IAliasedText> aliases = new List<IAliasedText>();
							foreach (BoundName identifier in fromImportStatement.Identifiers)
							{
								if (identifier != null && !String.IsNullOrEmpty(identifier.Original))
								{
									aliases.Add(new AliasedText(identifier.Original, identifier.Binding));
								}
							}
							// If every listed identifier is empty, the statement is dropped
							// entirely rather than recorded with no names.
							if (aliases.Count == 0)
							{
								break;
							}
							importDefinition.mergedNames = AliasArrayFactory.Create(aliases);
						}
						else
						{
							// With no identifier list, the import gets a single AliasedText.Wildcard
							// entry as its name list.
							importDefinition.mergedNames = AliasArrayFactory.Create(new IAliasedText[] { AliasedText.Wildcard });
						}

						// Appended in source order; CollectExports relies on this order when it
						// resolves an alias to the first matching import.
						imports.Add(importDefinition);
					}
					break;
				}
				case 14030:
				{
					IfStatement ifStatement = node as IfStatement;
					if (ifStatement != null && ifStatement.HasConditions)
					{
						foreach (IfStatementCondition condition in ifStatement.Conditions)
						{
							if (condition != null)
							{
								this.ProcessStatement(moduleReference, imports, definitions, collector, function, ownerType, selfName, condition.Statement);
							}
						}
						this.ProcessStatement(moduleReference, imports, definitions, collector, function, ownerType, selfName, ifStatement.ElseStatement);
					}
					break;
				}
				// Each module in a plain import becomes its own definition, with its binding as
				// alias, so `import a, b` adds two entries.
				case 14032:
				{
					if (imports == null)
					{
						break;
					}
					ImportStatement importStatement = node as ImportStatement;
					if (importStatement != null && importStatement.HasModuleNames)
					{
						foreach (BoundName moduleName in importStatement.ModuleNames)
						{
							if (moduleName != null && !String.IsNullOrEmpty(moduleName.Original))
							{
								ImportDefinition importDefinition = new ImportDefinition();
								importDefinition.source = new AliasedText(moduleName.Original, moduleName.Binding);
								imports.Add(importDefinition);
							}
						}
					}
					break;
				}
				// Each return overwrites the previous one, so the last return reached in source
				// order is kept. LoadFunction and LoadMethod may overwrite it again with a return
				// annotation.
				case 14044:
				{
					if (function == null)
					{
						break;
					}
					ReturnStatement returnStatement = node as ReturnStatement;
					if (returnStatement != null && returnStatement.Expression != null)
					{
						this.definitionExpressions[function] = returnStatement.Expression;
					}
					break;
				}
				// Walked in order: body, except clauses, else, finally, so first-definition-wins
				// favours names assigned in the try body.
				case 14053:
				{
					TryStatement tryStatement = node as TryStatement;
					if (tryStatement != null)
					{
						this.ProcessStatement(moduleReference, imports, definitions, collector, function, ownerType, selfName, tryStatement.ExecutedStatement);
						if (tryStatement.HasExceptClauses)
						{
							foreach (TryStatementExceptClause exceptClause in tryStatement.ExceptClauses)
							{
								if (exceptClause != null)
								{
									this.ProcessStatement(moduleReference, imports, definitions, collector, function, ownerType, selfName, exceptClause.Statement);
								}
							}
						}
						this.ProcessStatement(moduleReference, imports, definitions, collector, function, ownerType, selfName, tryStatement.ElseStatement);
						this.ProcessStatement(moduleReference, imports, definitions, collector, function, ownerType, selfName, tryStatement.FinallyStatement);
					}
					break;
				}
				case 14058:
				{
					WhileStatement whileStatement = node as WhileStatement;
					if (whileStatement != null)
					{
						this.ProcessStatement(moduleReference, imports, definitions, collector, function, ownerType, selfName, whileStatement.LoopStatement);
						this.ProcessStatement(moduleReference, imports, definitions, collector, function, ownerType, selfName, whileStatement.ElseStatement);
					}
					break;
				}
				case 14059:
				{
					WithStatement withStatement = node as WithStatement;
					if (withStatement != null)
					{
						this.ProcessStatement(moduleReference, imports, definitions, collector, function, ownerType, selfName, withStatement.ChildStatement);
					}
					break;
				}
			}
		}

		/// <summary>
		/// Extracts a cleaned docstring from a body's first statement when it is a string-literal
		/// expression. It returns null when there is no such statement, and returns an empty
		/// literal value unchanged. Cleaning strips prefix and delimiters, drops a blank first
		/// line, removes the first line's indentation from later lines, trims the text and rewrites
		/// escapes.
		/// </summary>
		private static string GetDocstring(BlockStatement body)
		{
			if (body != null && body.HasChildStatements)
			{
				Statement firstStatement = body.ChildStatements.FirstOrDefault();
				if (firstStatement != null && firstStatement.Id == 14024)
				{
					ExpressionStatement expressionStatement = firstStatement as ExpressionStatement;
					if (expressionStatement != null && expressionStatement.Expression != null && expressionStatement.Expression.Id == 14037)
					{
						LiteralExpression literalExpression = expressionStatement.Expression as LiteralExpression;
						if (literalExpression != null && literalExpression.StringValue != null && IsStringLiteral(literalExpression.Kind))
						{
							string text = literalExpression.StringValue;
							if (!String.IsNullOrEmpty(text))
							{
								// A leading prefix character marks the text as raw, which later
								// skips the escape rewriting.
								bool isRaw = text.StartsWith(StringTable.jMZ(64328), StringComparison.OrdinalIgnoreCase);
								if (isRaw)
								{
									text = text.Substring(1);
								}
								if (text.StartsWith(StringTable.jMZ(64334), StringComparison.OrdinalIgnoreCase))
								{
									// The length guard of 6 keeps the opening and closing triple
									// delimiters from overlapping. Length 6 yields an empty
									// string; shorter text only loses its opening three
									// characters.
									if (text.EndsWith(StringTable.jMZ(64334), StringComparison.OrdinalIgnoreCase) && text.Length >= 6)
									{
										text = text.Substring(3, text.Length - 6);
									}
									else
									{
										text = text.Substring(3);
									}
								}
								else if (text.StartsWith(StringTable.jMZ(64344), StringComparison.OrdinalIgnoreCase))
								{
									if (text.EndsWith(StringTable.jMZ(64344), StringComparison.OrdinalIgnoreCase) && text.Length >= 6)
									{
										text = text.Substring(3, text.Length - 6);
									}
									else
									{
										text = text.Substring(3);
									}
								}
								else if (text.StartsWith(StringTable.jMZ(64354), StringComparison.OrdinalIgnoreCase))
								{
									// For single-character delimiters the guard is 2, so a
									// two-character literal becomes empty and a one-character
									// literal only loses its opener.
									if (text.EndsWith(StringTable.jMZ(64354), StringComparison.OrdinalIgnoreCase) && text.Length >= 2)
									{
										text = text.Substring(1, text.Length - 2);
									}
									else
									{
										text = text.Substring(1);
									}
								}
								else if (text.StartsWith(StringTable.jMZ(64360), StringComparison.OrdinalIgnoreCase))
								{
									if (text.EndsWith(StringTable.jMZ(64360), StringComparison.OrdinalIgnoreCase) && text.Length >= 2)
									{
										text = text.Substring(1, text.Length - 2);
									}
									else
									{
										text = text.Substring(1);
									}
								}

								// If everything before the first line break is whitespace, that
								// line is dropped. A CR followed by LF counts as one break, so
								// "\r\n  doc" becomes "  doc".
								int lineBreakIndex = text.IndexOfAny(new char[] { '\r', '\n' });
								if (lineBreakIndex != -1 && String.IsNullOrWhiteSpace(text.Substring(0, lineBreakIndex)))
								{
									if (text[lineBreakIndex] == '\r')
									{
										if (lineBreakIndex + 1 < text.Length && text[lineBreakIndex + 1] == '\n')
										{
											lineBreakIndex++;
										}
									}

									text = text.Substring(lineBreakIndex + 1);
								}

								// Counts the leading spaces and tabs of the now-first line,
								// stopping at a line break. "    a\n    b" gives an indent of 4.
								int indentLength = 0;
								string indentSource = text;
								for (int index = 0; index < indentSource.Length; index++)
								{
									char c = indentSource[index];
									if (!Char.IsWhiteSpace(c) || c == '\r' || c == '\n')
									{
										break;
									}

									indentLength++;
								}

								if (indentLength > 0)
								{
									string indent = text.Substring(0, indentLength);
									// Removes that indent wherever it follows either of two
									// string-table separators. Only exact copies of the indent are
									// removed; lines with less indentation stay untouched.
									text = text.Replace(StringTable.jMZ(64366) + indent, StringTable.jMZ(64366)).Replace(StringTable.jMZ(64372) + indent, StringTable.jMZ(64372));
								}

								text = text.Trim();
								if (!String.IsNullOrEmpty(text) && !isRaw && text.IndexOf('\\') != -1)
								{
									// Applied only to non-raw text that contains a backslash. The
									// chain is ordered: the first replacement produces text that
									// the last replacement rewrites again, so reordering the calls
									// changes the result.
									text = text.Replace(StringTable.jMZ(64378), StringTable.jMZ(64386)).Replace(StringTable.jMZ(64426), StringTable.jMZ(64360)).Replace(StringTable.jMZ(64434), StringTable.jMZ(64354)).Replace(StringTable.jMZ(64442), String.Empty).Replace(StringTable.jMZ(64450), String.Empty).Replace(StringTable.jMZ(64458), String.Empty).Replace(StringTable.jMZ(64466), String.Empty).Replace(StringTable.jMZ(64474), String.Empty).Replace(StringTable.jMZ(64482), String.Empty).Replace(StringTable.jMZ(64490), String.Empty).Replace(StringTable.jMZ(64386), StringTable.jMZ(840));
								}
							}

							return text;
						}
					}
				}
			}

			return null;
		}

		/// <summary>
		/// Returns the trimmed name of the first parameter, used as the receiver name for attribute
		/// assignments. Returns null when there are no parameters or the first is unnamed, in which
		/// case ProcessStatement uses its non-receiver branch.
		/// </summary>
		private static string GetFirstParameterName(FunctionDeclaration functionDeclaration)
		{
			if (functionDeclaration != null)
			{
				if (functionDeclaration.HasParameters)
				{
					Parameter parameter = functionDeclaration.Parameters[0];
					if (parameter != null && parameter.Name != null)
					{
						if (!String.IsNullOrEmpty(parameter.Name.Text))
						{
							return parameter.Name.Text.Trim();
						}
					}
				}
			}

			return null;
		}

		/// <summary>
		/// Sets ParameterList only when at least one parameter yields a definition; otherwise the
		/// list is left unassigned.
		/// </summary>
		private void LoadParameters(FunctionDefinition functionDefinition, FunctionDeclaration functionDeclaration)
		{
			if (functionDeclaration.HasParameters)
			{
				List<IParameterDefinition> parameters = new List<IParameterDefinition>();
				foreach (Parameter parameter in functionDeclaration.Parameters)
				{
					if (parameter != null)
					{
						IParameterDefinition item = this.CreateParameterDefinition(parameter);
						if (item != null)
						{
							parameters.Add(item);
						}
					}
				}
				if (parameters.Count > 0)
				{
					functionDefinition.ParameterList = ParameterDefinitionCollection.FromItems(parameters);
				}
			}
		}

		/// <summary>
		/// Builds one module definition. Top-level classes and functions go to their loaders, and
		/// all other statements go to ProcessStatement with no function, owner or receiver. Import,
		/// type, function and variable collections are assigned only when non-empty.
		/// </summary>
		private IModuleDefinition LoadModule(string path, CompilationUnit compilationUnit)
		{
			List<IImportDefinition> imports = new List<IImportDefinition>();
			List<ITypeDefinition> types = new List<ITypeDefinition>();
			List<IFunctionDefinition> functions = new List<IFunctionDefinition>();
			Dictionary<string, IReflectionDefinition> variables = new Dictionary<string, IReflectionDefinition>();
			// One collector per module, so export names from different Load calls never mix.
			ExportCollector collector = new ExportCollector();
			ModuleDefinition module = new ModuleDefinition(path);
			IModuleReference moduleReference = new ModuleNameReference(path);
			if (compilationUnit != null && compilationUnit.HasStatements)
			{
				foreach (Statement statement in compilationUnit.Statements)
				{
					if (statement == null)
					{
						continue;
					}

					int statementId = statement.Id;
					if (statementId == 14010)
					{
						ITypeDefinition typeDefinition = this.LoadClass(moduleReference, statement as ClassDeclaration);
						if (typeDefinition != null)
						{
							types.Add(typeDefinition);
						}
					}
					else if (statementId == 14027)
					{
						IFunctionDefinition functionDefinition = this.LoadFunction(moduleReference, statement as FunctionDeclaration);
						if (functionDefinition != null)
						{
							functions.Add(functionDefinition);
						}
					}
					else
					{
						// Passing nulls here puts ProcessStatement in module mode: imports and
						// exports are collected, and simple-name assignments become variables.
						this.ProcessStatement(moduleReference, imports, variables, collector, null, null, null, statement);
					}
				}
			}
			if (imports.Count > 0)
			{
				module.imports = ImportCollectionFactory.Create(imports);
			}
			if (types.Count > 0)
			{
				module.types = TypeDefinitionCollection.FromItems(types);
			}
			if (functions.Count > 0)
			{
				module.functions = EmptyFunctionCollection.Create(functions);
			}
			if (variables.Count > 0)
			{
				module.variables = VariableDefinitionCollection.CreateFrom(variables.Values.OfType<IVariableDefinition>());
			}
			// Public names are published only if some assignment or call actually reached
			// CollectExports; a module without them leaves both properties unassigned.
			if (collector.IsAllDefined())
			{
				module.externalPublicNameReferences = collector.GetModuleNames();
				module.publicNames = collector.GetAllNames();
			}
			return module;
		}

		/// <summary>
		/// Builds or fetches the definition for a function declaration. Returns null for a missing
		/// or unnamed declaration.
		/// </summary>
		private IFunctionDefinition LoadFunction(IModuleReference moduleReference, FunctionDeclaration functionDeclaration)
		{
			if (functionDeclaration != null && functionDeclaration.Name != null && !String.IsNullOrEmpty(functionDeclaration.Name.Text))
			{
				IReflectionDefinition definition;
				if (!this.nodeDefinitions.TryGetValue(functionDeclaration, out definition))
				{
					FunctionDefinition functionDefinition = new FunctionDefinition();
					functionDefinition.FunctionName = functionDeclaration.Name.Text.Trim();
					functionDefinition.ModuleReference = moduleReference;
					// A null DeclaringClass makes LoadClass return null, leaving the function
					// ownerless.
					functionDefinition.OwnerType = this.LoadClass(moduleReference, functionDeclaration.DeclaringClass);
					// Loading the class may already have cached this declaration as a method.
					if (this.nodeDefinitions.TryGetValue(functionDeclaration, out definition))
					{
						return definition as IFunctionDefinition;
					}
					// The rest runs only for a declaration not cached by the class load. A method
					// here reads its flags from the declaration, while a plain function keeps the
					// defaults.
					functionDefinition.DocstringText = GetDocstring(functionDeclaration.Body);
					if (functionDeclaration.IsMethod)
					{
						functionDefinition.ClassMethodFlag = functionDeclaration.IsClassMethod;
						functionDefinition.StaticMethodFlag = functionDeclaration.IsStaticMethod;
					}
					if (functionDeclaration.StartOffset.HasValue && functionDeclaration.EndOffset.HasValue)
					{
						functionDefinition.SourceRange = new TextRange(functionDeclaration.StartOffset.Value, functionDeclaration.EndOffset.Value);
					}
					this.LoadParameters(functionDefinition, functionDeclaration);
					Dictionary<string, IReflectionDefinition> variables = new Dictionary<string, IReflectionDefinition>();
					// The body is walked with a throwaway variable dictionary and no import list
					// or collector, so only return expressions and cached local variables persist.
					this.ProcessStatement(moduleReference, null, variables, null, functionDefinition, null, null, functionDeclaration.Body);
					definition = functionDefinition;
					// Cached after the body walk. This also stores a method reached through
					// LoadFunction under its declaration when the class load did not already cache
					// it.
					this.nodeDefinitions[functionDeclaration] = definition;
					// Set after the body walk, so a return annotation replaces any return
					// expression recorded for this function.
					if (functionDeclaration.ReturnAnnotationExpression != null)
					{
						this.definitionExpressions[definition] = functionDeclaration.ReturnAnnotationExpression;
					}
				}

				return definition as IFunctionDefinition;
			}

			return null;
		}

		/// <summary>
		/// Like LoadFunction, but for a declaration inside a class body. The owner comes from the
		/// caller, and the class's field dictionary is shared so receiver attribute assignments in
		/// the body become that class's fields.
		/// </summary>
		private IFunctionDefinition LoadMethod(IModuleReference moduleReference, TypeDefinition ownerType, FunctionDeclaration functionDeclaration, Dictionary<string, IReflectionDefinition> fields)
		{
			if (functionDeclaration != null && functionDeclaration.Name != null && !String.IsNullOrEmpty(functionDeclaration.Name.Text))
			{
				IReflectionDefinition definition;
				if (!this.nodeDefinitions.TryGetValue(functionDeclaration, out definition))
				{
					FunctionDefinition functionDefinition = new FunctionDefinition();
					functionDefinition.FunctionName = functionDeclaration.Name.Text.Trim();
					functionDefinition.ModuleReference = moduleReference;
					functionDefinition.OwnerType = ownerType;
					functionDefinition.DocstringText = GetDocstring(functionDeclaration.Body);
					functionDefinition.ClassMethodFlag = functionDeclaration.IsClassMethod;
					functionDefinition.StaticMethodFlag = functionDeclaration.IsStaticMethod;
					if (functionDeclaration.StartOffset.HasValue && functionDeclaration.EndOffset.HasValue)
					{
						functionDefinition.SourceRange = new TextRange(functionDeclaration.StartOffset.Value, functionDeclaration.EndOffset.Value);
					}
					this.LoadParameters(functionDefinition, functionDeclaration);
					// The receiver name comes from the first parameter even for static or class
					// methods.
					string selfName = GetFirstParameterName(functionDeclaration);
					this.ProcessStatement(moduleReference, null, fields, null, functionDefinition, ownerType, selfName, functionDeclaration.Body);
					definition = functionDefinition;
					this.nodeDefinitions[functionDeclaration] = definition;
					if (functionDeclaration.ReturnAnnotationExpression != null)
					{
						this.definitionExpressions[definition] = functionDeclaration.ReturnAnnotationExpression;
					}
				}

				return definition as IFunctionDefinition;
			}

			return null;
		}

		/// <summary>
		/// Builds or fetches the definition for one parameter. It throws on null, returns null for
		/// an unnamed parameter and caches by parameter node.
		/// </summary>
		public IParameterDefinition CreateParameterDefinition(Parameter parameter)
		{
			if (parameter == null)
			{
				throw new ArgumentNullException(StringTable.jMZ(64498));
			}
			if (parameter.Name == null || String.IsNullOrEmpty(parameter.Name.Text))
			{
				return null;
			}

			IReflectionDefinition definition;
			if (!this.nodeDefinitions.TryGetValue(parameter, out definition))
			{
				// Tuple and Dictionary kinds map directly. Any other kind is Optional when a
				// default is present, else Normal.
				ParameterKind2 kind = ParameterKind2.Normal;
				switch (parameter.Kind)
				{
					case QuaneniaSoftware.Text.Languages.Python.Ast.ParameterKind.Tuple:
						kind = ParameterKind2.Tuple;
						break;
					case QuaneniaSoftware.Text.Languages.Python.Ast.ParameterKind.Dictionary:
						kind = ParameterKind2.Dictionary;
						break;
					default:
						if (parameter.InitializerExpression != null)
						{
							kind = ParameterKind2.Optional;
						}
						break;
				}

				definition = new ParameterDefinition(parameter.Name.Text, kind);
				this.nodeDefinitions[parameter] = definition;
				// An annotation takes precedence; the default expression is used only when there
				// is no annotation.
				if (parameter.AnnotationExpression != null)
				{
					this.definitionExpressions[definition] = parameter.AnnotationExpression;
				}
				else if (parameter.InitializerExpression != null)
				{
					this.definitionExpressions[definition] = parameter.InitializerExpression;
				}
			}

			return definition as IParameterDefinition;
		}

		/// <summary>
		/// Builds or fetches a type definition for a class declaration. It records base
		/// expressions, the docstring, class-level assignments as static fields, nested classes and
		/// methods. The definition is cached only after the body is processed.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		private ITypeDefinition LoadClass(IModuleReference moduleReference, ClassDeclaration classDeclaration)
		{
			if (classDeclaration != null && classDeclaration.Name != null && !String.IsNullOrEmpty(classDeclaration.Name.Text))
			{
				IReflectionDefinition definition;
				if (!this.nodeDefinitions.TryGetValue(classDeclaration, out definition))
				{
					TypeDefinition typeDefinition = new TypeDefinition();
					typeDefinition.typeName = classDeclaration.Name.Text.Trim();
					if (classDeclaration.StartOffset.HasValue && classDeclaration.EndOffset.HasValue)
					{
						typeDefinition.textRange = new TextRange(classDeclaration.StartOffset.Value, classDeclaration.EndOffset.Value);
					}

					// Base expressions are stored in the side table rather than on the type, keyed
					// by the new TypeDefinition.
					if (classDeclaration.HasInheritance && classDeclaration.Inheritance != null)
					{
						List<Expression> baseExpressions = null;
						foreach (Expression baseExpression in classDeclaration.Inheritance)
						{
							if (baseExpression != null)
							{
								if (baseExpressions == null)
								{
									baseExpressions = new List<Expression>();
								}
								baseExpressions.Add(baseExpression);
							}
						}
						if (baseExpressions != null)
						{
							this.baseTypeExpressions[typeDefinition] = baseExpressions;
						}
					}

					// Docstring, declaring module and members are filled only for a body with
					// statements; an empty class keeps only its name, range and bases.
					if (classDeclaration.Body != null && classDeclaration.Body.HasChildStatements)
					{
						typeDefinition.docstring = GetDocstring(classDeclaration.Body);
						typeDefinition.declaringModule = moduleReference;
						// One dictionary is shared by class-level assignments and every method's
						// receiver assignments, so a name defined first in body order owns the
						// slot.
						Dictionary<string, IReflectionDefinition> fields = new Dictionary<string, IReflectionDefinition>();
						List<IFunctionDefinition> methods = new List<IFunctionDefinition>();
						List<ITypeDefinition> nestedTypes = new List<ITypeDefinition>();
						foreach (Statement statement in classDeclaration.Body.ChildStatements)
						{
							if (statement == null)
							{
								continue;
							}

							switch (statement.Id)
							{
								case 14003:
								{
									AssignmentStatement assignmentStatement = statement as AssignmentStatement;
									if (assignmentStatement == null || assignmentStatement.LeftExpression == null)
									{
										break;
									}

									List<Expression> targets = new List<Expression>();
									if (assignmentStatement.LeftExpression.Id == 14055)
									{
										TupleExpression lhsTuple = assignmentStatement.LeftExpression as TupleExpression;
										if (lhsTuple != null && lhsTuple.HasItems)
										{
											foreach (Expression item in lhsTuple.Items)
											{
												if (item != null)
												{
													targets.Add(item);
												}
											}
										}
									}
									else
									{
										targets.Add(assignmentStatement.LeftExpression);
									}

									// Only simple-name targets at class level count; attribute or
									// subscript targets are skipped.
									foreach (Expression target in targets)
									{
										if (target.Id == 14046)
										{
											SimpleName simpleName = target as SimpleName;
											if (simpleName != null)
											{
												string name = simpleName.Text.Trim();
												if (!String.IsNullOrEmpty(name) && !fields.ContainsKey(name) && assignmentStatement.RightExpression != null)
												{
													IReflectionDefinition fieldDefinition;
													if (!this.nodeDefinitions.TryGetValue(simpleName, out fieldDefinition))
													{
														// Class-level assignments are marked static, unlike
														// fields created from receiver assignments in
														// methods.
														fieldDefinition = new FieldDefinition() { FieldName = name, StaticFlag = true, ModuleReference = moduleReference, OwnerType = typeDefinition };
														this.nodeDefinitions[simpleName] = fieldDefinition;
														this.definitionExpressions[fieldDefinition] = assignmentStatement.RightExpression;
													}

													fields[name] = fieldDefinition;
												}
											}
										}
									}
									break;
								}
								case 14010:
								{
									// Nested classes go through the same loader and are cached on
									// their own nodes.
									ITypeDefinition nestedType = this.LoadClass(moduleReference, statement as ClassDeclaration);
									if (nestedType != null)
									{
										nestedTypes.Add(nestedType);
									}
									break;
								}
								case 14027:
								{
									// Each method is loaded in body order and may add instance
									// fields to the shared dictionary before later statements run.
									IFunctionDefinition method = this.LoadMethod(moduleReference, typeDefinition, statement as FunctionDeclaration, fields);
									if (method != null)
									{
										methods.Add(method);
									}
									break;
								}
							}
						}
						// OfType keeps only field definitions from the shared dictionary.
						if (fields.Count > 0)
						{
							typeDefinition.fieldList = FieldDefinitionCollection.CreateFrom(fields.Values.OfType<IFieldDefinition>());
						}
						if (methods.Count > 0)
						{
							typeDefinition.methodList = EmptyFunctionCollection.Create(methods);
						}
						if (nestedTypes.Count > 0)
						{
							typeDefinition.nestedTypeList = TypeDefinitionCollection.FromItems(nestedTypes);
						}
					}

					// Caching here, after members are loaded, is what lets LoadFunction find a
					// method's definition after calling LoadClass.
					definition = typeDefinition;
					this.nodeDefinitions[classDeclaration] = definition;
				}

				return definition as ITypeDefinition;
			}

			return null;
		}

		/// <summary>
		/// Entry point for a single function declaration. An empty or null module name gives a null
		/// module reference. Results are cached with the rest of the loader's state.
		/// </summary>
		public IFunctionDefinition GetFunctionDefinition(string moduleName, FunctionDeclaration functionDeclaration)
		{
			IModuleReference ownerModule = null;
			if (!String.IsNullOrEmpty(moduleName))
			{
				ownerModule = new ModuleNameReference(moduleName);
			}

			return this.LoadFunction(ownerModule, functionDeclaration);
		}

		/// <summary>
		/// Entry point for a single class declaration, with the same module-name handling and
		/// caching as GetFunctionDefinition.
		/// </summary>
		public ITypeDefinition GetClassDefinition(string moduleName, ClassDeclaration classDeclaration)
		{
			IModuleReference ownerModule = null;
			if (!String.IsNullOrEmpty(moduleName))
			{
				ownerModule = new ModuleNameReference(moduleName);
			}

			return this.LoadClass(ownerModule, classDeclaration);
		}

		/// <summary>
		/// Creates a fresh variable for a name node without touching the loader's dictionaries, so
		/// repeated calls give distinct instances. It throws on a null node and returns null for
		/// empty text.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		public IVariableDefinition GetVariableDefinition(string moduleName, SimpleName simpleName)
		{
			if (simpleName == null)
			{
				throw new ArgumentNullException(StringTable.jMZ(64534));
			}
			if (String.IsNullOrEmpty(simpleName.Text))
			{
				return null;
			}
			VariableDefinition variable = new VariableDefinition();
			variable.variableName = simpleName.Text.Trim();
			variable.moduleReference = new ModuleNameReference(moduleName);
			// The range here covers the name itself, unlike module-level assignment variables,
			// whose range covers the assigned expression.
			if (simpleName.StartOffset.HasValue && simpleName.EndOffset.HasValue)
			{
				variable.typeExpressionRange = new TextRange(simpleName.StartOffset.Value, simpleName.EndOffset.Value);
			}
			return variable;
		}

		/// <summary>
		/// Loads one module and returns it with the loader's base-type and expression tables. These
		/// are the live shared dictionaries, so they also contain entries from earlier calls and
		/// later calls will change them.
		/// </summary>
		public Tuple<IModuleDefinition, IDictionary<TypeDefinition, IList<Expression>>, IDictionary<IReflectionDefinition, Expression>> Load(string path, CompilationUnit compUnit)
		{
			if (String.IsNullOrEmpty(path))
			{
				throw new ArgumentNullException(StringTable.jMZ(37680));
			}
			if (compUnit == null)
			{
				throw new ArgumentNullException(StringTable.jMZ(64562));
			}
			return Tuple.Create(this.LoadModule(path, compUnit), this.baseTypeExpressions, this.definitionExpressions);
		}

		/// <summary>
		/// The dictionaries use default equality, so syntax nodes and definitions are matched by
		/// reference unless their types override equality.
		/// </summary>
		public ModuleLoader2()
		{
			this.baseTypeExpressions = new Dictionary<TypeDefinition, IList<Expression>>();
			this.nodeDefinitions = new Dictionary<IAstNode, IReflectionDefinition>();
			this.definitionExpressions = new Dictionary<IReflectionDefinition, Expression>();
		}
	}
}
