#region Using Directives

using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

#endregion

namespace QuaneniaSoftware.Internal
{
	/// <summary>
	/// Represents an interval of characters.
	/// </summary>
  internal class CharacterInterval {

		/// <summary>
		/// Computed once, which is valid because Start and End are only set in the constructor.
		/// </summary>
		private int hshCode;
		private char chE, chS;

		/// <summary>
		/// Initializes a new instance of <see cref="CharacterInterval"/>.
		/// </summary>
		/// <param name="ch">The character in the interval.</param>
    [SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "ch")]
    public CharacterInterval(char ch)
      : this(ch, ch) {
    }

		/// <summary>
		/// Initializes a new instance of <see cref="CharacterInterval"/>.
		/// </summary>
		/// <param name="start">The start of the interval.</param>
		/// <param name="end">The end of the interval.</param>
    public CharacterInterval(char start,char end) {
      // Callers keep start <= end. Otherwise Count is zero or negative and ContainsChar never
      // matches.
      this.Start=start;
      this.End=end;
      // For example, 'a' ^ 'c' = 97 ^ 99 = 2. A single character always gives 0.
      this.hshCode=this.Start^this.End;
    }

		/// <summary>
		/// Indicates if the interval contains the specified character.
		/// </summary>
		/// <param name="ch">The character to test.</param>
		/// <returns><c>true</c> if the character is in the interval; otherwise, <c>false</c>.</returns>
    [SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "ch")]
    public bool ContainsChar(char ch) {
      return ((this.Start<=ch)&&(ch<=this.End));
    }

		/// <summary>
		/// Indicates if the interval contains the specified interval.
		/// </summary>
		/// <param name="interval">The interval to test.</param>
		/// <returns><c>true</c> if the specified interval is in this interval; otherwise, <c>false</c>.</returns>
    public bool Contains(CharacterInterval interval) {
      // True only if both ends lie within this interval's bounds, inclusive.
      return ((this.Start<=interval.Start)&&(interval.End<=this.End));
    }

    /// <summary>
    /// Gets the number of characters in this interval.
    /// </summary>
    public int Count {
      get {
        return (this.End-this.Start)+1;
      }
    }

		/// <summary>
		/// Gets the end of the interval.
		/// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "char")]
    public char End {
      get { return this.chE; }
      private set { this.chE=value; }
    }

    /// <summary>
    /// Determines whether the specified object is equal to the current object.
    /// </summary>
    /// <param name="obj">The object to compare with the current object.</param>
    /// <returns><c>true</c> if the specified object is equal to the current object; otherwise, <c>false</c>.</returns>
    public override bool Equals(object obj) {
      CharacterInterval interval=obj as CharacterInterval;
      if (interval==null) return false;
      return (
        (this.Start==interval.Start)&&
        (this.End==interval.End)
        );
    }

    /// <summary>
    /// Serves as a hash function for a particular type.
    /// </summary>
    /// <returns>A hash code for the current <see cref="T:System.Object"/>.</returns>
    public override int GetHashCode() {
      return this.hshCode;
    }

		/// <summary>
		/// Indicates if the interval overlaps with another interval.
		/// </summary>
		/// <param name="interval">The interval to check for overlaps.</param>
		/// <returns><c>true</c> if the two intervals overlap; otherwise, <c>false</c>.</returns>
    public bool Overlaps(CharacterInterval interval) {
      // Bounds are inclusive, so a-c and d-f do not overlap even though Add merges them.
      return ((this.End>=interval.Start)&&(interval.End>=this.Start));
    }

		/// <summary>
		/// Intersects the interval with another interval.
		/// </summary>
		/// <param name="interval">The interval to intersect with.</param>
		/// <returns>The intersected version of the interval or <c>null</c> if they don't intersect.</returns>
    public CharacterInterval Intersect(CharacterInterval interval) {
      if (this.End<interval.Start) return null;
      if (interval.End<this.Start) return null;
      // Math.Max and Math.Min take the int overloads here, so the results are cast back to char.
      return new CharacterInterval((char)Math.Max(this.Start,interval.Start),(char)Math.Min(this.End,interval.End));
    }

    /// <summary>
    /// Gets the start of the character interval.
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "char")]
    public char Start {
      get { return this.chS; }
      private set { this.chS=value; }
    }

    /// <summary>
    /// Returns a string that represents the current object.
    /// </summary>
    /// <returns>A string that represents the current object.</returns>
    public override string ToString() {

      char chS=this.Start;
      char chE=this.End;

      if (chS==chE) {
        if ((RegexParser.IsSpecialChar(chS))||(chS=='-'))
          return String.Format(CultureInfo.InvariantCulture,"{0}",chS);
        if ((chS>=21)&&(chS<=126))
          return chS.ToString();
        // Characters outside the range tested above are written as "#" and their decimal code; for
        // example, a tab gives "#9".
        return String.Format(CultureInfo.InvariantCulture,"#{0}",(int)chS);
      }

      string result;

      if ((RegexParser.IsSpecialChar(chS))||(chS=='-'))
        result=String.Format(CultureInfo.InvariantCulture,"{0}",chS);
      else if ((chS>=21)&&(chS<=126))
        result=chS.ToString();
      else
        result=String.Format(CultureInfo.InvariantCulture,"#{0}",(int)chS);

      result+="-";

      if ((RegexParser.IsSpecialChar(chE))||(chE=='-'))
        result+=String.Format(CultureInfo.InvariantCulture,"{0}",chE);
      else if ((chE>=21)&&(chE<=126))
        result+=chE.ToString();
      else
        result+=String.Format(CultureInfo.InvariantCulture,"#{0}",(int)chE);

      return result;

    }

  }
}
