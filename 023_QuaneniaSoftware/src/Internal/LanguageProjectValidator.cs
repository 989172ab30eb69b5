/*
 * Checks a language project's settings, lexer, classification types and AST nodes, and appends one
 * ValidationError to the project's ValidationErrors for each problem it finds. Validate is the
 * only public entry. It clears the list and then runs the section checks in a fixed order, so
 * errors appear grouped by section. The section checks share small helpers for required values,
 * identifiers, namespace names, non-negative IDs, allowed values, unique keys and key lookup. Each
 * helper records its own error and returns whether the value passed. Callers use that result to
 * skip dependent checks on a value that is already known to be bad.
 */
using System;
using System.IO;
using QuaneniaSoftware.Text.LanguageSerialization;
using CaseSensitivity = QuaneniaSoftware.Text.CaseSensitivity;
using IKeyedObject = QuaneniaSoftware.Text.Utility.IKeyedObject;
using ParseErrorLevel = QuaneniaSoftware.Text.Parsing.ParseErrorLevel;

namespace QuaneniaSoftware.Internal {
    /// <summary>
    /// Holds only static members and is never instantiated, so all state lives in the
    /// LanguageProject passed to each method, mainly its ValidationErrors list.
    /// </summary>
    internal abstract class LanguageProjectValidator {
        /// <summary>
        /// A missing or blank value records only the required-value error from ValidateRequired,
        /// and the existence check is skipped, so one bad setting never produces two errors.
        /// </summary>
        private static bool ValidateDirectoryExists(LanguageProject project, string code, object context, string name, string value) {
            if (!ValidateRequired(project, code, context, name, value)) {
                return true;
            }
            // Directory.Exists returns false for invalid paths and for paths the caller cannot
            // access, as well as for paths that do not exist, so all of these end up with the same
            // error.
            if (Directory.Exists(value)) {
                return true;
            }
            project.ValidationErrors.Add(new ValidationError {
                Level = ParseErrorLevel.Error,
                Code = code,
                Context = context,
                Description = string.Format(StringTable.Q2n(4546), name, value)
            });
            return false;
        }

        /// <summary>
        /// Like the other string helpers, this delegates the empty case to ValidateRequired first,
        /// so a blank key gets the required-value message rather than a pattern-mismatch message.
        /// </summary>
        private static bool ValidateIdentifier(LanguageProject project, string code, object context, string name, string value) {
            if (!ValidateRequired(project, code, context, name, value)) {
                return true;
            }
            // IgnorePatternWhitespace makes the regex engine ignore unescaped whitespace in the
            // table pattern itself, and Singleline lets '.' match newlines. The value is tested as
            // given, not trimmed.
            if (System.Text.RegularExpressions.Regex.IsMatch(value, StringTable.Q2n(4608), options: System.Text.RegularExpressions.RegexOptions.Singleline | System.Text.RegularExpressions.RegexOptions.IgnorePatternWhitespace)) {
                return true;
            }
            project.ValidationErrors.Add(new ValidationError {
                Level = ParseErrorLevel.Error,
                Code = code,
                Context = context,
                Description = string.Format(StringTable.Q2n(4666), name, value)
            });
            return false;
        }

        /// <summary>
        /// Follows the same shape as ValidateIdentifier but uses a different table pattern and
        /// message, so namespace names are accepted or rejected independently of identifier rules.
        /// </summary>
        private static bool ValidateNamespaceName(LanguageProject project, string code, object context, string name, string value) {
            if (!ValidateRequired(project, code, context, name, value)) {
                return true;
            }
            if (System.Text.RegularExpressions.Regex.IsMatch(value, StringTable.Q2n(5090), System.Text.RegularExpressions.RegexOptions.Singleline | System.Text.RegularExpressions.RegexOptions.IgnorePatternWhitespace)) {
                return true;
            }
            project.ValidationErrors.Add(new ValidationError {
                Level = ParseErrorLevel.Error,
                Code = code,
                Context = context,
                Description = string.Format(StringTable.Q2n(5208), name, value)
            });
            return false;
        }

        /// <summary>
        /// A null value counts as valid, so optional IDs pass when unset. For example, 0 passes, -1
        /// records one error, and null records nothing.
        /// </summary>
        private static bool ValidateNonNegative(LanguageProject project, string code, object context, string name, int? value) {
            if (value.HasValue && value.Value < 0) {
                project.ValidationErrors.Add(new ValidationError {
                    Level = ParseErrorLevel.Error,
                    Code = code,
                    Context = context,
                    Description = string.Format(StringTable.Q2n(5534), name)
                });
                return false;
            }
            return true;
        }

        /// <summary>
        /// Array.IndexOf uses default string equality, which is ordinal and case-sensitive, so a
        /// value that differs from an allowed value only in letter case is rejected.
        /// </summary>
        private static bool ValidateAllowedValue(LanguageProject project, string code, object context, string name, string value, params string[] validValues) {
            if (Array.IndexOf(validValues, value) != -1) {
                return true;
            }
            project.ValidationErrors.Add(new ValidationError {
                Level = ParseErrorLevel.Error,
                Code = code,
                Context = context,
                Description = string.Format(StringTable.Q2n(5614), name, value)
            });
            return false;
        }

        /// <summary>
        /// Null, empty and whitespace-only values all fail. For example, "  " is non-empty but
        /// trims to length 0, so it records the required error.
        /// </summary>
        private static bool ValidateRequired(LanguageProject project, string code, object context, string name, string value) {
            if (!string.IsNullOrEmpty(value)) {
                if (value.Trim().Length != 0) {
                    return true;
                }
            }
            project.ValidationErrors.Add(new ValidationError {
                Level = ParseErrorLevel.Error,
                Code = code,
                Context = context,
                Description = string.Format(StringTable.Q2n(5680), name)
            });
            return false;
        }

        /// <summary>
        /// Empty or null keys are ignored. Each distinct repeated key is reported once, at its
        /// second occurrence. For example, keys A, B, A, A give a single error whose context is the
        /// item holding the second A.
        /// </summary>
        private static bool ValidateUniqueKeys(LanguageProject project, string code, object context, string name, System.Collections.IList items) {
            var keys = new System.Collections.Generic.List<string>();
            var duplicateKeys = new System.Collections.Generic.List<string>();
            // Every element is cast to IKeyedObject, so the list passed in must contain only keyed
            // objects, or the cast throws.
            foreach (IKeyedObject item in items) {
                if (!string.IsNullOrEmpty(item.Key)) {
                    if (!keys.Contains(item.Key)) {
                        keys.Add(item.Key);
                    }
                    else {
                        if (!duplicateKeys.Contains(item.Key)) {
                            duplicateKeys.Add(item.Key);
                            project.ValidationErrors.Add(new ValidationError {
                                Level = ParseErrorLevel.Error,
                                Code = code,
                                Context = context != null ? new object[] { context, item } : (object)item,
                                Description = string.Format(StringTable.Q2n(5724), name, item.Key)
                            });
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Matching uses ordinal string equality, and null items are skipped. A key equal to one
        /// particular table string counts as found without scanning the items.
        /// </summary>
        private static bool ContainsKey<T>(System.Collections.Generic.IEnumerable<T> items, string key) where T : IKeyedObject {
            if (key == StringTable.Q2n(5876)) return true; foreach (var item in items) {
                if (item != null && item.Key == key) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Validates each node key and property key, and checks that property keys are unique
        /// within a node. It then checks that node keys are unique across the project, using a null
        /// context because no single owner applies.
        /// </summary>
        private static void ValidateAstNodes(LanguageProject project) {
            foreach (AstNode node in project.AstNodes) {
                ValidateIdentifier(project, StringTable.Q2n(5898), node, StringTable.Q2n(5914), node.Key);
                foreach (AstNodeProperty property in node.Properties) {
                    ValidateIdentifier(project, StringTable.Q2n(5942), node, StringTable.Q2n(5958), property.Key);
                }
                ValidateUniqueKeys(project, StringTable.Q2n(6004), node, StringTable.Q2n(6020), node.Properties);
            }
            ValidateUniqueKeys(project, StringTable.Q2n(6058), null, StringTable.Q2n(6074), project.AstNodes);
        }

        /// <summary>
        /// Classification-type keys must be identifiers and unique project-wide. The lexer checks
        /// run earlier in Validate, but they look keys up by value, so they do not depend on these
        /// checks having passed.
        /// </summary>
        private static void ValidateClassificationTypes(LanguageProject project) {
            foreach (ClassificationType classificationType in project.ClassificationTypes) {
                ValidateIdentifier(project, StringTable.Q2n(6094), classificationType, StringTable.Q2n(6110), classificationType.Key);
            }
            ValidateUniqueKeys(project, StringTable.Q2n(6160), null, StringTable.Q2n(6176), project.ClassificationTypes);
        }

        private static void ValidateDynamicLexer(LanguageProject project, DynamicLexer lexer) {
            // A lexer with no states gets this error, and also gets the next one, because Any over
            // an empty collection is false.
            if (lexer.LexicalStates.Count == 0) {
                project.ValidationErrors.Add(new ValidationError {
                    Level = ParseErrorLevel.Error,
                    Code = StringTable.Q2n(6218),
                    Context = lexer,
                    Description = StringTable.Q2n(6234)
                });
            }
            // Requires that at least one lexical state have a key equal to one specific table
            // string. The check is independent of how many states exist.
            if (!System.Linq.Enumerable.Any(lexer.LexicalStates, s => s.Key == StringTable.Q2n(13402))) {
                project.ValidationErrors.Add(new ValidationError {
                    Level = ParseErrorLevel.Error,
                    Code = StringTable.Q2n(6314),
                    Context = lexer,
                    Description = StringTable.Q2n(6328)
                });
            }
            // All macro keys are gathered before any pattern is checked, so a pattern may
            // reference a macro declared after it. Empty keys are left out, and duplicates
            // collapse in the set.
            var macroKeys = new System.Collections.Generic.HashSet<string>();
            foreach (DynamicLexicalMacro macro in lexer.LexicalMacros) {
                if (!string.IsNullOrEmpty(macro.Key)) {
                    if (!macroKeys.Contains(macro.Key)) {
                        macroKeys.Add(macro.Key);
                    }
                }
            }
            foreach (DynamicLexicalMacro macro in lexer.LexicalMacros) {
                // A macro whose key is not a valid identifier gets no further checks, so pattern
                // problems in that macro are reported only after its key is fixed.
                if (ValidateIdentifier(project, StringTable.Q2n(6452), macro, StringTable.Q2n(6468), macro.Key)) {
                    string macroName = string.Format(StringTable.Q2n(6506), macro.Key);
                    ValidateRequired(project, StringTable.Q2n(6564), macro, macroName, macro.Pattern);
                    // A null or empty pattern has already been reported by ValidateRequired and is
                    // not sent on to RegexHelper.Validate. Any InvalidRegexPatternException it
                    // throws becomes an error under the same code as the required check.
                    if (!string.IsNullOrEmpty(macro.Pattern)) {
                        try {
                            QuaneniaSoftware.Text.RegularExpressions.RegexHelper.Validate(macro.Pattern, false, macroKeys);
                        }
                        catch (QuaneniaSoftware.Text.RegularExpressions.InvalidRegexPatternException ex) {
                            project.ValidationErrors.Add(new ValidationError {
                                Level = ParseErrorLevel.Error,
                                Code = StringTable.Q2n(6564),
                                Context = macro,
                                Description = string.Format(StringTable.Q2n(6580), macroName, ex.Message)
                            });
                        }
                    }
                }
            }
            // Duplicate macro keys are reported here, after the per-macro checks, because the set
            // built above silently merges them.
            ValidateUniqueKeys(project, StringTable.Q2n(6660), null, StringTable.Q2n(6676), lexer.LexicalMacros);
            foreach (DynamicLexicalState state in lexer.LexicalStates) {
                // Everything nested under a state, including IDs, scopes, child references,
                // pattern groups and transitions, is checked only when the state key is a valid
                // identifier.
                if (ValidateIdentifier(project, StringTable.Q2n(6706), state, StringTable.Q2n(6722), state.Key)) {
                    if (state.Id.HasValue) {
                        ValidateNonNegative(project, StringTable.Q2n(6760), state, string.Format(StringTable.Q2n(6776), state.Key), state.Id);
                    }
                    if (state.DefaultTokenId.HasValue) {
                        ValidateNonNegative(project, StringTable.Q2n(6824), state, string.Format(StringTable.Q2n(6840), state.Key), state.DefaultTokenId);
                    }
                    if (!string.IsNullOrEmpty(state.DefaultTokenKey)) {
                        ValidateIdentifier(project, StringTable.Q2n(6916), state, string.Format(StringTable.Q2n(6932), state.Key), state.DefaultTokenKey);
                    }
                    // The default classification type, when given, must match the key of a
                    // classification type declared in the project.
                    if (!string.IsNullOrEmpty(state.DefaultClassificationTypeKey) && !ContainsKey(project.ClassificationTypes, state.DefaultClassificationTypeKey)) {
                        project.ValidationErrors.Add(new ValidationError {
                            Level = ParseErrorLevel.Error,
                            Code = StringTable.Q2n(7010),
                            Context = state,
                            Description = string.Format(StringTable.Q2n(7026), state.Key, state.DefaultClassificationTypeKey)
                        });
                    }
                    // Scope pattern groups and transitions pass both state and scope as the
                    // context array. ValidateTransition relies on that array to choose its
                    // scope-level error code.
                    foreach (DynamicLexicalScope scope in state.LexicalScopes) {
                        if (scope.StartLexicalPatternGroup != null) {
                            ValidatePatternGroup(project, macroKeys, new object[] { state, scope }, string.Format(StringTable.Q2n(7488), state.Key), scope.StartLexicalPatternGroup);
                        }
                        if (scope.EndLexicalPatternGroup != null) {
                            ValidatePatternGroup(project, macroKeys, new object[] { state, scope }, string.Format(StringTable.Q2n(7554), state.Key), scope.EndLexicalPatternGroup);
                        }
                        if (scope.Transition != null) {
                            ValidateTransition(project, new object[] { state, scope }, string.Format(StringTable.Q2n(7616), state.Key), scope.Transition);
                        }
                    }
                    foreach (DynamicLexicalStateRef stateRef in state.ChildLexicalStates) {
                        // The existence lookup runs only after the reference key passes
                        // ValidateIdentifier, so an invalid key never also gets an unknown-state
                        // error.
                        if (ValidateIdentifier(project, StringTable.Q2n(7670), new object[] { state, stateRef }, string.Format(StringTable.Q2n(7686), state.Key), stateRef.Key) && !ContainsKey(lexer.LexicalStates, stateRef.Key)) {
                            project.ValidationErrors.Add(new ValidationError {
                                Level = ParseErrorLevel.Error,
                                Code = StringTable.Q2n(7780),
                                Context = new object[] { state, stateRef },
                                Description = string.Format(StringTable.Q2n(7796), state.Key, stateRef.Key)
                            });
                        }
                    }
                    ValidateUniqueKeys(project, StringTable.Q2n(8150), state, string.Format(StringTable.Q2n(7686), state.Key), state.ChildLexicalStates);
                    foreach (DynamicLexicalPatternGroup group in state.LexicalPatternGroups) {
                        ValidatePatternGroup(project, macroKeys, new object[] { state, group }, string.Format(StringTable.Q2n(8166), state.Key), group);
                    }
                    // Pattern groups with empty keys are ignored by ValidateUniqueKeys, so only
                    // groups that set a key must be distinct within the state.
                    ValidateUniqueKeys(project, StringTable.Q2n(8208), state, string.Format(StringTable.Q2n(8224), state.Key), state.LexicalPatternGroups);
                    if (state.Transition != null) {
                        // The state itself is the context here, not an array, which makes
                        // ValidateTransition treat this as a state-level transition.
                        ValidateTransition(project, state, string.Format(StringTable.Q2n(8166), state.Key), state.Transition);
                    }
                }
            }
            // State keys must be unique across the whole lexer, and this runs even for states
            // whose keys failed the identifier check.
            ValidateUniqueKeys(project, StringTable.Q2n(8294), null, StringTable.Q2n(8310), lexer.LexicalStates);
        }

        /// <summary>
        /// Every transition records an error when the project does not output a language
        /// definition. The remaining checks then depend on whether the transition belongs to a
        /// state or to a scope.
        /// </summary>
        private static void ValidateTransition(LanguageProject project, object context, string name, LexicalStateTransition transition) {
            // The context's runtime type picks the code. A LexicalStateBase means a state-level
            // transition, and anything else, such as the state and scope array, means a
            // scope-level transition.
            var errorCode = context is LexicalStateBase ? StringTable.Q2n(8356) : StringTable.Q2n(8340);
            if (!project.OutputLanguageDefinition) {
                project.ValidationErrors.Add(new ValidationError {
                    Level = ParseErrorLevel.Error,
                    Code = errorCode,
                    Context = context,
                    Description = string.Format(StringTable.Q2n(8372), name)
                });
            }
            // State-level transitions that carry a child scope get only a warning. Scope-level
            // transitions must carry a child scope whose end pattern group exists and has at least
            // one pattern.
            if (errorCode == StringTable.Q2n(8356)) {
                if (transition.ChildLexicalScope != null) {
                    project.ValidationErrors.Add(new ValidationError {
                        Level = ParseErrorLevel.Warning,
                        Code = errorCode,
                        Context = context,
                        Description = string.Format(StringTable.Q2n(8954), name)
                    });
                }
            }
            else {
                if (transition.ChildLexicalScope != null) {
                    if (transition.ChildLexicalScope.EndLexicalPatternGroup == null || transition.ChildLexicalScope.EndLexicalPatternGroup.Patterns.Count == 0) {
                        project.ValidationErrors.Add(new ValidationError {
                            Level = ParseErrorLevel.Error,
                            Code = errorCode,
                            Context = context,
                            Description = string.Format(StringTable.Q2n(9778), name)
                        });
                    }
                }
                else {
                    project.ValidationErrors.Add(new ValidationError {
                        Level = ParseErrorLevel.Error,
                        Code = errorCode,
                        Context = context,
                        Description = string.Format(StringTable.Q2n(9322), name)
                    });
                }
            }
        }

        /// <summary>
        /// Builds a descriptive name from the caller's name plus a suffix, and the token key when
        /// present. Every message in this method uses that name, so errors identify which group
        /// failed.
        /// </summary>
        private static void ValidatePatternGroup(LanguageProject project, System.Collections.Generic.HashSet<string> macroKeys, object[] context, string name, DynamicLexicalPatternGroup group) {
            name += StringTable.Q2n(10352);
            if (!string.IsNullOrEmpty(group.TokenKey)) {
                name += string.Format(StringTable.Q2n(10384), group.TokenKey);
            }
            if (!string.IsNullOrEmpty(group.Key)) {
                // The group key is optional. It is checked only when set, so an empty key neither
                // fails here nor takes part in the uniqueness check.
                ValidateIdentifier(project, StringTable.Q2n(10430), context, name + StringTable.Q2n(10446), group.Key);
            }
            if (!string.IsNullOrEmpty(group.ClassificationTypeKey) && !ContainsKey(project.ClassificationTypes, group.ClassificationTypeKey)) {
                project.ValidationErrors.Add(new ValidationError {
                    Level = ParseErrorLevel.Error,
                    Code = StringTable.Q2n(10458),
                    Context = context,
                    Description = string.Format(StringTable.Q2n(10474), name, group.ClassificationTypeKey)
                });
            }
            if (group.TokenId.HasValue) {
                ValidateNonNegative(project, StringTable.Q2n(10884), context, name + StringTable.Q2n(10900), group.TokenId);
            }
            if (!string.IsNullOrEmpty(group.TokenKey)) {
                ValidateIdentifier(project, StringTable.Q2n(10922), context, name + StringTable.Q2n(10938), group.TokenKey);
            }
            if (group.PatternType == QuaneniaSoftware.Text.Lexing.Implementation.DynamicLexicalPatternType.Regex) {
                CaseSensitivity? sensitivity = group.CaseSensitivity;
                CaseSensitivity autoCorrect = CaseSensitivity.AutoCorrect;
                // The & does not short-circuit, but the result equals a lifted comparison. A null
                // sensitivity gives false because HasValue is false, so only an explicit
                // AutoCorrect on a regex group is reported.
                if (sensitivity.GetValueOrDefault() == autoCorrect & sensitivity.HasValue) {
                    project.ValidationErrors.Add(new ValidationError {
                        Level = ParseErrorLevel.Error,
                        Code = StringTable.Q2n(10962),
                        Context = context,
                        Description = string.Format(StringTable.Q2n(10978), name)
                    });
                }
            }
            // Look-behind and look-ahead patterns are validated only for regex groups. For other
            // pattern types they are not checked at all.
            if (group.PatternType == QuaneniaSoftware.Text.Lexing.Implementation.DynamicLexicalPatternType.Regex) {
                if (!string.IsNullOrEmpty(group.LookBehindPattern)) {
                    try {
                        QuaneniaSoftware.Text.RegularExpressions.RegexHelper.Validate(group.LookBehindPattern, false, macroKeys);
                    }
                    catch (QuaneniaSoftware.Text.RegularExpressions.InvalidRegexPatternException ex) {
                        project.ValidationErrors.Add(new ValidationError {
                            Level = ParseErrorLevel.Error,
                            Code = StringTable.Q2n(11238),
                            Context = context,
                            Description = string.Format(StringTable.Q2n(11254), name, ex.Message)
                        });
                    }
                }
                if (!string.IsNullOrEmpty(group.LookAheadPattern)) {
                    try {
                        QuaneniaSoftware.Text.RegularExpressions.RegexHelper.Validate(group.LookAheadPattern, false, macroKeys);
                    }
                    catch (QuaneniaSoftware.Text.RegularExpressions.InvalidRegexPatternException ex) {
                        project.ValidationErrors.Add(new ValidationError {
                            Level = ParseErrorLevel.Error,
                            Code = StringTable.Q2n(11238),
                            Context = context,
                            Description = string.Format(StringTable.Q2n(11358), name, ex.Message)
                        });
                    }
                }
            }
            // An empty pattern list is one error. Otherwise each pattern is checked individually,
            // so two blank patterns give two errors.
            if (group.Patterns.Count == 0) {
                project.ValidationErrors.Add(new ValidationError {
                    Level = ParseErrorLevel.Error,
                    Code = StringTable.Q2n(11460),
                    Context = context,
                    Description = string.Format(StringTable.Q2n(11476), name)
                });
            }
            else {
                foreach (string pattern in group.Patterns) {
                    // A null or whitespace-only pattern is reported, and the loop continues so the
                    // blank text is never passed to the regex validator.
                    if (pattern == null || string.IsNullOrEmpty(pattern.Trim())) {
                        project.ValidationErrors.Add(new ValidationError {
                            Level = ParseErrorLevel.Error,
                            Code = StringTable.Q2n(11562),
                            Context = context,
                            Description = string.Format(StringTable.Q2n(11578), name)
                        });
                        continue;
                    }
                    // Only regex groups send their patterns to RegexHelper.Validate with the macro
                    // key set. Other pattern types accept any non-blank text.
                    if (group.PatternType == QuaneniaSoftware.Text.Lexing.Implementation.DynamicLexicalPatternType.Regex) {
                        try {
                            QuaneniaSoftware.Text.RegularExpressions.RegexHelper.Validate(pattern, false, macroKeys);
                        }
                        catch (QuaneniaSoftware.Text.RegularExpressions.InvalidRegexPatternException ex) {
                            project.ValidationErrors.Add(new ValidationError {
                                Level = ParseErrorLevel.Error,
                                Code = StringTable.Q2n(11238),
                                Context = context,
                                Description = string.Format(StringTable.Q2n(6580), name, ex.Message)
                            });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses a null context because these settings belong to the project as a whole. Each
        /// setting is checked independently, so several errors can come from one call.
        /// </summary>
        private static void ValidateProjectSettings(LanguageProject project) {
            ValidateIdentifier(project, StringTable.Q2n(11646), null, StringTable.Q2n(11662), project.LanguageKey);
            // The output language key must equal one of two table strings exactly. Because this
            // check does not go through ValidateRequired, a null value gets the allowed-value
            // message instead.
            ValidateAllowedValue(project, StringTable.Q2n(11690), null, StringTable.Q2n(11706), project.OutputLanguageKey, StringTable.Q2n(1186), StringTable.Q2n(11748));
            ValidateNamespaceName(project, StringTable.Q2n(11756), null, StringTable.Q2n(11772), project.OutputNamespaceName);
            ValidateDirectoryExists(project, StringTable.Q2n(11818), null, StringTable.Q2n(11834), project.OutputPathAbsolute);
        }

        private static void ValidateLexer(LanguageProject project) {
            // A missing lexer is only a warning and has no context. A lexer of any type other than
            // the two handled here is not checked at all.
            if (project.Lexer == null) {
                project.ValidationErrors.Add(new ValidationError {
                    Level = ParseErrorLevel.Warning,
                    Code = StringTable.Q2n(11874),
                    Description = StringTable.Q2n(11890)
                });
            }
            else if (project.Lexer is DynamicLexer dynamicLexer) {
                ValidateDynamicLexer(project, dynamicLexer);
            }
            else if (project.Lexer is ProgrammaticLexer programmaticLexer) {
                ValidateProgrammaticLexer(project, programmaticLexer);
            }
        }

        /// <summary>
        /// Mirrors the dynamic lexer checks for states and tokens. There are no patterns to check
        /// here, and each state or token with an invalid key is skipped for its remaining checks.
        /// </summary>
        private static void ValidateProgrammaticLexer(LanguageProject project, ProgrammaticLexer lexer) {
            foreach (ProgrammaticLexicalState state in lexer.LexicalStates) {
                if (!ValidateIdentifier(project, StringTable.Q2n(12102), state, StringTable.Q2n(6722), state.Key)) {
                    continue;
                }
                if (state.Id.HasValue) {
                    ValidateNonNegative(project, StringTable.Q2n(12118), state, string.Format(StringTable.Q2n(6776), state.Key), state.Id);
                }
            }
            ValidateUniqueKeys(project, StringTable.Q2n(12134), null, StringTable.Q2n(8310), lexer.LexicalStates);
            foreach (ProgrammaticTokenDeclaration token in lexer.TokenDeclarations) {
                if (ValidateIdentifier(project, StringTable.Q2n(12150), token, StringTable.Q2n(12166), token.Key)) {
                    if (token.Id.HasValue) {
                        ValidateNonNegative(project, StringTable.Q2n(12212), token, string.Format(StringTable.Q2n(12228), token.Key), token.Id);
                    }
                    // A token's classification type, when set, must name a classification type
                    // declared in the project. The message includes both the token key and the
                    // missing type key.
                    if (!string.IsNullOrEmpty(token.ClassificationTypeKey) && !ContainsKey(project.ClassificationTypes, token.ClassificationTypeKey)) {
                        project.ValidationErrors.Add(new ValidationError {
                            Level = ParseErrorLevel.Error,
                            Code = StringTable.Q2n(12284),
                            Context = token,
                            Description = string.Format(StringTable.Q2n(12300), token.Key, token.ClassificationTypeKey)
                        });
                    }
                }
            }
            // Token keys must be unique across the lexer. As with the other uniqueness checks,
            // tokens with empty keys are not compared.
            ValidateUniqueKeys(project, StringTable.Q2n(12754), null, StringTable.Q2n(12770), lexer.TokenDeclarations);
        }

        /// <summary>Validates the specified <see cref="LanguageProject"/> and records the problems found in its validation errors.</summary>
        /// <param name="project">The <see cref="LanguageProject"/> to validate.</param>
        public static void Validate(LanguageProject project) {
            // A null project or a null error list makes this a no-op. Clearing first keeps
            // repeated calls from accumulating stale errors, and the calls that follow append in
            // section order.
            if (project != null && project.ValidationErrors != null) {
                project.ValidationErrors.Clear();
                ValidateProjectSettings(project);
                ValidateLexer(project);
                ValidateClassificationTypes(project);
                ValidateAstNodes(project);
            }
        }
    }
}
