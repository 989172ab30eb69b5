/*
 * Caches compiled pattern automata per mask string, holding each through a weak reference so
 * automata no longer used elsewhere can be garbage-collected. Every lookup runs under a lock on
 * the shared dictionary, and a miss or collected entry rebuilds the automaton from the mask.
 */
using System;
using System.Collections.Generic;

namespace QuaneniaSoftware.Internal {
	internal abstract class MatcherCache {

		private static Dictionary<string, WeakReference> matchers;

        public static PatternMatcher GetMatcher(string mask) {
			Dictionary<string, WeakReference> syncObject = matchers;
            lock (syncObject) {
                PatternMatcher result = null;
                if (matchers.TryGetValue(mask, out var weakRef)) {
                    if (weakRef.IsAlive) {
                        result = weakRef.Target as PatternMatcher;
                    }
                    else {
                        // Dead keys are gathered first and removed afterwards, because a
                        // Dictionary cannot be modified while it is enumerated; this sweep runs
                        // only when the requested entry itself has died.
                        List<string> aliveReferences = null;
                        foreach (var pair in matchers) {
                            if (!pair.Value.IsAlive) {
                                if (aliveReferences == null) aliveReferences = new List<string>(matchers.Count);
                                aliveReferences.Add(pair.Key);
                            }
                        }
                        if (aliveReferences != null) {
                            foreach (string aliveReference in aliveReferences) {
                                matchers.Remove(aliveReference);
                            }
                        }
                    }
                }

                // Also reached when the target was collected between the IsAlive check and the
                // Target read; the indexer then overwrites the stale entry.
                if (result == null) {
                    result = new RegexParser().Parse(mask, false).BuildAutomaton();

                    matchers[mask] = new WeakReference(result);
                }

                return result;
            }
		}

        static MatcherCache() {
            matchers = new Dictionary<string, WeakReference>();
		}
	}
}
