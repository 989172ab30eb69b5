using System;
using System.Collections.Generic;

namespace QuaneniaSoftware.Internal {
    /// <summary>
    /// One step of a matched path: the state, the character set taken from it, and, for typed
    /// input, the character. Flags are derived from the matcher's transitions and cached on first
    /// use.
    /// </summary>
    internal class MatchNode {

        private char literalChar;
        private bool? hasNextStates;
        private bool? isEditable;
        private bool? isEndOfMatch;
        private CharacterSet characterSet;
        private PatternMatcher matcher;
        private bool isMarked;
        private bool isLiteral;
        private int state;

        public MatchNode(PatternMatcher fsm, int state, CharacterSet itemMap) {
            if (fsm == null) {
                throw new ArgumentNullException("fsm");
            }
            if (itemMap == null) {
                throw new ArgumentNullException("itemMap");
            }

            this.State = state;
            this.SetMatcher(fsm);
            this.characterSet = itemMap;
        }

        /// <summary>
        /// The isEditable argument is stored as the flag read by IsLiteral, not as the IsEditable
        /// property.
        /// </summary>
        public MatchNode(PatternMatcher fsm, int state, char character, bool isEditable, CharacterSet itemMap)
            : this(fsm, state, itemMap) {
            this.SetLiteral(isEditable);
            this.literalChar = character;
        }

        /// <summary>
        /// When true, isConditionalState forces IsEndOfMatch to true without computing it. When
        /// false, it leaves IsEndOfMatch to be computed.
        /// </summary>
        public MatchNode(PatternMatcher fsm, int state, CharacterSet itemMap, bool isConditionalState)
            : this(fsm, state, itemMap) {
            if (isConditionalState) {
                this.isEndOfMatch = new bool?(true);
            }
        }

        /// <summary>
        /// Returns whether a character is found in the transition map.
        /// </summary>
        /// <param name="character">The character to test.</param>
        /// <param name="isCaseSensitive">Indicates whether the search should be case-sensitive.</param>
        /// <returns>
        /// 	<c>true</c> if the character is in the transition map; otherwise, <c>false</c>.
        /// </returns>
        private bool IsCharInMap(char character, bool isCaseSensitive) {
            Dictionary<CharacterSet, int> transitionMap;
            if (this.GetMatcher().GetTransitions().TryGetValue(this.State, out transitionMap)) {
                foreach (System.Collections.Generic.KeyValuePair<CharacterSet, int> selectableStateItem in transitionMap) {
                    if (selectableStateItem.Key.ContainsIgnoreCase(character, isCaseSensitive)) {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Looks one step past this state. Returns true when some state reached from here has a
        /// transition that accepts the character.
        /// </summary>
        private bool IsCharInMapAtLowerState(char character, bool isCaseSensitive) {
            Dictionary<CharacterSet, int> transitionMap;
            if (this.GetMatcher().GetTransitions().TryGetValue(this.State, out transitionMap)) {
                foreach (System.Collections.Generic.KeyValuePair<CharacterSet, int> selectableStateItem in transitionMap) {
                    Dictionary<CharacterSet, int> nextTransitionMap;
                    if (this.GetMatcher().GetTransitions().TryGetValue(selectableStateItem.Value, out nextTransitionMap)) {
                        foreach (System.Collections.Generic.KeyValuePair<CharacterSet, int> transitionItem in nextTransitionMap) {
                            if (transitionItem.Key.ContainsIgnoreCase(character, isCaseSensitive)) {
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Gets the literal character.
        /// </summary>
        /// <returns>The character.</returns>
        [System.Runtime.CompilerServices.SpecialName]
        public char GetLiteralChar() {
            // Used by MarkEditedCharacters to compare nodes. A node that is neither literal nor
            // end-of-match yields '\0'.
            if (this.IsLiteral()) return this.literalChar;
            else if (this.IsEndOfMatch()) return this.characterSet.GetInterval(0).Start;
            else return '\0';
        }

        /// <summary>
        /// Gets the finite state machine engine.
        /// </summary>
        /// <returns>The finite state machine engine.</returns>
        [System.Runtime.CompilerServices.SpecialName]
        public PatternMatcher GetMatcher() {
            return this.matcher;
        }

        [System.Runtime.CompilerServices.SpecialName]
        private void SetMatcher(PatternMatcher value) {
            this.matcher = value;
        }

        /// <summary>
        /// Gets whether the segment may add new characters.
        /// </summary>
        /// <returns>Indicates whether new characters may be added.</returns>
        [System.Runtime.CompilerServices.SpecialName]
        public bool IsAcceptable() {
            // A marked node never accepts characters, whatever its other flags say.
            if (this.IsMarked()) return false;
            return (this.IsLiteral() || this.IsEndOfMatch());
        }

        /// <summary>
        /// Gets whether this is an edited character.
        /// </summary>
        /// <returns>Whether this is an edited character.</returns>
        [System.Runtime.CompilerServices.SpecialName]
        public bool IsLiteral() {
            return this.isLiteral;
        }

        [System.Runtime.CompilerServices.SpecialName]
        private void SetLiteral(bool value) {
            this.isLiteral = value;
        }

        /// <summary>
        /// Returns whether a lookahead character can be consumed.
        /// </summary>
        /// <returns>Whether a lookahead character can be consumed.</returns>
        [System.Runtime.CompilerServices.SpecialName]
        public bool IsDeadEnd() {
            // Computed once, so later changes to the matcher's transitions are not seen. Returns
            // true when at least one state reached from here has outgoing transitions.
            if (!this.hasNextStates.HasValue) {
                this.hasNextStates = new bool?(false);

                Dictionary<CharacterSet, int> selectableStateMap;
                if (this.GetMatcher().GetTransitions().TryGetValue(this.State, out selectableStateMap)) {
                    foreach (System.Collections.Generic.KeyValuePair<CharacterSet, int> keyValuePair in selectableStateMap) {
                        Dictionary<CharacterSet, int> simpleSelectableStateMap;
                        if (this.GetMatcher().GetTransitions().TryGetValue(keyValuePair.Value, out simpleSelectableStateMap)) {
                            if ((simpleSelectableStateMap != null) && (simpleSelectableStateMap.Count > 0)) {
                                this.hasNextStates = new bool?(true);
                                break;
                            }
                        }
                    }
                }
            }

            return this.hasNextStates.Value;
        }

        /// <summary>
        /// Gets whether this node has been marked.
        /// </summary>
        /// <returns>Whether this node has been marked.</returns>
        [System.Runtime.CompilerServices.SpecialName]
        public bool IsMarked() {
            return this.isMarked;
        }

        /// <summary>
        /// Sets whether this node is marked.
        /// </summary>
        /// <param name="value">Indicates whether this node is marked.</param>
        [System.Runtime.CompilerServices.SpecialName]
        public void SetMarked(bool value) {
            this.isMarked = value;
        }

        /// <summary>
        /// Gets whether the stream item is editable.
        /// </summary>
        /// <returns>Whether the stream item is editable.</returns>
        public bool IsEditable {
            [System.Runtime.CompilerServices.SpecialName]
            get {
                // False only when the state has exactly one transition, the node's set is a single
                // character, and that transition leaves the state. A self-loop stays editable.
                if (!this.isEditable.HasValue) {
                    this.isEditable = new bool?(true);

                    Dictionary<CharacterSet, int> transitionMap;
                    if (this.GetMatcher().GetTransitions().TryGetValue(this.State, out transitionMap) &&
                        (transitionMap.Count == 1) && this.characterSet.IsSingleChar) {
                        foreach (System.Collections.Generic.KeyValuePair<CharacterSet, int> transitionItem in transitionMap) {
                            if (transitionItem.Value != this.State) {
                                this.isEditable = new bool?(false);
                            }
                            break;
                        }
                    }
                }

                return this.isEditable.Value;
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public bool IsEndOfMatch() {
            // With one transition and a single-character node set, this is true unless the
            // transition loops back. Otherwise it is true only when there is exactly one
            // transition and its own set is a single character. A state with no transitions stays
            // false.
            if (this.isEndOfMatch == null) {
                this.isEndOfMatch = false;

                Dictionary<CharacterSet, int> transitionMap;
                if (this.GetMatcher().GetTransitions().TryGetValue(this.State, out transitionMap)) {
                    if (1 == transitionMap.Count && this.characterSet.IsSingleChar) {
                        this.isEndOfMatch = true;
                        foreach (System.Collections.Generic.KeyValuePair<CharacterSet, int> transitionItem in transitionMap) {
                            if (transitionItem.Value == this.State) {
                                this.isEndOfMatch = false;
                            }
                            break;
                        }
                    }
                    else {
                        bool isFirst = true;
                        foreach (System.Collections.Generic.KeyValuePair<CharacterSet, int> transitionItem in transitionMap) {
                            if (!isFirst) {
                                this.isEndOfMatch = false;
                                break;
                            }
                            isFirst = false;
                            this.isEndOfMatch = transitionItem.Key.IsSingleChar;
                        }
                    }
                }
            }

            return this.isEndOfMatch.Value;
        }

        /// <summary>
        /// Attempt to change the character, with an options to use affinity and invert-match mode.
        /// </summary>
        /// <param name="character">Character to set.</param>
        /// <param name="useAffinity">Whether we should match using affinity.</param>
        /// <param name="isInvertMatchEnabled">Whether match should be inverted.</param>
        /// <returns>Returns true if the character matches.</returns>
        public bool TryMatchCharNormalized(ref char character, bool useAffinity, bool isInvertMatchEnabled) {
            // useAffinity is passed through as the case-sensitivity flag.
            if (!isInvertMatchEnabled) {
                return this.IsCharInMap(character, useAffinity);
            }
            else {
                // The exact case is tried first. The swapped case is tried only when it differs,
                // and on a match it replaces character through ref, e.g. 'a' failing and 'A'
                // matching returns true with character set to 'A'.
                if (!this.IsCharInMap(character, true)) {
                    char invertedChar = CharCaseHelper.SwapCharCase(character);
                    if (invertedChar != character && this.IsCharInMap(invertedChar, true)) {
                        character = invertedChar;
                        return true;
                    }
                    return false;
                }
                else {
                    return true;
                }
            }
        }

        /// <summary>
        /// Attempts to match a character against the transitions of the following states.
        /// </summary>
        /// <param name="character">Character to set.</param>
        /// <param name="useAffinity">Whether we should  use affinity as fallback.</param>
        /// <param name="isInvertMatchEnabled">Whether invert-id-mode is enabled.</param>
        /// <returns>Returns true if the character matches.</returns>
        public bool TryMatchCharReverse(ref char character, bool useAffinity, bool isInvertMatchEnabled) {
            // Same rules as TryMatchCharNormalized, applied to the states one step ahead.
            if (isInvertMatchEnabled) {
                if (!this.IsCharInMapAtLowerState(character, true)) {
                    char invertedChar = CharCaseHelper.SwapCharCase(character);
                    if (invertedChar != character && this.IsCharInMapAtLowerState(invertedChar, true)) {
                        character = invertedChar;
                        return true;
                    }
                    return false;
                }
                else {
                    return true;
                }
            }
            else {
                return this.IsCharInMapAtLowerState(character, useAffinity);
            }
        }

        /// <summary>
        /// Gets the numeric FSM state.
        /// </summary>
        /// <returns>The numeric FSM state.</returns>
        [System.Runtime.CompilerServices.SpecialName]
        public int State {
            get { return this.state; }
            private set { this.state = value; }
        }
    }
}
