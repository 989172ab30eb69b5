/*
 * Holds one snapshot of a masked input: text matched against a compiled pattern automaton, split
 * into per-character match cells, with the characters typed into editable cells kept apart from
 * literal ones. No public member changes the cells, status or editable text after construction. An
 * edit goes through InsertText, which rebuilds the prefix, feeds the inserted characters and then
 * the old suffix back through the matcher one character at a time, and returns a fresh instance
 * through CreateInstance that shares the same matcher. Text and the edit start index are computed
 * lazily from the cells and cached.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Text;

namespace QuaneniaSoftware.Internal
{
    internal class MaskedText
    {
        /// <summary>
        /// Compiled automaton for the mask; shared by every instance derived through
        /// CreateInstance.
        /// </summary>
        private PatternMatcher dfa;
        /// <summary>
        /// Filled in on the first call to GetEditStartIndex; null until then.
        /// </summary>
        private int? editStartIndex;
        /// <summary>
        /// Only the characters that landed in editable cells, as accumulated by InsertText.
        /// </summary>
        private string editableText;
        /// <summary>
        /// Cache for the Text property; left null after a non-empty input so it is rebuilt from the
        /// cells on first read.
        /// </summary>
        private string text;
        /// <summary>
        /// Per-character match results, wrapped read-only, or null when the matcher returned no
        /// match list.
        /// </summary>
        private IList<MatchNode> cells;
        private MaskMatchState status;

        public MaskedText(string pattern)
        {
            // Starts from empty text, case-sensitive, with no editable characters.
            Initialize(MatcherCache.GetMatcher(pattern), string.Empty, false, false, null);
        }

        private MaskedText(PatternMatcher dfa, string text, bool ignoreCase, bool normalizeCase, string editableText)
        {
            Initialize(dfa, text, ignoreCase, normalizeCase, editableText);
        }

        [SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames", MessageId = "dfa")]
        [SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames", MessageId = "editableText")]
        [SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames", MessageId = "text")]
        private void Initialize(PatternMatcher dfa, string text, bool ignoreCase, bool normalizeCase, string editableText)
        {
            this.dfa = dfa;
            this.editableText = editableText ?? string.Empty;
            // The input text itself is not stored; only the cells and status derived from it are
            // kept.
            IList<MatchNode> matches = this.dfa.MatchAll(text, ignoreCase, normalizeCase);
            if (matches != null)
            {
                SetCells(new ReadOnlyCollection<MatchNode>(matches));
            }
            else
            {
                SetCells(null);
            }

            // When normalizeCase is set, the status match runs case-sensitively even if ignoreCase
            // is also set.
            SetStatus(this.dfa.Match(text, ignoreCase && !normalizeCase));
            // Empty input fixes Text to empty at once; any other input leaves Text to be rebuilt
            // from the cells.
            if (string.IsNullOrEmpty(text))
            {
                this.text = string.Empty;
            }
        }

        [SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames", MessageId = "text")]
        public MaskedText CreateInstance(string text, bool ignoreCase, bool normalizeCase, string editableText)
        {
            // Passes the existing matcher along, so a new edit state never rebuilds the pattern.
            return new MaskedText(dfa, text, ignoreCase, normalizeCase, editableText);
        }

        /// <summary>
        /// Replaces the characters in [start, start + length) with insertText and returns the
        /// resulting state. It returns null when the matcher rejects the partial text, or when
        /// insertText is non-empty but its first character is refused. caretIndex receives the
        /// position just after the last inserted character, counting literal cells the matcher
        /// filled in on the way.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        public MaskedText InsertText(int start, int length, string insertText, bool ignoreCase, bool normalizeCase, out int caretIndex)
        {
            // A negative start shortens the range by the overshoot: start -2, length 5 becomes
            // start 0, length 3.
            if (start < 0)
            {
                length += start;
                start = 0;
            }

            if (length < 0)
            {
                length = 0;
            }

            string newEditableText = string.Empty;
            string newText = string.Empty;
            // Counts cells copied from the current text; it also marks where the suffix copy
            // resumes if the replaced range ends earlier.
            int cellIndex = 0;
            if (GetCells() != null)
            {
                // Copies the prefix before start, stopping at the first cell that is not
                // acceptable, so the caret can end up before start.
                while (cellIndex < GetCells().Count && cellIndex < start)
                {
                    MatchNode cell = GetCells()[cellIndex];
                    if (!cell.IsAcceptable())
                    {
                        break;
                    }

                    if (cell.IsEditable)
                    {
                        newEditableText += cell.GetLiteralChar().ToString();
                    }

                    cellIndex++;
                    newText += cell.GetLiteralChar().ToString();
                }
            }

            caretIndex = cellIndex;
            bool isFirstChar = true;
            if (!string.IsNullOrEmpty(insertText))
            {
                int insertedCount = 0;
                while (insertedCount < insertText.Length)
                {
                    // The partial text is rematched before every character so the next expected
                    // cell is known; a null match list abandons the edit.
                    List<MatchNode> matches = dfa.MatchAll(newText, ignoreCase, normalizeCase);
                    if (matches == null)
                    {
                        return null;
                    }

                    char character = insertText[insertedCount];
                    bool accepted = false;
                    // No match cells means there is no constraint to check, so the character is
                    // taken as typed.
                    if (matches.Count == 0)
                    {
                        accepted = true;
                    }
                    else if (newText.Length >= matches.Count)
                    {
                        // The text already reaches the last match cell, so the last node decides
                        // whether it can take one more character.
                        accepted = matches[matches.Count - 1].TryMatchCharReverse(ref character, ignoreCase, normalizeCase);
                    }
                    else
                    {
                        // Walks from the first unfilled cell: fixed literal cells that differ from
                        // the typed character are filled in automatically and move the caret, and
                        // the first editable cell, or a literal equal to the character, decides
                        // acceptance. Example: with newText of length 3 and cell 3 a literal
                        // unequal to the typed char, that literal is appended, the caret moves one
                        // for it and one more for the accepted char.
                        for (int index = newText.Length; index < matches.Count; index++)
                        {
                            MatchNode node = matches[index];
                            if (!node.IsEditable && !CharCaseHelper.CharsEqualIgnoreCase(node.GetLiteralChar(), character, ignoreCase))
                            {
                                newText += node.GetLiteralChar().ToString();
                                caretIndex = caretIndex + 1;
                                // Literals filled before the first inserted character also move
                                // cellIndex, so the suffix copy starts after them.
                                if (isFirstChar)
                                {
                                    cellIndex++;
                                }
                            }
                            else
                            {
                                // The node may rewrite the character through the ref argument, and
                                // the rewritten form is what gets stored.
                                accepted = node.TryMatchCharNormalized(ref character, ignoreCase, normalizeCase);
                                break;
                            }
                        }
                    }

                    isFirstChar = false;
                    // A refused character ends insertion; the rest of insertText is dropped but
                    // characters already accepted are kept.
                    if (!accepted)
                    {
                        break;
                    }

                    newEditableText += character.ToString();
                    newText += character.ToString();
                    insertedCount++;
                    caretIndex = caretIndex + 1;
                }

                // Nothing of a non-empty insertText was accepted, so the edit is refused as a
                // whole.
                if (insertedCount == 0)
                {
                    return null;
                }
            }

            if (GetCells() != null)
            {
                MatchNode previousCell = null;
                // The old suffix resumes after the replaced range, or later if filled-in literals
                // already moved past it.
                int index = Math.Max(start + length, cellIndex);
                bool hasRemainingInput = false;
                // The suffix is re-fed only if some later cell is acceptable and not an
                // end-of-match cell; otherwise the old tail is discarded.
                for (int checkIndex = index; checkIndex < GetCells().Count; checkIndex++)
                {
                    if (!GetCells()[checkIndex].IsEndOfMatch() && GetCells()[checkIndex].IsAcceptable())
                    {
                        hasRemainingInput = true;
                        break;
                    }
                }

                if (hasRemainingInput)
                {
                    while (index < GetCells().Count)
                    {
                        MatchNode cell = GetCells()[index++];
                        if (!cell.IsAcceptable())
                        {
                            break;
                        }

                        // In a run of consecutive literal cells only the first is re-fed; the
                        // forward scan below fills the others back in when the next fed character
                        // reaches them.
                        if (!cell.IsEditable && previousCell != null && !previousCell.IsEditable)
                        {
                            previousCell = cell;
                            continue;
                        }

                        char character = cell.GetLiteralChar();
                        previousCell = cell;
                        List<MatchNode> matches = dfa.MatchAll(newText, ignoreCase, normalizeCase);
                        if (matches == null)
                        {
                            return null;
                        }

                        bool accepted = false;
                        if (matches.Count == 0)
                        {
                            // With no cells to compare against, acceptance is asked of the matcher
                            // directly.
                            accepted = dfa.CanMatchChar(character, ignoreCase);
                        }
                        else if (newText.Length < matches.Count)
                        {
                            for (int matchIndex = newText.Length; matchIndex < matches.Count; matchIndex++)
                            {
                                MatchNode node = matches[matchIndex];
                                if (!node.IsEditable && !CharCaseHelper.CharsEqualIgnoreCase(node.GetLiteralChar(), character, ignoreCase))
                                {
                                    newText += node.GetLiteralChar().ToString();
                                }
                                else
                                {
                                    accepted = node.TryMatchCharNormalized(ref character, ignoreCase, normalizeCase);
                                    break;
                                }
                            }
                        }
                        else
                        {
                            accepted = matches[matches.Count - 1].TryMatchCharReverse(ref character, ignoreCase, normalizeCase);
                        }

                        // Unlike insertion, a refused suffix character is skipped and copying goes
                        // on with the next cell.
                        if (!accepted)
                        {
                            continue;
                        }

                        newEditableText += character.ToString();
                        newText += character.ToString();
                    }
                }
            }

            // Pure deletion: if the rematched text holds no literal node, both strings are cleared
            // so the mask starts over from empty; a null match list keeps the text.
            if (string.IsNullOrEmpty(insertText))
            {
                List<MatchNode> finalMatches = dfa.MatchAll(newText, ignoreCase, normalizeCase);
                bool hasLiteral = false;
                if (finalMatches != null)
                {
                    foreach (MatchNode node in finalMatches)
                    {
                        if (node.IsLiteral())
                        {
                            hasLiteral = true;
                            break;
                        }
                    }
                }
                else
                {
                    hasLiteral = true;
                }

                if (!hasLiteral)
                {
                    newEditableText = string.Empty;
                    newText = string.Empty;
                }
            }

            // Builds the new state on the same matcher; the current instance is left unchanged.
            return CreateInstance(newText, ignoreCase, normalizeCase, newEditableText);
        }

        /// <summary>
        /// Returns only the editable characters, without the literals.
        /// </summary>
        public string GetInitialValue()
        {
            return editableText;
        }

        public int GetEditStartIndex()
        {
            // Computed once: the index of the first non-acceptable cell, or 0 when cells are null
            // or every cell is acceptable.
            if (!editStartIndex.HasValue)
            {
                editStartIndex = 0;
                IList<MatchNode> currentCells = GetCells();
                if (currentCells != null)
                {
                    for (int index = 0; index < currentCells.Count; index++)
                    {
                        if (!currentCells[index].IsAcceptable())
                        {
                            editStartIndex = index;
                            break;
                        }
                    }
                }
            }

            return editStartIndex.Value;
        }

        public IList<MatchNode> GetCells()
        {
            return cells;
        }

        private void SetCells(IList<MatchNode> value)
        {
            cells = value;
        }

        public MaskMatchState GetStatus()
        {
            return status;
        }

        private void SetStatus(MaskMatchState value)
        {
            status = value;
        }

        /// <summary>
        /// Built once from the literal characters of the leading acceptable cells and cached; stops
        /// at the first non-acceptable cell.
        /// </summary>
        public string Text
        {
            get
            {
                if (text == null)
                {
                    if (GetCells() == null)
                    {
                        text = string.Empty;
                    }
                    else
                    {
                        StringBuilder builder = new StringBuilder();
                        foreach (MatchNode cell in GetCells())
                        {
                            if (!cell.IsAcceptable())
                            {
                                break;
                            }

                            builder.Append(cell.GetLiteralChar());
                        }

                        text = builder.ToString();
                    }
                }

                return text;
            }
        }
    }
}
