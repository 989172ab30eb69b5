/*
 * Represents a node of a parsed regular-expression tree and turns such a tree straight into a
 * deterministic automaton, without an intermediate nondeterministic one. BuildAutomaton appends an
 * end marker, numbers every leaf with a position, computes nullability and first, last and follow
 * position sets recursively, and splits all leaf character sets into disjoint partitions that
 * serve as the transition alphabet. Each automaton state is a set of positions; states are
 * explored until none is left unprocessed, and a state accepts when it contains the end marker's
 * position. Repeat and Concatenate expand counted quantifiers into Concatenation, Optional and
 * ZeroOrMore nodes, which with Alternation are the only interior kinds the position functions
 * walk; Concatenation and Alternation must have exactly two children.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives.RegularExpressions;

namespace QuaneniaSoftware.Internal
{
    internal class RegexNode : ICloneable
    {
        /// <summary>
        /// Created on the first GetChildren call; HasChildren checks it without creating it.
        /// </summary>
        private List<RegexNode> children;
        /// <summary>
        /// Leaf number assigned by AssignPositions; -1 on interior nodes. Not carried over by
        /// DeepCopy.
        /// </summary>
        private int position;
        /// <summary>
        /// Set by the CharacterSet constructor, inverted there for a negated set, and shared by
        /// reference with DeepCopy results.
        /// </summary>
        private CharacterSet charClass;
        private RegexNodeKind kind;
        /// <summary>
        /// The literal character for Character nodes, the class name for NamedClass, or the encoded
        /// ranges for CharacterClass.
        /// </summary>
        private string text;

        public RegexNode(RegexNodeKind kind)
        {
            SetKind(kind);
        }

        public RegexNode(RegexNodeKind kind, string text)
        {
            SetKind(kind);
            SetText(text);
        }

        public RegexNode(RegexNodeKind kind, char character)
        {
            SetKind(kind);
            SetText(character.ToString());
        }

        /// <summary>
        /// A one-character set becomes a plain or negated Character node; any other set becomes a
        /// CharacterClass.
        /// </summary>
        public RegexNode(CharacterSet set, bool negate)
        {
            if (set.TotalCharCount == 1)
            {
                SetKind(negate ? RegexNodeKind.NegatedCharacter : RegexNodeKind.Character);
                SetText(set.GetInterval(0).Start.ToString());
                return;
            }

            // Text encodes each interval as its start followed by its exclusive end (End + 1), the
            // end omitted when the interval runs to char.MaxValue; a negated class is prefixed
            // with two '\0' characters. Example: intervals a-c and x-z give "adx{".
            SetKind(RegexNodeKind.CharacterClass);
            StringBuilder builder;
            if (negate)
            {
                builder = new StringBuilder(set.Count * 2 + 2);
                builder.Append('\0');
                builder.Append('\0');
            }
            else
            {
                builder = new StringBuilder(set.Count * 2);
            }

            foreach (CharacterInterval interval in set)
            {
                builder.Append(interval.Start);
                if (interval.End != char.MaxValue)
                {
                    builder.Append((char)(interval.End + 1));
                }
            }

            // Text was built from the intervals before inversion, while the stored class is the
            // inverted one for a negated set.
            SetCharClass(set);
            if (negate)
            {
                GetCharClass().Invert();
            }

            SetText(builder.ToString());
        }

        object ICloneable.Clone()
        {
            return DeepCopy();
        }

        /// <summary>
        /// Either operand may be null, which lets Repeat start from an empty chain; both null
        /// yields null.
        /// </summary>
        private static RegexNode Concatenate(RegexNode first, RegexNode second)
        {
            if (first == null)
            {
                return second;
            }

            if (second == null)
            {
                return first;
            }

            RegexNode node = new RegexNode(RegexNodeKind.Concatenation);
            node.GetChildren().Add(first);
            node.GetChildren().Add(second);
            return node;
        }

        private int GetPosition()
        {
            return position;
        }

        private void SetPosition(int value)
        {
            position = value;
        }

        /// <summary>
        /// Positions at which a match of this subtree can begin. A concatenation adds the second
        /// child's positions only when the first child can match empty; a leaf returns its own
        /// position. Example: for a·b* the result is {pos(a)}; for a?·b it is {pos(a), pos(b)}.
        /// </summary>
        private IntCollection ComputeFirstPositions()
        {
            if (RegexNodeKind.Concatenation == GetKind())
            {
                if (2 != GetChildren().Count)
                {
                    throw new InvalidOperationException(ResourceStrings.oHi(35796));
                }

                if (GetChildren()[0].IsNullable())
                {
                    IntCollection positions = GetChildren()[0].ComputeFirstPositions();
                    positions.AddRange(GetChildren()[1].ComputeFirstPositions());
                    return positions;
                }

                return GetChildren()[0].ComputeFirstPositions();
            }

            if (RegexNodeKind.Alternation == GetKind())
            {
                if (2 != GetChildren().Count)
                {
                    throw new InvalidOperationException(ResourceStrings.oHi(35796));
                }

                IntCollection positions = GetChildren()[0].ComputeFirstPositions();
                positions.AddRange(GetChildren()[1].ComputeFirstPositions());
                return positions;
            }

            if (RegexNodeKind.ZeroOrMore == GetKind() || RegexNodeKind.Optional == GetKind())
            {
                if (HasChildren())
                {
                    return GetChildren()[0].ComputeFirstPositions();
                }
            }

            // Reached by leaves and childless nodes; an interior node of another kind still has -1
            // and is rejected.
            if (-1 == GetPosition())
            {
                throw new InvalidOperationException(ResourceStrings.oHi(35838));
            }

            return new IntCollection(new int[] { GetPosition() });
        }

        /// <summary>
        /// True when the subtree can match the empty string: ZeroOrMore and Optional always, a
        /// concatenation only if both children are, an alternation if either is; every other kind
        /// is false.
        /// </summary>
        public bool IsNullable()
        {
            if (RegexNodeKind.Concatenation == GetKind())
            {
                if (2 != GetChildren().Count)
                {
                    throw new InvalidOperationException(ResourceStrings.oHi(35796));
                }

                if (!GetChildren()[0].IsNullable())
                {
                    return false;
                }

                return GetChildren()[1].IsNullable();
            }

            if (RegexNodeKind.Alternation == GetKind())
            {
                if (2 != GetChildren().Count)
                {
                    throw new InvalidOperationException(ResourceStrings.oHi(35796));
                }

                if (!GetChildren()[0].IsNullable())
                {
                    return GetChildren()[1].IsNullable();
                }

                return true;
            }

            if (RegexNodeKind.ZeroOrMore == GetKind())
            {
                return true;
            }

            return RegexNodeKind.Optional == GetKind();
        }

        /// <summary>
        /// Mirror of ComputeFirstPositions: positions at which a match can end, taking the first
        /// child's positions too only when the second child can match empty.
        /// </summary>
        public IntCollection ComputeLastPositions()
        {
            if (RegexNodeKind.Concatenation == GetKind())
            {
                if (2 != GetChildren().Count)
                {
                    throw new InvalidOperationException(ResourceStrings.oHi(35796));
                }

                if (GetChildren()[1].IsNullable())
                {
                    IntCollection positions = GetChildren()[1].ComputeLastPositions();
                    positions.AddRange(GetChildren()[0].ComputeLastPositions());
                    return positions;
                }

                return GetChildren()[1].ComputeLastPositions();
            }

            if (RegexNodeKind.Alternation == GetKind())
            {
                if (2 != GetChildren().Count)
                {
                    throw new InvalidOperationException(ResourceStrings.oHi(35796));
                }

                IntCollection positions = GetChildren()[0].ComputeLastPositions();
                positions.AddRange(GetChildren()[1].ComputeLastPositions());
                return positions;
            }

            if (RegexNodeKind.ZeroOrMore == GetKind() || RegexNodeKind.Optional == GetKind())
            {
                if (HasChildren())
                {
                    return GetChildren()[0].ComputeLastPositions();
                }
            }

            if (-1 == GetPosition())
            {
                throw new InvalidOperationException(ResourceStrings.oHi(35838));
            }

            return new IntCollection(new int[] { GetPosition() });
        }

        /// <summary>
        /// Adds the positions that can come right after targetPosition, walking the whole subtree:
        /// after a concatenation's left part comes the start of its right part, and after the end
        /// of a ZeroOrMore body comes its start again. The collection is created only when some
        /// node contributes, so null means nothing follows. First and last sets are recomputed on
        /// every call.
        /// </summary>
        private void ComputeFollowPositions(int targetPosition, ref IntCollection followPositions)
        {
            foreach (RegexNode child in GetChildren())
            {
                child.ComputeFollowPositions(targetPosition, ref followPositions);
            }

            if (RegexNodeKind.Concatenation == GetKind())
            {
                if (2 != GetChildren().Count)
                {
                    throw new InvalidOperationException(ResourceStrings.oHi(35796));
                }

                if (GetChildren()[0].ComputeLastPositions().Contains(targetPosition))
                {
                    if (followPositions == null)
                    {
                        followPositions = new IntCollection(Array.Empty<int>());
                    }

                    followPositions.AddRange(GetChildren()[1].ComputeFirstPositions());
                    return;
                }
            }
            else if (RegexNodeKind.ZeroOrMore == GetKind() && ComputeLastPositions().Contains(targetPosition))
            {
                if (followPositions == null)
                {
                    followPositions = new IntCollection(Array.Empty<int>());
                }

                followPositions.AddRange(ComputeFirstPositions());
            }
        }

        /// <summary>
        /// Maps each leaf's position to the set of characters it accepts; EndMarker and other
        /// unlisted kinds get no entry, so no transition is ever built out of them.
        /// </summary>
        private void CollectCharacterSets(Dictionary<int, CharacterSet> sets)
        {
            RegexNodeKind nodeKind = GetKind();
            switch (nodeKind)
            {
                default:
                    return;
                case RegexNodeKind.AnyChar:
                    sets[GetPosition()] = CharacterSet.All;
                    return;
                case RegexNodeKind.AlphaChar:
                    sets[GetPosition()] = CharacterSet.Alpha;
                    return;
                case RegexNodeKind.Character:
                    sets[GetPosition()] = new CharacterSet(GetText()[0]);
                    return;
                case RegexNodeKind.CharacterClass:
                    // The node's own set object is stored; PartitionCharacterSets works on Copy()
                    // results before splitting.
                    sets[GetPosition()] = GetCharClass();
                    return;
                case RegexNodeKind.DigitChar:
                    sets[GetPosition()] = CharacterSet.Digits;
                    return;
                case RegexNodeKind.HexDigitChar:
                    sets[GetPosition()] = CharacterSet.HexDigits;
                    return;
                case RegexNodeKind.NonAlphaChar:
                    sets[GetPosition()] = CharacterSet.NonAlpha;
                    return;
                case RegexNodeKind.NegatedCharacter:
                    CharacterSet negated = new CharacterSet(GetText()[0]);
                    negated.Invert();
                    sets[GetPosition()] = negated;
                    return;
                case RegexNodeKind.NonDigitChar:
                    sets[GetPosition()] = CharacterSet.NonDigits;
                    return;
                case RegexNodeKind.NonHexDigitChar:
                    sets[GetPosition()] = CharacterSet.NonHexDigits;
                    return;
                case RegexNodeKind.NonWhitespaceChar:
                    sets[GetPosition()] = CharacterSet.NonWhitespace;
                    return;
                case RegexNodeKind.NonWordChar:
                    sets[GetPosition()] = CharacterSet.NonWord;
                    return;
                case RegexNodeKind.WhitespaceChar:
                    sets[GetPosition()] = CharacterSet.Whitespace;
                    return;
                case RegexNodeKind.WordChar:
                    sets[GetPosition()] = CharacterSet.Word;
                    return;
                case RegexNodeKind.NamedClass:
                    sets[GetPosition()] = GetNamedCharacterSet(GetText());
                    return;
                case RegexNodeKind.Alternation:
                case RegexNodeKind.Concatenation:
                case RegexNodeKind.ZeroOrMore:
                case RegexNodeKind.Optional:
                    if (HasChildren())
                    {
                        foreach (RegexNode child in GetChildren())
                        {
                            child.CollectCharacterSets(sets);
                        }
                    }

                    return;
            }
        }

        /// <summary>
        /// Resolves a class name by comparing it with stored resource names; a null or unrecognized
        /// name throws InvalidRegexPatternException with the name in its message.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        private static CharacterSet GetNamedCharacterSet(string name)
        {
            if (name != null)
            {
                if (name == ResourceStrings.oHi(36198))
                {
                    return CharacterSet.All;
                }

                if (name == ResourceStrings.oHi(35928))
                {
                    return CharacterSet.None;
                }

                if (name == ResourceStrings.oHi(35906))
                {
                    return CharacterSet.Word;
                }

                if (name == ResourceStrings.oHi(35950))
                {
                    return CharacterSet.Alpha;
                }

                if (name == ResourceStrings.oHi(35974))
                {
                    return CharacterSet.Digits;
                }

                if (name == ResourceStrings.oHi(35878))
                {
                    return CharacterSet.NonWord;
                }

                if (name == ResourceStrings.oHi(36092))
                {
                    return CharacterSet.HexDigits;
                }

                if (name == ResourceStrings.oHi(36032))
                {
                    return CharacterSet.NonAlpha;
                }

                if (name == ResourceStrings.oHi(36062))
                {
                    return CharacterSet.NonDigits;
                }

                if (name == ResourceStrings.oHi(35998))
                {
                    return CharacterSet.Whitespace;
                }

                if (name == ResourceStrings.oHi(36162))
                {
                    return CharacterSet.NonHexDigits;
                }

                if (name == ResourceStrings.oHi(36122))
                {
                    return CharacterSet.NonWhitespace;
                }
            }

            throw new InvalidRegexPatternException(ResourceStrings.oHi(36218) + name + ResourceStrings.oHi(36244));
        }

        /// <summary>
        /// Refines the given sets into pairwise disjoint, non-empty partitions such that every
        /// input set is a union of some of them. Example: {a-f} then {d-z} gives a-c, then d-f
        /// split off as the overlap, then the leftover g-z.
        /// </summary>
        private static List<CharacterSet> PartitionCharacterSets(IEnumerable<CharacterSet> sets)
        {
            Queue<CharacterSet> pending = new Queue<CharacterSet>();
            List<CharacterSet> partitions;
            foreach (CharacterSet set in sets)
            {
                // Null sets are skipped and each other set is taken through Copy() before the
                // splitting below mutates it.
                if (set != null)
                {
                    pending.Enqueue(set.Copy());
                }
            }

            partitions = new List<CharacterSet>();
            while (pending.Count != 0)
            {
                CharacterSet current = pending.Dequeue();
                // count is fixed at loop start, so overlaps appended during this pass are not
                // compared again with the same input.
                for (int count = partitions.Count, index = 0; index < count; index++)
                {
                    // An input equal to an existing partition adds nothing.
                    if (current.Equals((object)partitions[index]))
                    {
                        current = null;
                        break;
                    }

                    CharacterSet intersection = current.Intersect(partitions[index]);
                    if (intersection != null)
                    {
                        partitions[index].RemoveSet(intersection);
                        current.RemoveSet(intersection);
                        partitions.Add(intersection);
                        // Once the input is used up there is nothing left to split off later
                        // partitions.
                        if (current.TotalCharCount == 0)
                        {
                            break;
                        }
                    }
                }

                if (current != null && current.TotalCharCount != 0)
                {
                    partitions.Add(current);
                }
            }

            // Splitting empties a partition entirely when the input covered all of it; those
            // partitions are dropped here.
            for (int index = partitions.Count - 1; index >= 0; index--)
            {
                if (partitions[index].TotalCharCount == 0)
                {
                    partitions.RemoveAt(index);
                }
            }

            return partitions;
        }

        /// <summary>
        /// Numbers leaves from the counter in left-to-right depth-first order; interior nodes get
        /// -1.
        /// </summary>
        private void AssignPositions(IdCounter counter)
        {
            if (!HasChildren())
            {
                SetPosition(counter.NextId());
                return;
            }

            SetPosition(-1);
            foreach (RegexNode child in GetChildren())
            {
                child.AssignPositions(counter);
            }
        }

        /// <summary>
        /// True only when at least one position follows; a missing or empty result counts as none.
        /// </summary>
        private bool TryGetFollowPositions(int targetPosition, out IntCollection followPositions)
        {
            followPositions = null;
            ComputeFollowPositions(targetPosition, ref followPositions);
            if (followPositions == null)
            {
                return false;
            }

            return followPositions.Count != 0;
        }

        public CharacterSet GetCharClass()
        {
            return charClass;
        }

        private void SetCharClass(CharacterSet value)
        {
            charClass = value;
        }

        /// <summary>
        /// Creates the list on demand, so calling this on a leaf leaves an empty list behind.
        /// </summary>
        public List<RegexNode> GetChildren()
        {
            if (children == null)
            {
                children = new List<RegexNode>();
            }

            return children;
        }

        /// <summary>
        /// Copies kind, text and the subtree; the character class is shared by reference and the
        /// position is not copied, so positions must be assigned again before the copy is turned
        /// into an automaton.
        /// </summary>
        public RegexNode DeepCopy()
        {
            RegexNode copy = new RegexNode(GetKind());
            copy.SetCharClass(GetCharClass());
            copy.SetText(GetText());
            if (HasChildren())
            {
                foreach (RegexNode child in GetChildren())
                {
                    copy.GetChildren().Add(child.DeepCopy());
                }
            }

            return copy;
        }

        /// <summary>
        /// Builds a PatternMatcher for the tree rooted here, with state 0 as its start state.
        /// </summary>
        public PatternMatcher BuildAutomaton()
        {
            // This node itself, not a copy, becomes the left child, so its positions are
            // overwritten by this build.
            RegexNode root = new RegexNode(RegexNodeKind.Concatenation);
            root.GetChildren().Add(this);
            // Any state whose position set contains the end marker's position accepts.
            RegexNode endMarker = new RegexNode(RegexNodeKind.EndMarker);
            root.GetChildren().Add(endMarker);
            root.AssignPositions(new IdCounter());

            Dictionary<int, CharacterSet> positionSets = new Dictionary<int, CharacterSet>();
            root.CollectCharacterSets(positionSets);
            List<CharacterSet> partitions = PartitionCharacterSets(positionSets.Values);
            // Maps each discovered position set to whether its transitions have been built; a
            // state is found again only when an equal IntCollection key matches.
            Dictionary<IntCollection, bool> states = new Dictionary<IntCollection, bool>();
            int nextStateId = 0;
            Dictionary<IntCollection, int> stateIds = new Dictionary<IntCollection, int>();
            Dictionary<int, Dictionary<CharacterSet, int>> transitions = new Dictionary<int, Dictionary<CharacterSet, int>>();
            IntCollection acceptingStates = new IntCollection(Array.Empty<int>());

            // The start state is the set of positions where the whole pattern can begin, and gets
            // id 0.
            IntCollection currentState = root.ComputeFirstPositions();
            states[currentState] = false;
            stateIds[currentState] = nextStateId++;

            while (currentState != null)
            {
                states[currentState] = true;
                int stateId = stateIds[currentState];

                if (currentState.Contains(endMarker.GetPosition()))
                {
                    acceptingStates.Add(stateId);
                }

                // Because partitions are disjoint refinements of the leaf sets, each leaf set
                // either contains a partition or does not overlap it, so a superset test decides
                // whether a position moves on that partition.
                foreach (CharacterSet partition in partitions)
                {
                    IntCollection targetState = new IntCollection(Array.Empty<int>());

                    foreach (int statePosition in currentState)
                    {
                        CharacterSet positionSet;
                        if (positionSets.TryGetValue(statePosition, out positionSet) && positionSet != null && positionSet.IsSupersetOf(partition))
                        {
                            IntCollection followPositions;
                            if (root.TryGetFollowPositions(statePosition, out followPositions))
                            {
                                targetState.AddRange(followPositions);
                            }
                        }
                    }

                    // An empty target means no transition on this partition; otherwise the target
                    // is registered as a new state when first seen.
                    if (targetState.Count != 0)
                    {
                        if (!states.ContainsKey(targetState))
                        {
                            states[targetState] = false;
                            stateIds[targetState] = nextStateId++;
                        }

                        int targetStateId = stateIds[targetState];
                        Dictionary<CharacterSet, int> stateTransitions;

                        if (!transitions.TryGetValue(stateId, out stateTransitions))
                        {
                            transitions[stateId] = stateTransitions = new Dictionary<CharacterSet, int>();
                        }

                        // Each partition is visited once per state, so Add never meets a duplicate
                        // key.
                        stateTransitions.Add(partition, targetStateId);
                    }
                }

                // Picks any state not yet processed; the loop ends when every discovered state has
                // its transitions.
                currentState = null;
                foreach (KeyValuePair<IntCollection, bool> entry in states)
                {
                    if (!entry.Value)
                    {
                        currentState = entry.Key;
                        break;
                    }
                }
            }

            return new PatternMatcher(0, acceptingStates, transitions);
        }

        public bool HasChildren()
        {
            if (children == null)
            {
                return false;
            }

            return children.Count != 0;
        }

        public RegexNodeKind GetKind()
        {
            return kind;
        }

        private void SetKind(RegexNodeKind value)
        {
            kind = value;
        }

        /// <summary>
        /// Expands a {minimum, maximum} quantifier: minimum copies in sequence, then either a
        /// ZeroOrMore for an unbounded maximum (int.MaxValue) or nested Optionals. Example: {2,4}
        /// gives x·x·(x·(x)?)?; {1,1} returns this node, and {0,0} yields null.
        /// </summary>
        public RegexNode Repeat(int minimum, int maximum)
        {
            if (minimum == 1 && maximum == 1)
            {
                return this;
            }

            int remaining;
            RegexNode star, optional, sequence;
            RegexNode result = null;
            remaining = minimum;
            while (0 < remaining--)
            {
                result = Concatenate(result, DeepCopy());
            }

            if (int.MaxValue == maximum)
            {
                star = new RegexNode(RegexNodeKind.ZeroOrMore);
                // The node itself, not a copy, becomes the repeated body.
                star.GetChildren().Add(this);
                result = Concatenate(result, star);
            }
            else
            {
                optional = null;
                // Nesting keeps the optional copies in order: a later copy can match only if the
                // one before it did.
                remaining = maximum - minimum;
                while (0 < remaining--)
                {
                    if (optional == null)
                    {
                        optional = new RegexNode(RegexNodeKind.Optional);
                        optional.GetChildren().Add(DeepCopy());
                    }
                    else
                    {
                        sequence = new RegexNode(RegexNodeKind.Concatenation);
                        sequence.GetChildren().Add(DeepCopy());
                        sequence.GetChildren().Add(optional);
                        optional = new RegexNode(RegexNodeKind.Optional);
                        optional.GetChildren().Add(sequence);
                    }
                }

                result = Concatenate(result, optional);
            }

            return result;
        }

        public string GetText()
        {
            return text;
        }

        private void SetText(string value)
        {
            text = value;
        }
    }
}
