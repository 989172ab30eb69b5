#define CODE_ANALYSIS

#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;

#endregion

namespace QuaneniaSoftware.Internal
{

    /// <summary>
    /// Represents a set of characters.
    /// </summary>
    [DefaultMember("Item")]
    [SuppressMessage("Microsoft.Naming", "CA1710:IdentifiersShouldHaveCorrectSuffix")]
    internal class CharacterSet : ICloneable, ICollection<CharacterInterval>, IEnumerable<CharacterInterval>, IEnumerable
    {

        /// <summary>
        /// Cached result of GetHashCode. Every method that changes the intervals must set this back
        /// to null, or a stale hash outlives the change.
        /// </summary>
        private int? hash;
        /// <summary>
        /// Intervals are kept sorted by Start, with no overlaps and at least one missing character
        /// between neighbours. Add maintains this, and ContainsFast and Equals both depend on it.
        /// </summary>
        private List<CharacterInterval> intervals;

        /// <summary>
        /// Implements the ICloneable interface.
        /// </summary>
        object ICloneable.Clone()
        {
            // The copy shares the interval objects, which is possible because an interval cannot
            // change after construction.
            return this.Copy();
        }

        /// <summary>
        /// Returns an enumerator that iterates through the collection.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return (IEnumerator)this.GetEnumerator();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CharacterSet"/> class.
        /// </summary>
        public CharacterSet()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CharacterSet"/> class.
        /// </summary>
        /// <param name="ch">The first character in the set.</param>
        [SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "ch")]
        public CharacterSet(char ch)
            : this()
        {
            this.Add(ch);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CharacterSet"/> class.
        /// </summary>
        /// <param name="chars">A set of characters to add to the set.</param>
        public CharacterSet(params char[] chars)
            : this()
        {
            // Duplicates and neighbours merge through Add, so the characters 'a', 'b', 'a' end up
            // as the single interval a-b.
            foreach (char ch in chars)
                this.Add(ch);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CharacterSet"/> class.
        /// </summary>
        /// <param name="start">The start of the character range.</param>
        /// <param name="end">The end of the character range.</param>
        public CharacterSet(char start, char end)
            : this()
        {
            this.Add(start, end);
        }

        /// <summary>
        /// Indicates if the character set contains the specified character.
        /// </summary>
        private bool ContainsFast(char ch)
        {

            // Specialization for a single interval
            int maxIndex = this.IntervalsList.Count - 1;
            // If the only interval misses the character, control falls through to the range check
            // below, which then returns false.
            if ((maxIndex == 0) && (this.GetInterval(maxIndex).ContainsChar(ch)))
                return true;

            // No intervals means no character can match
            if (maxIndex == -1)
                return false;

            // From here the search narrows the index range [minIndex, maxIndex] over the sorted
            // intervals.
            int minIndex = 0;

            // Do a quick check to eliminate the need for the binary search algorithm
            if ((ch < this.GetInterval(minIndex).Start) || (ch > this.GetInterval(maxIndex).End))
                return false;

            int midIndex;

            // Do a binary search through the data
            while (minIndex < maxIndex)
            {
                // Calculate new mid-point
                midIndex = (maxIndex + minIndex) / 2;
                // For example, searching 'h' in [a-c][g-i][m-o] gives midIndex 1, and g <= h <= i
                // matches on the first pass. If maxIndex drops below minIndex, the final check
                // returns false.
                if (ch < this.GetInterval(midIndex).Start)
                    maxIndex = midIndex - 1;
                else if (ch > this.GetInterval(midIndex).End)
                    minIndex = midIndex + 1;
                else
                    return true;
            }

            // Only a single remaining interval can still hold the character
            return ((minIndex == maxIndex) && this.GetInterval(minIndex).ContainsChar(ch));

        }

        /// <summary>
        /// Creates the list on first use. GetInterval reads the field directly, so in the shown
        /// callers it is only reached after this property has run.
        /// </summary>
        private List<CharacterInterval> IntervalsList
        {
            get
            {
                if (this.intervals == null)
                    this.intervals = new List<CharacterInterval>();
                return this.intervals;
            }
        }

        /// <summary>
        /// Returns a character set containing all possible characters.
        /// </summary>
        public static CharacterSet All
        {
            get
            {
                // Covers all 65536 UTF-16 code units, so TotalCharCount is 65536.
                return new CharacterSet('\0', '\xFFFF');
            }
        }

        /// <summary>
        /// Returns a character set containing all alphabetic characters.
        /// </summary>
        public static CharacterSet Alpha
        {
            get
            {
                // The collection initializer calls Add(char) and Add(char, char), so entries may
                // come in any order and touching ones merge. Only Latin-1 letters are covered; the
                // splits leave out × (after Ö) and ÷ (after ö).
                return new CharacterSet
                {
                    { 'a', 'z' }, 
                    { 'A', 'Z' }, 
                    'ª',
                    'µ',
                    'º',
                    { 'À', 'Ö' },
                    { 'Ø', 'ö' },
                    { 'ø', 'ÿ' }, 
                };
            }
        }

        /// <summary>
        /// Returns a character set containing all digits between 0-9.
        /// </summary>
        public static CharacterSet Digits
        {
            get
            {
                return new CharacterSet('0', '9');
            }
        }

        /// <summary>
        /// Returns a character set containing all hexadecimal values between 0-9, a-f, or A-F.
        /// </summary>
        public static CharacterSet HexDigits
        {
            get
            {
                return new CharacterSet { { '0', '9' }, { 'a', 'f' }, { 'A', 'F' } };
            }
        }

        /// <summary>
        /// Returns a character set containing all characters that are not alphabetic.
        /// </summary>
        public static CharacterSet NonAlpha
        {
            get
            {
                // Each of these properties builds a new set on every call, so inverting the result
                // here never alters what Alpha returns later.
                CharacterSet cr = CharacterSet.Alpha;
                cr.Invert();
                return cr;
            }
        }

        /// <summary>
        /// Returns a character set containing all characters that are not digits between 0-9.
        /// </summary>
        public static CharacterSet NonDigits
        {
            get
            {
                CharacterSet cr = CharacterSet.Digits;
                cr.Invert();
                return cr;
            }
        }

        /// <summary>
        /// Returns an empty character set.
        /// </summary>
        public static CharacterSet None
        {
            get
            {
                // Inverting the full range leaves no gaps, so the result has no intervals.
                CharacterSet cr = CharacterSet.All;
                cr.Invert();
                return cr;
            }
        }

        /// <summary>
        /// Returns a character set containing all characters that are not hexadecimal digits.
        /// </summary>
        public static CharacterSet NonHexDigits
        {
            get
            {
                CharacterSet cr = CharacterSet.HexDigits;
                cr.Invert();
                return cr;
            }
        }

        /// <summary>
        /// Returns a character set containing all characters that are not whitespace.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "Whitespace")]
        public static CharacterSet NonWhitespace
        {
            get
            {
                CharacterSet cr = CharacterSet.Whitespace;
                cr.Invert();
                return cr;
            }
        }

        /// <summary>
        /// Returns a character set containing all characters that are not word characters.
        /// </summary>
        public static CharacterSet NonWord
        {
            get
            {
                CharacterSet cr = CharacterSet.Word;
                cr.Invert();
                return cr;
            }
        }

        /// <summary>
        /// Returns a character set containing the whitespace characters.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "Whitespace")]
        public static CharacterSet Whitespace
        {
            get
            {
                // The set is exactly these eight characters, line feed and carriage return included.
                return new CharacterSet
                {
                    '\x000C',
                    '\x0009',
                    '\x000B',
                    '\x000A',
                    '\x000D',
                    '\x0085',
                    ' ',
                    '\x00A0',
                };
            }
        }

        /// <summary>
        /// Returns a character set containing all alphabetic characters, digits and the underscore.
        /// </summary>
        public static CharacterSet Word
        {
            get
            {
                // Add merges as it goes, so the order of these three calls does not change the
                // resulting intervals.
                CharacterSet cr = new CharacterSet();
                cr.AddSet(Alpha);
                cr.Add('_');
                cr.AddSet(Digits);
                return cr;
            }
        }

        /// <summary>
        /// Adds the specified character.
        /// </summary>
        /// <param name="ch">The character to add to the set.</param>
        [SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "ch")]
        public void Add(char ch)
        {
            this.Add(new CharacterInterval(ch));
        }

        /// <summary>
        /// Adds the specified character range.
        /// </summary>
        /// <param name="start">The first character in the sequence.</param>
        /// <param name="end">The last character in the sequence.</param>
        public void Add(char start, char end)
        {
            this.Add(new CharacterInterval(start, end));
        }

        /// <summary>
        /// Adds the specified interval, merging it with the intervals it touches.
        /// </summary>
        /// <param name="interval">The interval to add to the character set.</param>
        [SuppressMessage("Microsoft.Naming", "CA1725:ParameterNamesShouldMatchBaseDeclaration", MessageId = "0#")]
        public void Add(CharacterInterval interval)
        {

            if (interval == null)
                throw new ArgumentNullException("Interval is null.");

            // Cleared before any early return, even on paths that leave the intervals unchanged.
            this.hash = null;

            // An empty set needs no ordering work.
            if (this.IntervalsList.Count == 0)
            {
                this.IntervalsList.Add(interval);
                return;
            }

            int index = 0;
            while (index < this.IntervalsList.Count)
            {
                if (this.IntervalsList[index].End + 1 < interval.Start)
                {
                    index++;
                    continue;
                }
                // Already covered, so the set stays as it is.
                if (this.IntervalsList[index].Contains(interval))
                    return;
                // A gap of at least one character follows the new interval, so it is inserted
                // before this one.
                if (this.IntervalsList[index].Start > interval.End + 1)
                    break;
                // Reaching here means the two intervals overlap or touch, and the new one starts
                // earlier, so only the start moves down.
                if (interval.End <= this.IntervalsList[index].End)
                {
                    this.IntervalsList[index] = new CharacterInterval(interval.Start, this.IntervalsList[index].End);
                    return;
                }
                // The new interval reaches past this End, so this interval becomes the union of
                // both.
                if (interval.Start >= this.IntervalsList[index].Start)
                    this.IntervalsList[index] = new CharacterInterval(this.IntervalsList[index].Start, interval.End);
                else
                    this.IntervalsList[index] = interval;
                // The grown interval may now touch later intervals; absorb them. For example,
                // adding d-h to [a-c][g-i][m-o] gives [a-h], then absorbs g-i into [a-i], then
                // stops at m because m > j.
                int count = this.IntervalsList.Count;
                int next = index + 1;
                // The removal sits in the increment clause, so next keeps pointing at the
                // following interval once the list shifts down.
                for (; next < count; this.IntervalsList.RemoveAt(next), count--)
                {
                    if (this.IntervalsList[next].Start > this.IntervalsList[index].End + 1)
                        break;
                    this.IntervalsList[index] = new CharacterInterval(this.IntervalsList[index].Start, (char)Math.Max(this.IntervalsList[index].End, this.IntervalsList[next].End));
                }
                return;
            }

            // index is either the end of the list or the first interval that starts beyond End +
            // 1, so the order is kept.
            this.IntervalsList.Insert(index, interval);

        }

        /// <summary>
        /// Adds each of the specified intervals.
        /// </summary>
        /// <param name="intervals">The intervals to add.</param>
        public void AddIntervals(params CharacterInterval[] intervals)
        {
            // A null array adds nothing, and null entries in it make Add throw.
            if (intervals == null)
                return;
            foreach (var item in intervals)
                Add(item);
        }

        /// <summary>
        /// Adds all intervals of the specified character set.
        /// </summary>
        /// <param name="characterSet">The character set to add.</param>
        public void AddSet(CharacterSet characterSet)
        {
            if (characterSet == null)
                return;
            foreach (CharacterInterval item in characterSet)
                Add(item);
        }

        /// <summary>
        /// Gets the number of matching characters that this character set represents.
        /// </summary>
        public int TotalCharCount
        {
            get
            {
                // Sums over the intervals; for example, [a-c][x] gives 3 + 1 = 4.
                int result = 0;
                foreach (CharacterInterval interval in this)
                    result += interval.Count;
                return result;
            }
        }

        /// <summary>
        /// Removes all intervals from the character set.
        /// </summary>
        public void Clear()
        {
            this.IntervalsList.Clear();
            this.hash = null;
        }

        /// <summary>
        /// Creates a copy of the character set.
        /// </summary>
        /// <returns>A copy of the character set.</returns>
        public CharacterSet Copy()
        {
            // AddRange bypasses Add's merging. That holds only because the source list already
            // follows the ordering rule.
            CharacterSet result = new CharacterSet();
            result.IntervalsList.AddRange(this);
            return result;
        }

        /// <summary>
        /// Indicates if the character set contains the specified character.
        /// </summary>
        /// <param name="ch">The character to search for.</param>
        /// <returns><c>true</c> if the character set contains the specified character; otherwise, <c>false</c>.</returns>
        [SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "ch")]
        public bool Includes(char ch)
        {
            return this.ContainsFast(ch);
        }

        /// <summary>
        /// Indicates if the character set contains the specified character, optionally without considering case.
        /// </summary>
        /// <param name="ch">The character to search for.</param>
        /// <param name="matchCase">
        /// <c>true</c> to compare the character only as given; otherwise, <c>false</c> to compare it in both upper and lower case.
        /// </param>
        /// <returns><c>true</c> if the character set contains the specified character; otherwise, <c>false</c>.</returns>
        [SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "ch")]
        public bool ContainsIgnoreCase(char ch, bool matchCase)
        {

            if (matchCase)
                return this.ContainsFast(ch);

            // Only letters have a complementary case worth checking
            if (Char.IsLetter(ch))
            {
                // Case conversion uses the current culture, so the result can differ with the
                // thread's culture.
                if (this.ContainsFast(Char.ToLower(ch, CultureInfo.CurrentCulture)))
                    return true;
                return this.ContainsFast(Char.ToUpper(ch, CultureInfo.CurrentCulture));
            }

            return this.ContainsFast(ch);
        }

        [SuppressMessage("Microsoft.Naming", "CA1725:ParameterNamesShouldMatchBaseDeclaration", MessageId = "0#")]
        public bool Contains(CharacterInterval interval)
        {
            // Stored intervals are separated by gaps, so an interval lies inside the set only if a
            // single stored interval covers it.
            for (int i = 0; i < this.IntervalsList.Count; i++)
                if (this.GetInterval(i).Contains(interval))
                    return true;
            return false;
        }

        /// <summary>
        /// Indicates if every interval of the specified set is contained in this set.
        /// </summary>
        public bool IsSupersetOf(CharacterSet set)
        {
            // A null set throws on enumeration. An empty set is a subset of any set.
            foreach (CharacterInterval item in set)
            {
                if (!this.Contains(item))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Copies the elements of the set to an array, starting at a particular array index.
        /// </summary>
        /// <param name="array">
        /// The one-dimensional array that is the destination of the elements copied from the set. The array must have zero-based indexing.
        /// </param>
        /// <param name="arrayIndex">The zero-based index in array at which copying begins.</param>
        public void CopyTo(CharacterInterval[] array, int arrayIndex)
        {
            this.IntervalsList.CopyTo(array, arrayIndex);
        }

        /// <summary>
        /// Returns the number of intervals contained in the set.
        /// </summary>
        public int Count
        {
            get { return this.IntervalsList.Count; }
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns><c>true</c> if the specified object is equal to the current object; otherwise, <c>false</c>.</returns>
        public override bool Equals(object obj)
        {

            CharacterSet charRange = obj as CharacterSet;
            if (charRange == null)
                return false;

            if (this.Count != charRange.Count)
                return false;

            // Equal sets have identical interval lists because of the ordering rule, so a
            // positional comparison matches comparing characters.
            for (int i = 0; i < this.Count; i++)
                if (!this.GetInterval(i).Equals(charRange.GetInterval(i)))
                    return false;

            return true;

        }

        /// <summary>
        /// Returns an enumerator that iterates through the collection.
        /// </summary>
        public IEnumerator<CharacterInterval> GetEnumerator()
        {
            // Boxes the List enumerator, so changing the set during enumeration throws
            // InvalidOperationException.
            return (IEnumerator<CharacterInterval>)this.IntervalsList.GetEnumerator();
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>A hash code for the current <see cref="T:System.Object"/>.</returns>
        public override int GetHashCode()
        {

            // See if the hash code is already assigned
            if (this.hash != null)
                return this.hash.Value;

            // Do a fast check
            if (this.IntervalsList.Count == 0)
            {
                this.hash = 0;
                return 0;
            }

            // XOR of the interval hashes, so equal sets hash alike. An interval with Start equal
            // to End hashes to 0 and adds nothing to the XOR.
            int result = this.IntervalsList[0].GetHashCode();
            for (int i = 1; i < this.IntervalsList.Count; i++)
                result ^= this.IntervalsList[i].GetHashCode();
            this.hash = result;

            return result;

        }

        /// <summary>
        /// Intersects the character set with another character set.
        /// </summary>
        /// <param name="set">The second set of characters.</param>
        /// <returns>The intersection, or <c>null</c> if the sets share no characters.</returns>
        [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Set")]
        public CharacterSet Intersect(CharacterSet set)
        {
            // Stays null when no pair of intervals overlaps, so callers receive null rather than
            // an empty set. A null argument throws.
            CharacterSet result = null;
            foreach (CharacterInterval interval1 in this.IntervalsList)
                foreach (CharacterInterval interval2 in set.IntervalsList)
                {
                    CharacterInterval interval = interval1.Intersect(interval2);
                    if (interval != null)
                    {
                        if (result == null)
                            result = new CharacterSet();
                        result.AddIntervals(interval);
                    }
                }
            return result;
        }

        /// <summary>
        /// Indicates if the current character set is a single character.
        /// </summary>
        public bool IsSingleChar
        {
            get
            {
                return ((this.IntervalsList.Count == 1) && (this.GetInterval(0).Start == this.GetInterval(0).End));
            }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Converts the character set to its negated equivalent assuming that all characters
        /// from 0-65535 are present.
        /// </summary>
        public void Invert()
        {
            // Builds the gaps into a separate set and copies them back, because the loop still
            // reads this set's intervals.
            CharacterSet result = new CharacterSet();

            CharacterInterval lastRange = null;

            // Look for gaps
            int lastEnd = -1;
            for (int i = 0; i < this.IntervalsList.Count; i++)
            {
                lastRange = this.GetInterval(i);

                // Handle begining of character range
                if (lastEnd == -1)
                {
                    // lastEnd of -1 marks the first interval; a leading gap exists only when it
                    // starts above \0.
                    if (lastRange.Start > '\x0000')
                        result.Add(Convert.ToChar(lastEnd + 1), Convert.ToChar(lastRange.Start - 1));
                }
                else  // Gap between lastEnd+1 and this start-1 exists
                    result.Add(Convert.ToChar(lastEnd + 1), Convert.ToChar(lastRange.Start - 1));

                // Record last position
                lastEnd = lastRange.End;
                if (lastEnd > '\uffff')
                    break;
            }

            // Handle the end of the character range
            if ((lastRange == null) || (lastRange.End < '\uffff'))
                result.Add(Convert.ToChar(lastEnd + 1), Convert.ToChar('\uffff'));

            // Copy the result in
            this.IntervalsList.Clear();
            this.IntervalsList.AddRange(result);
            this.hash = null;

        }

        /// <summary>
        /// Removes the specified character set from the current character set.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Set")]
        public bool RemoveSet(CharacterSet set)
        {
            // True if at least one interval removed something. Each interval cuts only the first
            // stored interval it overlaps.
            bool result = false;
            foreach (CharacterInterval item in set.IntervalsList)
            {
                result |= this.Remove(item);
            }
            return result;
        }

        /// <summary>
        /// Removes the specified interval from the first interval of the character set that it overlaps.
        /// </summary>
        /// <param name="interval">The interval to be removed.</param>
        [SuppressMessage("Microsoft.Naming", "CA1725:ParameterNamesShouldMatchBaseDeclaration", MessageId = "0#")]
        public bool Remove(CharacterInterval interval)
        {

            if (interval == null)
                throw new ArgumentNullException("Interval is null.");

            for (int index = 0; index < this.IntervalsList.Count; index++)
            {
                CharacterInterval interval1 = this.GetInterval(index);

                // Look for an exact match
                if (interval1.Equals(interval))
                {
                    this.IntervalsList.RemoveAt(index);
                    this.hash = null;
                    return true;
                }

                // Chop the existing interval if it overlaps
                if (!interval1.Overlaps(interval))
                    continue;

                // The remainders are re-added through Add, which puts them back in order.
                this.hash = null;
                this.IntervalsList.RemoveAt(index);

                // Keep the parts outside of the removed interval
                if (interval1.Start < interval.Start)
                    this.Add(new CharacterInterval(interval1.Start, (char)(interval.Start - 1)));
                if (interval1.End > interval.End)
                    this.Add(new CharacterInterval((char)(interval.End + 1), interval1.End));
                return true;
            }

            return false;

        }

        /// <summary>
        /// Returns the interval at the specified index.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1725:ParameterNamesShouldMatchBaseDeclaration", MessageId = "0#")]
        [SuppressMessage("Microsoft.Usage", "CA2201:DoNotRaiseReservedExceptionTypes")]
        public CharacterInterval GetInterval(int index)
        {
            // Reads the backing field without the lazy creation in IntervalsList.
            return this.intervals[index];
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>A string that represents the current object.</returns>
        public override string ToString()
        {
            // -1 means no marker and no cut.
            return this.ToFormattedString(-1);
        }

        /// <summary>
        /// Returns a string that represents the current object, marked and cut off at the specified interval.
        /// </summary>
        /// <returns>A string that represents the current object.</returns>
        public string ToFormattedString(int currentInterval)
        {
            StringBuilder result = new StringBuilder("[");
            foreach (CharacterInterval interval in this.IntervalsList)
            {
                // For any other value, the intervals before that index are written and then "{"
                // ends the list. For example, [a-c][x] with 1 gives "[a-c{]".
                if (-1 != currentInterval)
                {
                    if (currentInterval-- == 0)
                    {
                        result.Append("{");
                        break;
                    }
                }
                result.Append(interval.ToString());
            }
            result.Append("]");
            return result.ToString();
        }

    }

}
