/*
 * Turns a regular-expression pattern string into a tree of RegexNode objects by recursive descent
 * over one shared cursor, and turns plain text or wildcard strings into pattern syntax. Parse
 * stores the pattern, the case flag and a zero position in fields. ParseExpression then reads
 * characters through ReadChar, which decodes escapes, and hands '[', '{' and '(' to
 * ParseCharacterClass, ParseMacroReference and a nested ParseExpression; all of these advance the
 * same position. Every atom passes through Concatenate, which first lets ParseQuantifier consume a
 * trailing *, +, ? or {m,n}, so a quantifier binds to the last atom only. Malformed input raises
 * InvalidRegexPatternException. The namespace also holds IdCounter, which hands out increasing
 * integers from zero, and IntCollection, a VersionedSet of ints built from an initial list.
 */
namespace QuaneniaSoftware.Internal
{
    using QuaneniaSoftware.Windows.Controls.Editors.Primitives.RegularExpressions;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Text;
    /// <summary>
    /// Keeps the pattern and cursor in fields between the private helpers, so one instance parses
    /// one pattern at a time, and each Parse call starts over.
    /// </summary>
    internal class RegexParser
    {
        /// <summary>
        /// When set, cased letters become sets holding both cases, in CreateCharacterNode and
        /// ParseCharacterClass, using the current culture.
        /// </summary>
        private bool caseInsensitive;
        private string pattern;
        /// <summary>
        /// Index of the next unread character; IsAtEnd, PeekChar, NextChar, PeekString and Advance
        /// all work from it.
        /// </summary>
        private int position;

        /// <summary>
        /// Joins the node built so far with a new atom after ParseQuantifier has had a chance to
        /// wrap the atom. "ab*" gives Concatenation(a, Repeat(b, 0, int.MaxValue)), and "abc"
        /// builds the left-leaning Concatenation(Concatenation(a, b), c). A null on either side
        /// returns the other unchanged, which is how the first atom of an expression starts the
        /// chain.
        /// </summary>
        private RegexNode Concatenate(RegexNode e, RegexNode o)
        {
            o = this.ParseQuantifier(o);
            if (e == null)
            {
                return o;
            }
            if (o == null)
            {
                return e;
            }
            RegexNode node = new RegexNode(RegexNodeKind.Concatenation);
            node.GetChildren().Add(e);
            node.GetChildren().Add(o);
            return node;
        }

        /// <summary>
        /// Characters that char.IsNumber accepts are parsed as their own value. Otherwise the
        /// upper-cased character must appear in a resource string, and it maps to 10 plus its
        /// distance from 'A', so 'b' gives 11. Anything else throws InvalidRegexPatternException.
        /// </summary>
        private static byte GetHexDigitValue(char e)
        {
            if (char.IsNumber(e))
            {
                return byte.Parse(e.ToString(), CultureInfo.InvariantCulture);
            }
            if (ResourceStrings.oHi(36282).IndexOf(e.ToString().ToUpper(CultureInfo.InvariantCulture), StringComparison.Ordinal) != -1)
            {
                return (byte) (10 + (e.ToString().ToUpper(CultureInfo.InvariantCulture)[0] - 'A'));
            }
            throw new InvalidRegexPatternException(ResourceStrings.oHi(36298));
        }

        /// <summary>
        /// Consumes one logical character. A plain character comes back as it is with escaped
        /// false, and a backslash sequence comes back decoded with escaped true, so callers can
        /// tell "\]" from a closing ']'. A backslash as the last character of the pattern throws.
        /// </summary>
        private void ReadChar(out char ch, out bool escaped)
        {
            ch = this.NextChar();
            if (ch == '\\')
            {
                if (this.IsAtEnd())
                {
                    throw new InvalidRegexPatternException(ResourceStrings.oHi(36298));
                }
                escaped = true;
                // Peeks rather than reads, so that the octal attempt below still sees this
                // character as the first of three.
                ch = this.PeekChar();
                switch (ch)
                {
                    case 'a':
                        ch = Convert.ToChar(7);
                        this.NextChar();
                        return;

                    case 'e':
                        ch = Convert.ToChar(0x1b);
                        this.NextChar();
                        return;

                    case 'f':
                        ch = Convert.ToChar(12);
                        this.NextChar();
                        return;

                    case 'n':
                        ch = Convert.ToChar(10);
                        this.NextChar();
                        return;

                    case 'r':
                        ch = Convert.ToChar(13);
                        this.NextChar();
                        return;

                    case 't':
                        ch = Convert.ToChar(9);
                        this.NextChar();
                        return;

                    case 'u':
                    {
                        int num = 0;
                        this.NextChar();
                        for (int i = 0; i < 4; i++)
                        {
                            ch = this.NextChar();
                            byte digit = GetHexDigitValue(ch);
                            num |= digit << (3 - i) * 4;
                        }
                        ch = Convert.ToChar(num);
                        return;
                    }
                    case 'v':
                        ch = Convert.ToChar(11);
                        this.NextChar();
                        return;

                    case 'x':
                    {
                        int index = 0;
                        this.NextChar();
                        for (int i = 0; i < 2; i++)
                        {
                            ch = this.NextChar();
                            byte digit = GetHexDigitValue(ch);
                            // Two hex digits, high nibble first: "\x41" gives 4<<4 | 1 = 0x41.
                            index |= digit << (1 - i) * 4;
                        }
                        ch = Convert.ToChar(index);
                        return;
                    }
                }
                // Any other escape is tried as exactly three octal-style characters; when fewer
                // than three remain, the attempt is skipped.
                string str = this.PeekString(3);
                if (str.Length == 3)
                {
                    int value = ParseOctal(str);
                    if (value != -1)
                    {
                        ch = Convert.ToChar(value);
                        this.Advance(3);
                        return;
                    }
                }
                // Otherwise the escaped character stands for itself: "\." yields '.' with escaped
                // true, which ParseExpression turns into a literal rather than any-character.
                ch = this.NextChar();
            }
            else
            {
                escaped = false;
            }
        }

        private bool IsAtEnd() => 
            (this.position >= this.pattern.Length);

        /// <summary>
        /// Returns -1 as soon as a character is missing from the resource string of accepted
        /// characters. Otherwise it builds the value three bits per character, first character
        /// highest, so "101" gives 1&lt;&lt;6 | 0&lt;&lt;3 | 1 = 65 when all three characters pass
        /// the check.
        /// </summary>
        private static int ParseOctal(string e)
        {
            int num = 0;
            for (int index = 0; index < e.Length; index++)
            {
                if (ResourceStrings.oHi(36382).IndexOf(e[index]) == -1)
                {
                    return -1;
                }
                num |= GetHexDigitValue(e[index]) << (((e.Length - 1) - index) * 3);
            }
            return num;
        }

        /// <summary>
        /// Resets all three fields before parsing, so a previous pattern's cursor never carries
        /// into the next call; parsing starts at index 0 with no enclosing group.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames", MessageId="pattern"), SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames", MessageId="caseInsensitive")]
        private RegexNode ParsePattern(string pattern, bool caseInsensitive)
        {
            this.pattern = pattern;
            this.caseInsensitive = caseInsensitive;
            this.position = 0;
            return this.ParseExpression(0, false);
        }

        private char PeekChar() => 
            this.pattern[this.position];

        /// <summary>
        /// Returns up to e characters from the cursor without moving it. Near the end the result is
        /// shorter: with two characters left and e = 3 it has two characters, which makes ReadChar
        /// skip the octal attempt.
        /// </summary>
        private string PeekString(int e)
        {
            string str = string.Empty;
            for (int index = 0; index < e; index++)
            {
                if ((this.position + index) >= this.pattern.Length)
                {
                    break;
                }
                str = str + this.pattern[this.position + index].ToString();
            }
            return str;
        }

        /// <summary>
        /// Returns the character at the cursor and then advances. The string indexer throws
        /// IndexOutOfRangeException past the end, so the parsing loops test IsAtEnd before calling
        /// this.
        /// </summary>
        private char NextChar() => 
            this.pattern[this.position++];

        /// <summary>
        /// Parses the body of a bracket expression after its '[' has been consumed, and returns a
        /// set node that is negated when the first character is '^'. Members go through ReadChar,
        /// so escapes are decoded and an escaped ']' is a member. The first unescaped ']' closes
        /// the class, so "[]" gives an empty set, and a pattern that ends before that ']' throws.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        private RegexNode ParseCharacterClass()
        {
            CharacterSet set = new CharacterSet();
            bool negative = false;
            if (this.IsAtEnd())
            {
                throw new InvalidRegexPatternException(ResourceStrings.oHi(36402));
            }
            if (this.PeekChar() == '^')
            {
                this.NextChar();
                negative = true;
            }
            while (!this.IsAtEnd())
            {
                char ch;
                bool flag;
                this.ReadChar(out ch, out flag);
                if (!flag && (ch == ']'))
                {
                    return new RegexNode(set, negative);
                }
                // An escaped character listed in a resource string is handled as a class shortcut.
                // d, D, s, S, w and W merge their predefined sets, any other listed character adds
                // nothing, and the loop moves on without checking for a range.
                if (flag && (ResourceStrings.oHi(36512).IndexOf(ch) != -1))
                {
                    switch (ch)
                    {
                        case 'd':
                            set.AddSet(CharacterSet.Digits);
                            break;

                        case 'D':
                            set.AddSet(CharacterSet.NonDigits);
                            break;

                        case 's':
                            set.AddSet(CharacterSet.Whitespace);
                            break;

                        case 'S':
                            set.AddSet(CharacterSet.NonWhitespace);
                            break;

                        case 'w':
                            set.AddSet(CharacterSet.Word);
                            break;

                        case 'W':
                            set.AddSet(CharacterSet.NonWord);
                            break;
                    }
                    continue;
                }
                // A '-' after a member makes a range, and its upper end is read with escapes
                // decoded. A '-' right before the closing ']' is a plain member.
                if (!this.IsAtEnd() && (this.PeekChar() == '-') && (this.PeekString(2) != "-]"))
                {
                    this.NextChar();
                    char end;
                    this.ReadChar(out end, out flag);
                    set.Add(ch, end);
                    if (this.caseInsensitive)
                    {
                        for (char current = ch; (current <= end) && (current < '\uffff'); current = (char) (current + '\x0001'))
                        {
                            if (char.IsLower(current))
                            {
                                char upper = char.ToUpper(current, CultureInfo.CurrentCulture);
                                if (!set.Includes(upper))
                                {
                                    set.Add(upper);
                                }
                            }
                            else if (char.IsUpper(current))
                            {
                                char lower = char.ToLower(current, CultureInfo.CurrentCulture);
                                if (!set.Includes(lower))
                                {
                                    set.Add(lower);
                                }
                            }
                        }
                    }
                    continue;
                }
                // Under case-insensitive parsing a single letter adds both of its cases; otherwise
                // only the character itself is added.
                if (this.caseInsensitive && char.IsLetter(ch))
                {
                    set.Add(char.ToUpper(ch, CultureInfo.CurrentCulture));
                    set.Add(char.ToLower(ch, CultureInfo.CurrentCulture));
                }
                else
                {
                    set.Add(ch);
                }
            }
            throw new InvalidRegexPatternException(ResourceStrings.oHi(36402));
        }

        /// <summary>
        /// Builds the node for one literal. Under case-insensitive parsing a cased letter becomes a
        /// two-character set such as {'a', 'A'}. A character that is neither upper nor lower case,
        /// or any character under case-sensitive parsing, becomes a plain Character node.
        /// </summary>
        private RegexNode CreateCharacterNode(char e)
        {
            CharacterSet element = null;
            if (this.caseInsensitive)
            {
                if (char.IsLower(e))
                {
                    element = new CharacterSet(new char[] { e, char.ToUpper(e, CultureInfo.CurrentCulture) });
                }
                else if (char.IsUpper(e))
                {
                    element = new CharacterSet(new char[] { e, char.ToLower(e, CultureInfo.CurrentCulture) });
                }
            }
            if (element == null)
            {
                return new RegexNode(RegexNodeKind.Character, e);
            }
            return new RegexNode(element, false);
        }

        /// <summary>
        /// Collects the name after a '{' up to the next unescaped '}', decoding escapes so that
        /// "\}" can be part of the name. "{}" gives an empty name, and a missing '}' throws.
        /// </summary>
        private RegexNode ParseMacroReference()
        {
            string str = string.Empty;
            while (!this.IsAtEnd())
            {
                char ch;
                bool flag;
                this.ReadChar(out ch, out flag);
                if (!flag && (ch == '}'))
                {
                    return new RegexNode(RegexNodeKind.MacroReference, str);
                }
                str = str + ch.ToString();
            }
            throw new InvalidRegexPatternException(ResourceStrings.oHi(36528));
        }

        /// <summary>
        /// Parses from startIndex until the pattern ends or an unescaped ')' closes the current
        /// group, and returns null for an empty sequence. A '(' recurses here at the current
        /// position; the nested call returns just after its ')', and because position is shared,
        /// the outer loop resumes from there. With isComplete true the loop runs one iteration;
        /// every call shown passes false.
        /// </summary>
        private RegexNode ParseExpression(int startIndex, bool isComplete)
        {
            RegexNode node = null;
            this.position = startIndex;
            bool done = isComplete;
            do
            {
                if (this.IsAtEnd())
                {
                    break;
                }
                char ch;
                bool flag;
                this.ReadChar(out ch, out flag);
                // Escaped shortcut letters become class nodes. Every other escaped character,
                // including decoded control, hex and octal values, is a literal, so "\(" matches a
                // parenthesis.
                if (flag)
                {
                    switch (ch)
                    {
                        case 'd':
                            node = this.Concatenate(node, new RegexNode(RegexNodeKind.Digit));
                            continue;

                        case 's':
                            node = this.Concatenate(node, new RegexNode(RegexNodeKind.Whitespace));
                            continue;

                        case 'w':
                            node = this.Concatenate(node, new RegexNode(RegexNodeKind.Word));
                            continue;

                        case 'D':
                            node = this.Concatenate(node, new RegexNode(RegexNodeKind.NonDigit));
                            continue;

                        case 'S':
                            node = this.Concatenate(node, new RegexNode(RegexNodeKind.NonWhitespace));
                            continue;

                        case 'W':
                            node = this.Concatenate(node, new RegexNode(RegexNodeKind.NonWord));
                            continue;

                        default:
                            node = this.Concatenate(node, this.CreateCharacterNode(ch));
                            continue;
                    }
                }
                switch (ch)
                {
                    case '.':
                        node = this.Concatenate(node, new RegexNode(RegexNodeKind.AnyCharacterExcept, '\n'));
                        break;

                    case '[':
                        node = this.Concatenate(node, this.ParseCharacterClass());
                        break;

                    case '{':
                        // A '{' directly after an atom has already been taken as a repeat count by
                        // ParseQuantifier, so one that reaches here opens a macro name, as at the
                        // start of a group or after a quantifier.
                        node = this.Concatenate(node, this.ParseMacroReference());
                        break;

                    case '(':
                        node = this.Concatenate(node, this.ParseExpression(this.position, false));
                        break;

                    case ')':
                        // Ends this call with the ')' consumed, handing the group built so far
                        // back to the '(' case that started it.
                        done = true;
                        break;

                    // Unescaped line breaks are rejected; an escaped one reaches the literal path
                    // above.
                    case '\n':
                    case '\r':
                        throw new InvalidRegexPatternException(ResourceStrings.oHi(36638));

                    // The left side is everything parsed so far in this group, and the right side
                    // is the rest of the group, parsed up to its ')'. "ab|cd|ef" therefore nests
                    // as Alternation(ab, Alternation(cd, ef)), and an empty left side such as "|a"
                    // throws.
                    case '|':
                    {
                        if (node == null)
                        {
                            throw new InvalidRegexPatternException(ResourceStrings.oHi(36754));
                        }
                        RegexNode item = new RegexNode(RegexNodeKind.Alternation);
                        item.GetChildren().Add(node);
                        item.GetChildren().Add(this.ParseExpression(this.position, false));
                        return item;
                    }
                    default:
                        node = this.Concatenate(node, this.CreateCharacterNode(ch));
                        break;
                }
            }
            while (!done);
            return node;
        }

        /// <summary>
        /// Looks at the character after an atom. For '*', '+', '?' or '{' it consumes that
        /// character and wraps the atom with Repeat; any other character is left for
        /// ParseExpression. Only one quantifier is applied, so in "a**" the second '*' is read by
        /// ParseExpression as a literal.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        private RegexNode ParseQuantifier(RegexNode e)
        {
            if (e == null)
            {
                return null;
            }
            if (this.IsAtEnd())
            {
                return e;
            }
            char ch = this.PeekChar();
            switch (ch)
            {
                case '*':
                case '+':
                case '?':
                case '{':
                    this.NextChar();
                    break;

                default:
                    return e;
            }
            switch (ch)
            {
                case '+':
                    // 0x7fffffff is int.MaxValue, the open upper bound that "{n,}" also uses.
                    e = e.Repeat(1, 0x7fffffff);
                    break;

                case '*':
                    e = e.Repeat(0, 0x7fffffff);
                    break;

                case '?':
                    e = e.Repeat(0, 1);
                    break;

                // "{3}" repeats exactly 3 times, "{3,}" from 3 to int.MaxValue, and "{3,5}" from 3
                // to 5. An empty minimum such as "{,5}" is rejected, as is any character other
                // than a digit, ',' or '}', and so is a pattern that ends before the '}'.
                case '{':
                {
                    string str = string.Empty;
                    string str2 = string.Empty;
                    bool flag = false;
                    bool flag2 = false;
                    while (!flag2)
                    {
                        if (this.IsAtEnd())
                        {
                            throw new InvalidRegexPatternException(ResourceStrings.oHi(36528));
                        }
                        ch = this.NextChar();
                        if (ch == '}')
                        {
                            if (str.Length == 0)
                            {
                                throw new InvalidRegexPatternException(ResourceStrings.oHi(36824));
                            }
                            if (str2.Length == 0)
                            {
                                if (flag)
                                {
                                    // A count larger than int.MaxValue makes int.Parse throw
                                    // OverflowException instead of InvalidRegexPatternException.
                                    e = e.Repeat(int.Parse(str, CultureInfo.InvariantCulture), int.MaxValue);
                                }
                                else
                                {
                                    e = e.Repeat(int.Parse(str, CultureInfo.InvariantCulture), int.Parse(str, CultureInfo.InvariantCulture));
                                }
                            }
                            else
                            {
                                e = e.Repeat(int.Parse(str, CultureInfo.InvariantCulture), int.Parse(str2, CultureInfo.InvariantCulture));
                            }
                            flag2 = true;
                            continue;
                        }
                        // A second ',' only keeps the flag set, so its digits join the maximum:
                        // "{3,5,7}" repeats 3 to 57 times.
                        if (ch == ',')
                        {
                            flag = true;
                            continue;
                        }
                        if ((ch >= '0') && (ch <= '9'))
                        {
                            if (flag)
                            {
                                str2 = str2 + ch.ToString();
                            }
                            else
                            {
                                str = str + ch.ToString();
                            }
                            continue;
                        }
                        throw new InvalidRegexPatternException(ResourceStrings.oHi(36948) + ch.ToString() + ResourceStrings.oHi(36996));
                    }
                    break;
                }
            }
            return e;
        }

        /// <summary>
        /// Moves the cursor forward but never past the pattern's length, so IsAtEnd stays accurate
        /// after a skip.
        /// </summary>
        private void Advance(int e)
        {
            this.position = Math.Min(this.pattern.Length, this.position + e);
        }

        /// <summary>
        /// Puts a backslash before every character that IsSpecialChar reports, so "a.b*" becomes
        /// "a\.b\*" and parses back as literals. Null and empty input come back unchanged.
        /// </summary>
        public static string EscapeRegex(string e)
        {
            if (string.IsNullOrEmpty(e))
            {
                return e;
            }
            StringBuilder item = new StringBuilder();
            string str = e;
            for (int index = 0; index < str.Length; index++)
            {
                char ch = str[index];
                if (IsSpecialChar(ch))
                {
                    item.Append('\\');
                }
                item.Append(ch);
            }
            return item.ToString();
        }

        /// <summary>
        /// EscapeRegex and WildcardToPattern escape the thirteen characters listed here. ']', '}'
        /// and '-' are not listed, and ParseExpression reads them unescaped as literals.
        /// </summary>
        public static bool IsSpecialChar(char e)
        {
            switch (e)
            {
                case '"':
                case '$':
                case '(':
                case ')':
                case '*':
                case '+':
                case '.':
                case '?':
                case '[':
                case '\\':
                case '^':
                case '{':
                case '|':
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Overwrites the parser's fields, so calls on one instance must not overlap.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames", MessageId="pattern"), SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames", MessageId="caseInsensitive")]
        public RegexNode Parse(string pattern, bool caseInsensitive) => 
            this.ParsePattern(pattern, caseInsensitive);

        /// <summary>
        /// Translates a wildcard string one character at a time. Tab, newline and space, '?', '#'
        /// and '*' each append a resource-string fragment, and a bracket group becomes a character
        /// set. Other special characters get a resource-string prefix, and everything else is
        /// copied. Null returns an empty string.
        /// </summary>
        public static string WildcardToPattern(string e)
        {
            if (e == null)
            {
                return string.Empty;
            }
            StringBuilder builder = new StringBuilder();
            for (int index = 0; index < e.Length; index++)
            {
                char ch = e[index];
                switch (ch)
                {
                    case '\t':
                    case '\n':
                    case ' ':
                        builder.Append(ResourceStrings.oHi(37074));
                        break;

                    case '?':
                        builder.Append(ResourceStrings.oHi(1258));
                        break;

                    case '#':
                        builder.Append(ResourceStrings.oHi(37082));
                        break;

                    case '*':
                        builder.Append(ResourceStrings.oHi(37090));
                        break;

                    case '[':
                    {
                        // Skips the '['; when the next character is '!', it skips that too and
                        // marks the set for inversion.
                        int num3 = index + 1;
                        index = num3;
                        bool flag = (num3 < e.Length) && (e[index] == '!');
                        if (flag)
                        {
                            index++;
                        }
                        CharacterSet set = new CharacterSet();
                        // Every character up to the next ']' is a single member, with no ranges or
                        // escapes. The loop leaves index on the ']', which the for loop then steps
                        // over; an unclosed '[' takes the rest of the input, so "[!ab]" gives the
                        // inverted set of 'a' and 'b'.
                        while (index < e.Length)
                        {
                            if (e[index] == ']')
                            {
                                break;
                            }
                            set.Add(e[index++]);
                        }
                        if (flag)
                        {
                            set.Invert();
                        }
                        builder.Append(set.ToString());
                        break;
                    }
                    default:
                        if (IsSpecialChar(ch))
                        {
                            builder.Append(ResourceStrings.oHi(37098) + ch.ToString());
                        }
                        else
                        {
                            builder.Append(ch);
                        }
                        break;
                }
            }
            return builder.ToString();
        }
    }
}

namespace QuaneniaSoftware.Internal
{
    /// <summary>
    /// Hands out consecutive integers starting at 0: the first NextId call returns 0 and the next
    /// returns 1.
    /// </summary>
    internal class IdCounter
    {
        private int nextId;

        public int NextId()
        {
            int num2 = this.nextId;
            this.nextId = num2 + 1;
            return num2;
        }
    }
}

namespace QuaneniaSoftware.Internal
{
    using System;

    /// <summary>
    /// A VersionedSet of ints whose constructor forwards any initial values to the base class; new
    /// IntCollection(1, 2) passes {1, 2}, and no arguments pass an empty array.
    /// </summary>
    internal class IntCollection : VersionedSet<int>
    {
        public IntCollection(params int[] initialValues) : base(initialValues)
        {
        }
    }
}
