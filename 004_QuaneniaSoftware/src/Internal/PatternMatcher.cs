using System;
using System.Collections.Generic;
using System.Globalization;

namespace QuaneniaSoftware.Internal {

	/// <summary>
	/// Finite state machine built from a parsed mask. The constructor merges parallel transitions
	/// and folds equivalent states together, so state numbers seen later may differ from those
	/// passed in.
	/// </summary>
	internal class PatternMatcher {

        private IntCollection acceptStates;
        private int startState;
        private Dictionary<int, Dictionary<CharacterSet, int>> transitions;

        public PatternMatcher(int startState, IntCollection acceptStates, Dictionary<int, Dictionary<CharacterSet, int>> transitionStateMap) {
			if (acceptStates == null) {
                throw new ArgumentNullException("acceptStates");
			}
			if (transitionStateMap == null) {
                throw new ArgumentNullException("transitionStateMap");
			}

            // The start state is stored as given, and Minimize never redirects it.
            this.SetStartState(startState);
            this.Minimize(acceptStates, transitionStateMap);
		}

		/// <summary>
		/// Two states count as the same when both lack a transition map, or when both have the same
		/// accept status and each character set leads to the same target. A self-loop on both sides
		/// also counts as equal, e.g. 3 -a-&gt; 3 and 5 -a-&gt; 5.
		/// </summary>
		private static bool AreSameState(IntCollection acceptStates, int devState, Dictionary<CharacterSet, int> devTransition, int nfState, Dictionary<CharacterSet, int> nfTransition) {
			if ((devTransition == null) && (nfTransition == null)) return true;
			else if ((devTransition == null) || (nfTransition == null)) return false;
			else if (devTransition.Count != nfTransition.Count) return false;
			else {
				if (acceptStates.Contains(devState) != acceptStates.Contains(nfState)) return false;

				foreach (System.Collections.Generic.KeyValuePair<CharacterSet, int> transitionItem1 in devTransition) {
					int toState2;
					if (!nfTransition.TryGetValue(transitionItem1.Key, out toState2)) return false;
					else if (transitionItem1.Value != toState2) {
						if ((devState != transitionItem1.Value) || (nfState != toState2)) return false;
					}
				}
			}

			return true;
		}

		/// <summary>
		/// Depth-first search for a path that consumes the whole text and ends in an accept state.
		/// Nodes are appended while the recursion unwinds, so each list runs from the last state
		/// back to the first. Returns true with an empty list when the text is used up at an accept
		/// state.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		private bool FindCompletePaths(string textStream, int textStreamIndex, int state, out System.Collections.Generic.List<MatchNode> paths, System.Collections.Generic.Stack<int> seenStates, bool isCaseSensitive, bool isInvertMatchEnabled) {
			paths = null;

			char? textChar = null;
			if ((textStream != null) && (textStreamIndex < textStream.Length)) textChar = textStream[textStreamIndex];

            if (!textChar.HasValue && this.GetStateSet().Contains(state)) {
				paths = new System.Collections.Generic.List<MatchNode>();
				return true;
			}

            bool addedState = false;
			// Past the end of the text, every transition is followed without input. States on the
			// current path are tracked there to stop loops. Within the text, each step consumes a
			// character, so it cannot cycle.
			if (!textChar.HasValue) {
				if (seenStates.Contains(state)) return false;
				seenStates.Push(state);
				addedState = true;
			}

			try {
				bool foundCompletePath = false;
				CharacterSet charMap = null;
				char? chosenChar = textChar;
				int transitionState = -1;

				Dictionary<CharacterSet, int> transitions;
                if (this.GetTransitions().TryGetValue(state, out transitions)) {
					int completePathCount = 0;
                    foreach (System.Collections.Generic.KeyValuePair<CharacterSet, int> transitionItem in transitions) {
						int nextIndex = textStreamIndex + 1;
						// Caps the depth at 1000 steps, so longer text, or a longer tail followed
						// without input, finds no path.
						if (nextIndex >= 1000) break;  // Guard against excessive recursion/memory

						System.Collections.Generic.List<MatchNode> innerPaths;
						bool isMatch;
						char? matchedChar = textChar;
						if (textChar.HasValue) {
							// Invert mode tries the exact case first, then the swapped case. A
							// swapped match is kept for this transition, so the node added below
							// records the swapped character.
							if (isInvertMatchEnabled) {
								isMatch = transitionItem.Key.ContainsIgnoreCase(textChar.Value, true);
								if (!isMatch) {
									char invertedChar = CharCaseHelper.SwapCharCase(textChar.Value);
									if ((invertedChar != textChar.Value) && transitionItem.Key.ContainsIgnoreCase(invertedChar, true)) {
										matchedChar = invertedChar;
										isMatch = true;
									}
								}
							}
							else isMatch = transitionItem.Key.ContainsIgnoreCase(textChar.Value, isCaseSensitive);

							// Past the end of the text, no character check is made and every
							// transition is tried.
							if (!isMatch) continue;
						}

						if (this.FindCompletePaths(textStream, nextIndex, transitionItem.Value, out innerPaths, seenStates, isCaseSensitive, isInvertMatchEnabled)) {
							++completePathCount;

							// If there are paths that match but are longer, remember the shorter ones found
							if ((paths == null) || (innerPaths == null)) {
								paths = innerPaths;
								chosenChar = matchedChar;
								charMap = transitionItem.Key;
								transitionState = transitionItem.Value;
							}
							else if (innerPaths.Count < paths.Count) {
								// Mark all potentially consecutive literals as edited
								MarkEditedCharacters(innerPaths, paths);
								chosenChar = matchedChar;
                                
								paths = innerPaths;
								charMap = transitionItem.Key;
								transitionState = transitionItem.Value;
							}
							// Only save the 1st longer path
							else {
								MarkEditedCharacters(paths, innerPaths);
							}

							foundCompletePath = true;
						}
					}

					if (foundCompletePath) {
						if (paths == null) paths = new System.Collections.Generic.List<MatchNode>();

						if (textChar.HasValue) {
							// For a single-character set, the node records a character taken from
							// the set, not the typed one. It is editable unless the state has a
							// single transition that leaves it.
							if (charMap.IsSingleChar) {
								bool isEditable = true;
								if (transitions.Count == 1) {
									isEditable = transitionState == state;
								}
								paths.Add(new MatchNode(this, state, charMap.GetInterval(0).Start, isEditable, charMap));
							}
							else {
								paths.Add(new MatchNode(this, state, chosenChar.Value, true, charMap));
							}
						}
						else {
							// Without input, a node is built as end-of-match only when its set is
							// one character and exactly one branch completed.
							if (charMap.IsSingleChar && (1 == completePathCount)) {
								paths.Add(new MatchNode(this, state, charMap, true));
							}
							else {
								paths.Add(new MatchNode(this, state, charMap));
							}
						}
					}
				}

				return foundCompletePath;
			}
			finally {
				// Unwind so we can find other matches
				if (addedState) seenStates.Pop();
			}
		}

		/// <summary>
		/// Merges sets that lead to the same target, then folds equivalent states into one. The
		/// acceptStates collection is changed in place. For states with nothing to merge, the inner
		/// dictionary of transitionStateMap is reused, so redirection writes into it.
		/// </summary>
		private void Minimize(IntCollection acceptStates, Dictionary<int, Dictionary<CharacterSet, int>> transitionStateMap) {
			Dictionary<int, Dictionary<CharacterSet, int>> mergedMap = new Dictionary<int, Dictionary<CharacterSet, int>>();

			// Merge the character sets that lead to the same target state
			foreach (System.Collections.Generic.KeyValuePair<int, Dictionary<CharacterSet, int>> stateItem in transitionStateMap) {
				Dictionary<int, CharacterSet> targetSets = new Dictionary<int, CharacterSet>();
				foreach (System.Collections.Generic.KeyValuePair<CharacterSet, int> transitionItem in stateItem.Value) {
					CharacterSet charSet;
					if (targetSets.TryGetValue(transitionItem.Value, out charSet)) {
						// AddSet is applied to the Copy result, not to the set already stored,
						// which is also a key in stateItem.Value.
						charSet = charSet.Copy();
						charSet.AddSet(transitionItem.Key);
					}
					else charSet = transitionItem.Key;
					targetSets[transitionItem.Value] = charSet;
				}

				// The counts differ only when two sets shared a target, e.g. {a}->4 and {b}->4
				// become one entry leading to 4.
				if (targetSets.Count != stateItem.Value.Count) {
					Dictionary<CharacterSet, int> mergedTransitions = new Dictionary<CharacterSet, int>();
					foreach (System.Collections.Generic.KeyValuePair<int, CharacterSet> targetItem in targetSets) {
						mergedTransitions[targetItem.Value] = targetItem.Key;
					}
					mergedMap[stateItem.Key] = mergedTransitions;
				}
				else mergedMap[stateItem.Key] = stateItem.Value;
			}

			// Find states that behave the same
			Dictionary<int, int> equivalentStates = new Dictionary<int, int>();
			foreach (int state in mergedMap.Keys) {
				foreach (int otherState in mergedMap.Keys) {
					// Each pair is tested once. The key of equivalentStates survives, while its
					// value state is removed and the transitions into it are redirected to the
					// key.
					if ((otherState > state) && !equivalentStates.ContainsValue(state)) {
						if (AreSameState(acceptStates, state, mergedMap[state], otherState, mergedMap[otherState])) {
							int targetState = otherState;
							// If otherState is already mapped, its mapped target is used instead.
							if (equivalentStates.ContainsKey(targetState)) targetState = equivalentStates[targetState];
							equivalentStates[state] = targetState;
						}
					}
				}
			}

			// Remove the duplicate states and redirect the transitions leading to them
			List<CharacterSet> redirectedSets = new List<CharacterSet>();
			foreach (System.Collections.Generic.KeyValuePair<int, int> equivalentItem in equivalentStates) {
				mergedMap.Remove(equivalentItem.Value);
				acceptStates.Remove(equivalentItem.Value);
				foreach (Dictionary<CharacterSet, int> stateTransitions in mergedMap.Values) {
					// Keys are collected first, because a dictionary cannot be written while it is
					// being enumerated.
					redirectedSets.Clear();
					foreach (System.Collections.Generic.KeyValuePair<CharacterSet, int> transitionItem in stateTransitions) {
						if (transitionItem.Value == equivalentItem.Value) redirectedSets.Add(transitionItem.Key);
					}
					foreach (CharacterSet charSet in redirectedSets) {
						stateTransitions[charSet] = equivalentItem.Key;
					}
				}
			}

			this.SetAcceptStates(acceptStates);
			this.SetTransitions(mergedMap);
		}

		/// <summary>
		/// Returns Succeed or Complete from the first branch that ends that way. Returns Continue
		/// if some branch needs more input, and Fail when no transition takes the next character.
		/// </summary>
		private MaskMatchState GetEditableMatch(string textStream, int textStreamIndex, int state, bool isCaseSensitive) {
			Dictionary<CharacterSet, int> transitionMap;

			if ((textStream != null) && (textStreamIndex < textStream.Length)) {
				// Find match
				MaskMatchState result = MaskMatchState.Fail;
				if (this.GetTransitions().TryGetValue(state, out transitionMap)) {
					foreach (System.Collections.Generic.KeyValuePair<CharacterSet, int> transitionItem in transitionMap) {
						int nextStreamIndex = textStreamIndex + 1;
						if (!transitionItem.Key.ContainsIgnoreCase(textStream[textStreamIndex], isCaseSensitive)) continue;

						MaskMatchState found = this.GetEditableMatch(textStream, nextStreamIndex, transitionItem.Value, isCaseSensitive);
						if ((found == MaskMatchState.Succeed) || (found == MaskMatchState.Complete)) return found;
						if (found == MaskMatchState.Continue) result = MaskMatchState.Continue;
					}
				}
				return result;
			}

			// Follow single character transitions until an accept state is reached
			while (!this.GetStateSet().Contains(state)) {
				if (!this.GetTransitions().TryGetValue(state, out transitionMap) || (transitionMap == null) || (transitionMap.Count != 1)) return MaskMatchState.Continue;

				var item = System.Linq.Enumerable.First<System.Collections.Generic.KeyValuePair<CharacterSet, int>>(transitionMap);
				if (!item.Key.IsSingleChar) return MaskMatchState.Continue;
				state = item.Value;
			}

			// Check for successful termination
			if (this.GetTransitions().TryGetValue(state, out transitionMap) && (transitionMap != null) && (transitionMap.Count != 0)) return MaskMatchState.Succeed;
			return MaskMatchState.Complete;
		}

		/// <summary>
		/// Marks each non-literal end-of-match node of beforeList that has no end-of-match node
		/// with the same character in afterList. The search resumes from the last match, so matches
		/// stay in order. A marked node is no longer acceptable.
		/// </summary>
		private static void MarkEditedCharacters(System.Collections.Generic.List<MatchNode> beforeList, System.Collections.Generic.List<MatchNode> afterList) {
			if ((beforeList == null) || (afterList == null)) return;

			int lastItemMatchedIndex = -1;
			for (int index = 0; index < beforeList.Count; ++index) {
                if (!beforeList[index].IsLiteral() &&
					beforeList[index].IsEndOfMatch()) {
					int testIndex = lastItemMatchedIndex;
					// With no earlier match, the search begins at this node's own index.
					if (-1 == testIndex) testIndex = index;
					bool found = false;
					for (; testIndex < afterList.Count; ++testIndex)
                        if (afterList[testIndex].IsEndOfMatch() && (beforeList[index].GetLiteralChar() == afterList[testIndex].GetLiteralChar())) {
							found = true;
							break;
						}

					if (!found) {
						beforeList[index].SetMarked(true);
					}
					else lastItemMatchedIndex = testIndex;
				}
			}
		}

		/// <summary>
		/// Gets the set of accept states.
		/// </summary>
		/// <returns>The set of states that indicate termination of the FSM.</returns>
        [System.Runtime.CompilerServices.SpecialName]
        public IntCollection GetStateSet() {
			return this.acceptStates;
		}

		[System.Runtime.CompilerServices.SpecialName]
        private void SetAcceptStates(IntCollection value) {
			this.acceptStates = value;
		}

		/// <summary>
		/// Gets the set of paths that fully satisfies a text stream input (a text stream may return multiple paths).
		/// </summary>
		/// <param name="textStream">The input to test that will be matched against the FSM.</param>
		/// <param name="isCaseSensitive">A value indicating whether case sensitivity should be used.</param>
		/// <returns>A collection of paths that satisfy the text stream input.</returns>
        public System.Collections.Generic.List<MatchNode> MatchAll(string textStream, bool isCaseSensitive, bool isInvertMatchEnabled) {
			System.Collections.Generic.List<MatchNode> result = null;
			// A null result means no path was found. Otherwise the list is reversed so it runs
			// from the start state forward.
			this.FindCompletePaths(textStream, 0, this.GetStart(), out result, new System.Collections.Generic.Stack<int>(), isCaseSensitive, isInvertMatchEnabled);
			if (result != null) result.Reverse();
			return result;
		}

		/// <summary>
        /// Determines whether the FSM matches the specified character at the start state.
		/// </summary>
		/// <param name="character">The <see cref="Char"/> to validate.</param>
		/// <param name="isCaseSensitive">A value indicating whether case sensitivity should be used.</param>
		/// <returns>
		/// 	<see langword="true"/> if the specified character matches the FSM; otherwise, <see langword="false"/>.
		/// </returns>
        public bool CanMatchChar(char character, bool isCaseSensitive) {
            Dictionary<CharacterSet, int> transitionMap;
            // Only the first step from the start state is tested.
            if (this.GetTransitions().TryGetValue(this.GetStart(), out transitionMap)) {
                foreach (System.Collections.Generic.KeyValuePair<CharacterSet, int> transitionItem in transitionMap)
                    if (transitionItem.Key.ContainsIgnoreCase(character, isCaseSensitive)) {
                        return true;
                    }
            }
            return false;
        }

		/// <summary>
		/// Gets the match state of the text stream.
		/// </summary>
		/// <param name="textStream">The current edited text stream.</param>
		/// <param name="isCaseSensitive">A value indicating whether case sensitivity should be used.</param>
		/// <returns>
        /// The match.
        /// </returns>
        public MaskMatchState Match(string textStream, bool isCaseSensitive) {
			return this.GetEditableMatch(textStream, 0, this.GetStart(), isCaseSensitive);
		}

		/// <summary>
		/// Gets the start state of the FSM.
		/// </summary>
		/// <returns>The start state.</returns>
        [System.Runtime.CompilerServices.SpecialName]
        public int GetStart() {
			return this.startState;
		}

		[System.Runtime.CompilerServices.SpecialName]
        private void SetStartState(int value) {
			this.startState = value;
		}

		/// <summary>
        /// Gets the collection of transitions.
		/// </summary>
		/// <returns>The collection of transitions.</returns>
        [System.Runtime.CompilerServices.SpecialName]
        public Dictionary<int, Dictionary<CharacterSet, int>> GetTransitions() {
			return this.transitions;
		}

		[System.Runtime.CompilerServices.SpecialName]
        public void SetTransitions(Dictionary<int, Dictionary<CharacterSet, int>> value) {
			this.transitions = value;
		}

		/// <summary>
		/// Returns a <see cref="String"/> that represents the current <see cref="Object"/>.
		/// </summary>
		/// <returns>A <see cref="String"/> that represents the current <see cref="Object"/>.</returns>
		public override string ToString() {
            return string.Format(CultureInfo.InvariantCulture, "Start State {0}, Accept States {1}", this.GetStart(), this.GetStateSet().ToStringWithLimit(10));
		}
    }
}
