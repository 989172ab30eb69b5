using System;
using System.Collections.Generic;
using System.Linq;
using QuaneniaSoftware.Products.Text.Addons.Python;
using QuaneniaSoftware.Text.Languages.Python.Ast;
using QuaneniaSoftware.Text.Languages.Python.Ast.Implementation;
using QuaneniaSoftware.Text.Lexing;
using QuaneniaSoftware.Text.Parsing;
using QuaneniaSoftware.Text.Parsing.LLParser;
using QuaneniaSoftware.Text.Parsing.LLParser.Implementation;
using Ast = QuaneniaSoftware.Text.Languages.Python.Ast;

namespace QuaneniaSoftware.Text.Languages.Python.Implementation {

	/// <summary>
	/// Represents the grammar used to parse a python document.
	/// </summary>
	// Start Partial Classes
	partial class PythonGrammar {

		/// <summary>
		/// Represents a tree construction node that marks the node created by its first child as asynchronous.
		/// </summary>
		private class AsyncModifierNode : ParentTreeConstructionNodeBase {

			/// <summary>
			/// Creates an <see cref="IAstNode" /> based on a list of <see cref="IAstNodeMatch" /> objects.
			/// </summary>
			/// <param name="matches">A list of child <see cref="IAstNodeMatch" /> objects that were found.</param>
			/// <returns>An <see cref="IAstNode" /> instance or <b>null</b>.</returns>
			public override IAstNode CreateNode(IAstNodeMatchCollection matches) {
				ITreeConstructionNode childNode=Children.FirstOrDefault(); 
				if (childNode!=null) {
					IAstNode description = childNode.CreateNode(matches); 
					if (description!=null) {
						// Only these three node types carry an async flag. Any other node from the
						// first child is returned unchanged.
						if (description is FunctionDeclaration) {
							((FunctionDeclaration)description).IsAsync=true;
						}
						else {
							if (description is ForStatement) {
								((ForStatement)description).IsAsync=true;
							}
							else {
								if (description is WithStatement) {
									((WithStatement)description).IsAsync=true;
								}
							}
						}
					}
					return description;
				}
				return null;
			}		// End CreateNode
		}		// End class

		/// <summary>
		/// Represents a tree construction node that turns a single invocation argument followed by a comprehension into a generator expression.
		/// </summary>
		private class SingleGeneratorArgumentNode : ParentTreeConstructionNodeBase {

			/// <summary>
			/// Creates an <see cref="IAstNode" /> based on a list of <see cref="IAstNodeMatch" /> objects.
			/// </summary>
			/// <param name="matches">A list of child <see cref="IAstNodeMatch" /> objects that were found.</param>
			/// <returns>An <see cref="IAstNode" /> instance or <b>null</b>.</returns>
			public override IAstNode CreateNode(IAstNodeMatchCollection matches) {
				ITreeConstructionNode childNode=Children.FirstOrDefault(); 
				if (childNode!=null) {
					InvocationExpression invocationExpression=childNode.CreateNode(matches) as InvocationExpression; 
					// The rewrite applies only to a call with exactly one argument. With more
					// arguments the comprehension clause is not attached here.
					if ((matches!=null) && (invocationExpression.HasArguments) && (invocationExpression.Arguments.Count==1)) {
						IAstNodeMatch comprehensionForMatch=matches.FirstOrDefault(m => m.Label=="OptionalComprehensionClause"); 
						if ((comprehensionForMatch!=null) && (comprehensionForMatch.Node!=null)) {
							Argument argument=invocationExpression.Arguments[0]; 
							if (argument!=null) {
								ComprehensionFor comprehensionFor=comprehensionForMatch.Node as ComprehensionFor; 
								if (comprehensionFor!=null) {
									// Example: f(x for x in y) ends with the argument x wrapped as
									// a generator over a comprehension. Both new nodes span the
									// whole match range, not just the argument.
									argument.Expression=new GeneratorExpression(){
										StartOffset=matches.StartOffset, 
										EndOffset=matches.EndOffset, 
										ChildExpression=new ComprehensionExpression(){
											StartOffset=matches.StartOffset, 
											EndOffset=matches.EndOffset, 
											ChildExpression=argument.Expression, 
											Clause=comprehensionFor}}; 
								}
							}
						}
					}
					return invocationExpression;
				}
				return null;
			}		// End CreateNode
		}		// End class

		/// <summary>
		/// Represents a tree construction node that collects the expressions of the matched arguments.
		/// </summary>
		private class ArgumentListNode : TreeConstructionNodeBase {

			/// <summary>
			/// Creates an <see cref="IAstNode" /> based on a list of <see cref="IAstNodeMatch" /> objects.
			/// </summary>
			/// <param name="matches">A list of child <see cref="IAstNodeMatch" /> objects that were found.</param>
			/// <returns>An <see cref="IAstNode" /> instance or <b>null</b>.</returns>
			public override IAstNode CreateNode(IAstNodeMatchCollection matches) {
				if (matches!=null) {
					IAstNodeMatch argumentsMatch=matches.FirstOrDefault(m => m.Label=="Arguments"); 
					if ((argumentsMatch!=null) && (argumentsMatch.Node!=null) && (argumentsMatch.Node.HasChildren)) {
						// Only the argument expressions are kept, and arguments with a null
						// expression are dropped. With no Arguments children the result is null
						// rather than an empty list.
						QuaneniaSoftware.Text.Parsing.Implementation.DefaultAstNode argumentList=new QuaneniaSoftware.Text.Parsing.Implementation.DefaultAstNode(){
							StartOffset=argumentsMatch.Node.StartOffset, 
							EndOffset=argumentsMatch.Node.EndOffset, 
							Value="ArgumentList"}; 
						foreach (IAstNode node in argumentsMatch.Node.Children) {
							Argument argument=node as Argument; 
							if ((argument!=null) && (argument.Expression!=null))
								argumentList.Children.Add(argument.Expression);
						}
						return argumentList;
					}
				}
				return null;
			}		// End CreateNode
		}		// End class

		/// <summary>
		/// Represents a tree construction node that creates a dictionary expression.
		/// </summary>
		private class DictionaryNode : TreeConstructionNodeBase {

			/// <summary>
			/// Creates an <see cref="IAstNode" /> based on a list of <see cref="IAstNodeMatch" /> objects.
			/// </summary>
			/// <param name="matches">A list of child <see cref="IAstNodeMatch" /> objects that were found.</param>
			/// <returns>An <see cref="IAstNode" /> instance or <b>null</b>.</returns>
			public override IAstNode CreateNode(IAstNodeMatchCollection matches) {
				if (matches!=null) {
					DictionaryExpression dictionaryExpression=new DictionaryExpression(){
						StartOffset=matches.StartOffset, 
						EndOffset=matches.EndOffset}; 
					IAstNodeMatch iterableMatch=matches.LastOrDefault(); 
					if (iterableMatch!=null) {
						if ((iterableMatch.Node!=null) && (iterableMatch.Node.HasChildren)) {
							// Comprehension or dictionary?
							if (((iterableMatch.Node.Children.Count==2) && (iterableMatch.Node.Children[1] is ComprehensionClauseBase))) {
								dictionaryExpression.Items.Add(new ComprehensionExpression(){
									StartOffset=matches.StartOffset, 
									EndOffset=matches.EndOffset, 
									ChildExpression=iterableMatch.Node.Children[0] as Expression, 
									Clause=iterableMatch.Node.Children[1] as ComprehensionClauseBase});
							}
							else {
								foreach (IAstNode node in iterableMatch.Node.Children) {
									Expression expression=node as Expression; 
									if (expression!=null)
										dictionaryExpression.Items.Add(expression);
								}
							}
						}
					}
					// A missing or empty item list still yields an empty dictionary spanning the
					// match.
					return dictionaryExpression;
				}
				return null;
			}		// End CreateNode
		}		// End class

		/// <summary>
		/// Represents a tree construction node that creates a parenthesized, tuple or generator expression.
		/// </summary>
		private class ParenthesizedOrTupleNode : TreeConstructionNodeBase {

			/// <summary>
			/// Creates an <see cref="IAstNode" /> based on a list of <see cref="IAstNodeMatch" /> objects.
			/// </summary>
			/// <param name="matches">A list of child <see cref="IAstNodeMatch" /> objects that were found.</param>
			/// <returns>An <see cref="IAstNode" /> instance or <b>null</b>.</returns>
			public override IAstNode CreateNode(IAstNodeMatchCollection matches) {
				Expression expression=null; 
				TupleExpression tupleExpression=null; 
				if (matches!=null) {
					// A single match yields an empty tuple.
					if (matches.Count==1)
						return new TupleExpression(){
							StartOffset=matches.StartOffset, 
							EndOffset=matches.EndOffset}; 
					else {
						IAstNodeMatch iterableMatch=matches.LastOrDefault(); 
						if (iterableMatch!=null) {
							if ((iterableMatch.Node!=null) && (iterableMatch.Node.HasChildren)) {
								// One child gives a parenthesized expression, not a tuple. Two
								// children with a comprehension clause second give a generator.
								// Any other count gives a tuple.
								if (iterableMatch.Node.Children.Count==1) {
									expression=iterableMatch.Node.Children[0] as Expression; 
								}
								else {
									if (iterableMatch.Node.Children.Count==2) {
										if (iterableMatch.Node.Children[1] is ComprehensionClauseBase) {
											return new GeneratorExpression(){
												StartOffset=matches.StartOffset, 
												EndOffset=matches.EndOffset, 
												ChildExpression=new ComprehensionExpression(){
													StartOffset=matches.StartOffset, 
													EndOffset=matches.EndOffset, 
													ChildExpression=iterableMatch.Node.Children[0] as Expression, 
													Clause=iterableMatch.Node.Children[1] as ComprehensionClauseBase}}; 
										}
									}
									tupleExpression=new TupleExpression(){
										StartOffset=matches.StartOffset, 
										EndOffset=matches.EndOffset}; 
									IEnumerator<IAstNode> enumerator = iterableMatch.Node.Children.GetEnumerator(); 
									try {
										while (enumerator.MoveNext()) {
											Expression child = enumerator.Current as Expression; 
											// The inner loop runs at most once and acts as a null
											// check.
											while (child!=null) {
												tupleExpression.Items.Add(child);
												break;
											}
										}
									}
									finally {
										enumerator.Dispose();
									}
									return tupleExpression;
								}
							}
						}
					}
					// Reached for one child, or with no child at all, in which case the
					// parenthesized expression has a null child.
					return new ParenthesizedExpression(){StartOffset=matches.StartOffset, EndOffset=matches.EndOffset, ChildExpression=expression};
				}
				return null;
			}		// End CreateNode
		}		// End class

		/// <summary>
		/// Represents a tree construction node that creates a set expression.
		/// </summary>
		private class SetNode : TreeConstructionNodeBase {

			/// <summary>
			/// Creates an <see cref="IAstNode" /> based on a list of <see cref="IAstNodeMatch" /> objects.
			/// </summary>
			/// <param name="matches">A list of child <see cref="IAstNodeMatch" /> objects that were found.</param>
			/// <returns>An <see cref="IAstNode" /> instance or <b>null</b>.</returns>
			public override IAstNode CreateNode(IAstNodeMatchCollection matches) {
				if (matches!=null) {
					SetExpression setExpression=new SetExpression(){
						StartOffset=matches.StartOffset, 
						EndOffset=matches.EndOffset}; 
					IAstNodeMatch iterableMatch=matches.LastOrDefault(); 
					if (iterableMatch!=null) {
						if ((iterableMatch.Node!=null) && (iterableMatch.Node.HasChildren)) {
							// Comprehension or set?
							if (((iterableMatch.Node.Children.Count==2) && (iterableMatch.Node.Children[1] is ComprehensionClauseBase))) {
								setExpression.Items.Add(new ComprehensionExpression(){
									StartOffset=matches.StartOffset, 
									EndOffset=matches.EndOffset, 
									ChildExpression=iterableMatch.Node.Children[0] as Expression, 
									Clause=iterableMatch.Node.Children[1] as ComprehensionClauseBase});
							}
							else {
								IEnumerator<IAstNode> enumerator = iterableMatch.Node.Children.GetEnumerator(); 
								try {
									while (enumerator.MoveNext()) {
										Expression expression = enumerator.Current as Expression; 
										if (expression!=null)
											setExpression.Items.Add(expression);
									}
								}
								finally {
									enumerator.Dispose();
								}
							}
						}
					}
					return setExpression;
				}
				return null;
			}		// End CreateNode
		}		// End class

		/// <summary>
		/// Represents a tree construction node that creates a list expression.
		/// </summary>
		private class ListNode : TreeConstructionNodeBase {

			/// <summary>
			/// Creates an <see cref="IAstNode" /> based on a list of <see cref="IAstNodeMatch" /> objects.
			/// </summary>
			/// <param name="matches">A list of child <see cref="IAstNodeMatch" /> objects that were found.</param>
			/// <returns>An <see cref="IAstNode" /> instance or <b>null</b>.</returns>
			public override IAstNode CreateNode(IAstNodeMatchCollection matches) {
				if (matches!=null) {
					ListExpression listExpression=new ListExpression(){
						StartOffset=matches.StartOffset, 
						EndOffset=matches.EndOffset}; 
					IAstNodeMatch iterableMatch=matches.LastOrDefault(); 
					if (iterableMatch!=null) {
						if (iterableMatch.Node!=null) {
							if (iterableMatch.Node.HasChildren) {
								// Comprehension or list?
								if ((iterableMatch.Node.Children.Count==2) && (iterableMatch.Node.Children[1] is ComprehensionClauseBase)) {
									listExpression.Items.Add(new ComprehensionExpression(){
										StartOffset=matches.StartOffset, 
										EndOffset=matches.EndOffset, 
										ChildExpression=iterableMatch.Node.Children[0] as Expression, 
										Clause=iterableMatch.Node.Children[1] as ComprehensionClauseBase});
								}
								else {
									foreach (IAstNode astNode in iterableMatch.Node.Children) {
										Expression expression = astNode as Expression; 
										if (expression!=null)
											listExpression.Items.Add(expression);
									}
								}
							}
						}
					}
					return listExpression;
				}
				return null;
			}		// End CreateNode
		}		// End class

		/// <summary>
		/// Represents a tree construction node that reduces an expression and its trailing assignments into a statement.
		/// </summary>
		private class AssignmentNode : TreeConstructionNodeBase {

			/// <summary>
			/// Creates an <see cref="IAstNode" /> based on a list of <see cref="IAstNodeMatch" /> objects.
			/// </summary>
			/// <param name="matches">A list of child <see cref="IAstNodeMatch" /> objects that were found.</param>
			/// <returns>An <see cref="IAstNode" /> instance or <b>null</b>.</returns>
			public override IAstNode CreateNode(IAstNodeMatchCollection matches) {
				// Must have two
				if (matches!=null) {
					// Expects exactly two matches: the left expression and a node whose children
					// are the trailing assignments. Any other count yields null.
					if (matches.Count==2) {
						Expression leftExpression=matches[0].Node as Expression; 
						if (leftExpression!=null) {

							// There was an assignment
							if (matches[1].Node.HasChildren) {
								AssignmentStatement assignment=null; 
								OperatorKind? compoundOperatorKind= null; 
								bool leftTuple=false; 

								// The first assignment child fixes the mode. A plain first child
								// makes later compound children be skipped. A compound first child
								// returns at once, so a compound assignment never chains.
								foreach (IAstNode node in matches[1].Node.Children) {
									AssignmentStatement child=node as AssignmentStatement; 
									if (child!=null) {
										if (child.Operator==Ast.OperatorKind.None) {
											if ((compoundOperatorKind.HasValue) && (compoundOperatorKind.Value!=Ast.OperatorKind.None)) {
												continue;
											}
											compoundOperatorKind=Ast.OperatorKind.None; 
										}
										else {
											if ((compoundOperatorKind.HasValue) && (compoundOperatorKind.Value==Ast.OperatorKind.None)) {
												continue;
											}
											compoundOperatorKind=child.Operator; 
										}

										// Chained plain assignment folds each earlier right side
										// into a left tuple. Example: a = b = c gives left (a, b)
										// and right c; the tuple end grows to b's end and the
										// statement end to c's end.
										if (assignment!=null) {
											Expression rightExpression=assignment.RightExpression; 
											// A child that arrives while the current right side is
											// null is dropped.
											if (rightExpression!=null) {
												if (!leftTuple) {
													// Convert the left expression to a tuple
													assignment.LeftExpression=new TupleExpression(){
														StartOffset=leftExpression.StartOffset, 
														EndOffset=leftExpression.EndOffset, 
														Items={leftExpression}}; 
													leftTuple=true; 
												}
												// Add the previous right expression to the left tuple
												TupleExpression leftTuple1=(TupleExpression)assignment.LeftExpression; 
												leftTuple1.Items.Add(rightExpression); 
												// Adjust the end position
												if (rightExpression!=null) {
													if (rightExpression.EndOffset.HasValue) {
														if (leftTuple1.EndOffset.HasValue) {
															leftTuple1.EndOffset=Math.Max(leftTuple1.EndOffset.Value, rightExpression.EndOffset.Value);
														}
														else {
															leftTuple1.EndOffset=rightExpression.EndOffset.Value;
														}
													}
												}

												// Assign the right expression
												rightExpression=child.RightExpression; 
												assignment.RightExpression=rightExpression; 
												// Adjust the end position
												if (rightExpression!=null) {
													if (rightExpression.EndOffset.HasValue) {
														if (assignment.EndOffset.HasValue) {
															assignment.EndOffset=Math.Max(assignment.EndOffset.Value, rightExpression.EndOffset.Value);
														}
														else {
															assignment.EndOffset=rightExpression.EndOffset.Value;
														}
													}
												}
											}
										}
										else {
											// The first assignment child itself becomes the result
											// node, and its start is widened back to the left
											// expression.
											assignment=child; 
											assignment.LeftExpression=leftExpression; 
											if (leftExpression!=null) {
												if (leftExpression.StartOffset.HasValue) {
													if (assignment.StartOffset.HasValue) {
														assignment.StartOffset=Math.Min(assignment.StartOffset.Value, leftExpression.StartOffset.Value);
													}
													else {
														assignment.StartOffset=leftExpression.StartOffset.Value;
													}
												}
											}
										}	// End else

										// compoundOperatorKind always has a value here, since both
										// branches above either assign it or continue.
										if (compoundOperatorKind.Value!=OperatorKind.None) {
											return assignment; 
										}
									}
								}		// End foreach

								// Got a valid assignment
								if (assignment!=null)
									return assignment; 
							}		// End if

							// Expression statement
							return new ExpressionStatement(){
								StartOffset=leftExpression.StartOffset, 
								EndOffset=leftExpression.EndOffset, 
								Expression=leftExpression}; 
						}
					}
				}
				return null;
			}		// End CreateNode
		}		// End class

		/// <summary>
		/// Represents a tree construction node that applies attribute, invocation and slice trailers to an expression.
		/// </summary>
		private class AttributeChainNode : TreeConstructionNodeBase {

			/// <summary>
			/// Creates an <see cref="IAstNode" /> based on a list of <see cref="IAstNodeMatch" /> objects.
			/// </summary>
			/// <param name="matches">A list of child <see cref="IAstNodeMatch" /> objects that were found.</param>
			/// <returns>An <see cref="IAstNode" /> instance or <b>null</b>.</returns>
			public override IAstNode CreateNode(IAstNodeMatchCollection matches) {
				// Must have two
				if (matches!=null) {
					if (matches.Count==2) {
						Expression firstExpression=matches[0].Node as Expression; 
						if (firstExpression!=null) {
							if (matches[1].Node.HasChildren) {
								// Trailers are folded left to right, each taking the chain built
								// so far as its target. Example: a.b(c) becomes an invocation
								// whose target is the attribute reference b on a, with start
								// offsets widened back to a.
								foreach (IAstNode astNode in matches[1].Node.Children) {

									// Check if attribute access
									AttributeReferenceExpression attribute = astNode as AttributeReferenceExpression; 
									if (attribute!=null) {
										attribute.TargetExpression=firstExpression; 
										if (firstExpression!=null) {
											if (firstExpression.StartOffset.HasValue) {
												if (attribute.StartOffset.HasValue) {
													attribute.StartOffset=Math.Min(attribute.StartOffset.Value, firstExpression.StartOffset.Value);
												}
												else {
													attribute.StartOffset=firstExpression.StartOffset.Value;
												}
											}
										}
										firstExpression=attribute; 
									}

									// Or check if invocation
									else {
										InvocationExpression invocation = astNode as InvocationExpression;
										if (invocation != null) {
											invocation.TargetExpression = firstExpression;
											if (firstExpression != null) {
												if (firstExpression.StartOffset.HasValue) {
													if (invocation.StartOffset.HasValue) {
														invocation.StartOffset = Math.Min(invocation.StartOffset.Value, firstExpression.StartOffset.Value);
													}
													else {
														invocation.StartOffset=firstExpression.StartOffset.Value;
													}
												}
											}
											firstExpression = invocation;
										}

										// Or check if indexed access
										else {

											// Check for slice expression
											SliceExpression sliceExpression = astNode as SliceExpression; 
											if (sliceExpression!=null) {
												sliceExpression.TargetExpression=firstExpression; 
												firstExpression=sliceExpression; 

												// Convert slice to tuple access
												if (sliceExpression.HasItems) {
													bool allSingleSlices=true; 
													int sliceCount=0; 
													foreach (SliceItem sliceItem in sliceExpression.Items) {
														if (sliceItem==null) continue; 
														// An item stays a slice only if it has a first colon
														// and a lower bound whose id is not 14021. One such
														// item keeps the whole slice as it is.
														if ((sliceItem.HasFirstColon) && (sliceItem.LowerBoundExpression!=null) && (sliceItem.LowerBoundExpression.Id!=14021)) {
															allSingleSlices=false; 
															break; 
														}
														if (sliceItem.LowerBoundExpression!=null)
															sliceCount++;
													}
													// Otherwise the slice becomes a subscription. One
													// lower bound becomes the index directly, and
													// several become an index tuple. Example: x[i, j] is
													// indexed with the tuple (i, j). Items without a
													// lower bound add nothing.
													if (allSingleSlices) {
														// Build a tuple
														TupleExpression tuple=new TupleExpression(); 
														SubscriptionExpression subscriptionExpression=new SubscriptionExpression(){
															StartOffset=sliceExpression.StartOffset, 
															EndOffset=sliceExpression.EndOffset, 
															TargetExpression=sliceExpression.TargetExpression, 
															IndexExpression=tuple}; 
														foreach (SliceItem sliceItem in sliceExpression.Items) {
															if ((sliceItem!=null) && (sliceItem.LowerBoundExpression!=null)) {
																if (sliceCount==1) {
																	subscriptionExpression.IndexExpression=sliceItem.LowerBoundExpression; 
																}
																else {
																	tuple.Items.Add(sliceItem.LowerBoundExpression); 
																}
															}
														}
														firstExpression=subscriptionExpression; 
													}
												}
											}
										}
									}
								}
							}
							return firstExpression; 
						}
					}
				}
				return null;
			}		// End CreateNode
		}		// End class

		/// <summary>
		/// Represents a tree construction node that creates a bound name prefixed with its qualifying dots.
		/// </summary>
		private class RewriteBoundNameTreeConstructionNode : TreeConstructionNodeBase {

			/// <summary>
			/// Creates an <see cref="IAstNode" /> based on a list of <see cref="IAstNodeMatch" /> objects.
			/// </summary>
			/// <param name="matches">A list of child <see cref="IAstNodeMatch" /> objects that were found.</param>
			/// <returns>An <see cref="IAstNode" /> instance or <b>null</b>.</returns>
			public override IAstNode CreateNode(IAstNodeMatchCollection matches) {
				if (matches!=null) {
					IAstNodeMatch nameMatch=matches.FirstOrDefault(m => m.Label=="Identifier"); 
					IAstNodeMatch dotMatch=matches.FirstOrDefault(m => m.Label=="OptionalQualifyingDot"); 
					BoundName name=null; 
					if ((nameMatch!=null) && (nameMatch.Node!=null))
						name=nameMatch.Node as BoundName; 
					// A missing identifier, or one that is not a BoundName, still yields a name
					// that ends at the match end.
					if (name==null) {
						name=new BoundName(); 
						name.EndOffset=matches.EndOffset; 
					}
					// The start is always reset to the match start so the span covers any leading
					// dots.
					name.StartOffset=matches.StartOffset; 
					if ((dotMatch!=null) && (dotMatch.Node!=null) && (dotMatch.Node.Length>0)) {
						// One dot per unit of the dot node's length. Example: length 2 and
						// Original pkg give ..pkg. A new name with a null Original gives just the
						// dots.
						name.Original=new string('.', dotMatch.Node.Length)+name.Original; 
					}
					return name; 
				}
				return null;
			}		// End CreateNode
		}		// End class

		/// <summary>
		/// Represents a tree construction node that limits the end offset of the node created by its first child to the matched nodes.
		/// </summary>
		private class OffsetRangeNode : ParentTreeConstructionNodeBase {

			private bool useLastChild;

			/// <summary>
			/// Creates an <see cref="IAstNode" /> based on a list of <see cref="IAstNodeMatch" /> objects.
			/// </summary>
			/// <param name="matches">A list of child <see cref="IAstNodeMatch" /> objects that were found.</param>
			/// <returns>An <see cref="IAstNode" /> instance or <b>null</b>.</returns>
			public override IAstNode CreateNode(IAstNodeMatchCollection matches) {
				ITreeConstructionNode childNode=Children.FirstOrDefault(); 
				if (childNode!=null) {
					IAstNode node=childNode.CreateNode(matches); 
					// The end offset is only ever pulled back, never extended. A node without an
					// end offset is returned as is.
					if ((node==null) || (!node.EndOffset.HasValue) || (matches==null) || (matches.Count<=0))
						return node;
					// Walks the matches from last to first, trimming the end to each earlier match
					// end. It stops at the first node with a positive id or children. Example: the
					// node ends at 40, the last match ends at 35 with id 0 and no children, and
					// the previous match ends at 30 with children, so the result ends at 30.
					for (int i=matches.Count-1; i>=0; i--) {
						IAstNodeMatch match=matches[i]; 
						if ((match==null) || (match.Node==null))
							continue;
						if (useLastChild) {
							if (match.Node.HasChildren) {
								IAstNode lastChild=match.Node.Children.LastOrDefault(); 
								if ((lastChild!=null) && (lastChild.EndOffset.HasValue) && (lastChild.EndOffset.Value<node.EndOffset.Value))
									node.EndOffset=lastChild.EndOffset;
								return node;
							}
						}
						else if ((match.Node.EndOffset.HasValue) && (match.Node.EndOffset.Value<node.EndOffset.Value)) {
							node.EndOffset=match.Node.EndOffset;
						}
						if ((match.Node.Id>0) || (match.Node.HasChildren))
							return node;
					}
					return node;
				}
				return null;
			}		// End CreateNode
		}		// End class

		/// <summary>
		/// Represents a tree construction node that creates the statement following a matched node.
		/// </summary>
		private class StatementRangeNode : TreeConstructionNodeBase {

			/// <summary>
			/// Creates an <see cref="IAstNode" /> based on a list of <see cref="IAstNodeMatch" /> objects.
			/// </summary>
			/// <param name="matches">A list of child <see cref="IAstNodeMatch" /> objects that were found.</param>
			/// <returns>An <see cref="IAstNode" /> instance or <b>null</b>.</returns>
			public override IAstNode CreateNode(IAstNodeMatchCollection matches) {
				if (matches!=null) {
					IAstNodeMatch nextMatch=matches.FirstOrDefault(m => m.Label=="BlockOrSingleStatement"); 
					IAstNodeMatch otherNextMatch=matches.FirstOrDefault(m => m.Label=="ExceptionNextStatement"); 

					// An ExceptionNextStatement is moved to start where the block ends. Without
					// one, a zero-length block statement marks that point.
					if ((nextMatch!=null) && (nextMatch.Node!=null) && (nextMatch.Node.EndOffset.HasValue)) {
						if ((otherNextMatch!=null) && (otherNextMatch.Node!=null)) {
							otherNextMatch.Node.StartOffset=nextMatch.Node.EndOffset; 
							return otherNextMatch.Node; 
						}
						BlockStatement nextStatement=new BlockStatement(); 
						nextStatement.StartOffset = nextMatch.Node.EndOffset.Value; 
						nextStatement.EndOffset = nextMatch.Node.EndOffset.Value; 
						return nextStatement; 
					}
					// Without a block end offset, the other node is returned unadjusted, or null.
					return (otherNextMatch!=null ? otherNextMatch.Node : null); 
				}
				return null;
			}		// End CreateNode
		}		// End class

		/// <summary>
		/// Represents a tree construction node that creates a with statement wrapping its block.
		/// </summary>
		private class WithStatementNode : TreeConstructionNodeBase {

			/// <summary>
			/// Creates an <see cref="IAstNode" /> based on a list of <see cref="IAstNodeMatch" /> objects.
			/// </summary>
			/// <param name="matches">A list of child <see cref="IAstNodeMatch" /> objects that were found.</param>
			/// <returns>An <see cref="IAstNode" /> instance or <b>null</b>.</returns>
			public override IAstNode CreateNode(IAstNodeMatchCollection matches) {
				if (matches != null) {
					WithStatement returnStatement = null;
					Statement blockStatement = null; 
					// Get the block
					IAstNodeMatch blockMatch = matches.FirstOrDefault(m => m.Label == "BlockOrSingleStatement");
					if ((blockMatch != null) && (blockMatch.Node != null)) {
						blockStatement = blockMatch.Node as Statement;
					}
					// Check for trailers
					IAstNodeMatch trailersMatch=matches.FirstOrDefault(m => m.Label=="CatchFinallyTrailers"); 
					if ((trailersMatch!=null) && (trailersMatch.Node!=null)) {
						if (trailersMatch.Node.HasChildren) {
							// Trailers are taken last to first, so the last one wraps the block
							// innermost and the first ends up outermost. Example: trailers T1, T2
							// give T1 containing T2 containing the block.
							for (int i=trailersMatch.Node.Children.Count-1; i>=0; i--) {
								WithStatement trailer = trailersMatch.Node.Children[i] as WithStatement; 
								if (trailer!=null) {
									trailer.ChildStatement=returnStatement ?? blockStatement; 
									returnStatement=trailer; 
									// End offsets are only extended to cover the child, never
									// shrunk.
									if ((returnStatement.EndOffset.HasValue) && (returnStatement.ChildStatement!=null)) {
										if (returnStatement.ChildStatement.EndOffset.HasValue) {
											if (returnStatement.EndOffset.Value<returnStatement.ChildStatement.EndOffset.Value) {
												returnStatement.EndOffset=returnStatement.ChildStatement.EndOffset.Value; 
											}
										}
									}
								}
							}
						}
					}
					IAstNodeMatch carrotMatch=matches.FirstOrDefault(m => m.Label=="OptionalWithAssignment"); 
					// The OptionalWithAssignment statement wraps everything as the outermost node,
					// and its start is pulled back to the match start.
					if ((carrotMatch!=null) && (carrotMatch.Node!=null)) {
						WithStatement carrot=carrotMatch.Node as WithStatement; 
						if (carrot!=null) {
							carrot.ChildStatement=returnStatement ?? blockStatement; 
							returnStatement=carrot; 
							if (returnStatement.StartOffset.HasValue) {
								if (returnStatement.StartOffset.Value>matches.StartOffset) {
									returnStatement.StartOffset=matches.StartOffset; 
								}
							}
							if ((returnStatement.EndOffset.HasValue) && (returnStatement.ChildStatement!=null)) {
								if (returnStatement.ChildStatement.EndOffset.HasValue) {
									if (returnStatement.EndOffset.Value<returnStatement.ChildStatement.EndOffset.Value) {
										returnStatement.EndOffset=returnStatement.ChildStatement.EndOffset.Value; 
									}
								}
							}
						}
					}
					// With neither trailers nor an assignment node the result is null, even if a
					// block was matched.
					return returnStatement;
				}
				return null;
			}		// End CreateNode
		}		// End class
	}
	// End Partial Classes
}
