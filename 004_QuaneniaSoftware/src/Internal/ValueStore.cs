/*
 * Keeps objects keyed by format name in an in-memory dictionary behind a data-object style API,
 * and converts nullable WPF Size and Thickness values to and from delimited text. ValueStore's
 * ContainsDataFormat, GetData and SetData forward to HasKey, GetValue and SetValue. A static
 * Current slot holds one shared instance, which callers read through GetCurrent or test with
 * HasNoCurrent. Both converters follow one scheme: parsing fills a resource pattern with the
 * number delimiter and reads numbered regex groups, and formatting joins components with that
 * delimiter plus a resource suffix. Combining merges only the editable components of a new value
 * into an old one.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using QuaneniaSoftware.Windows.Controls.Editors;

namespace QuaneniaSoftware.Internal
{
    internal class ValueStore : ClipboardDataObject
    {
        /// <summary>
        /// Created by the constructor and changed only by SetValue; the default string comparer is
        /// ordinal, so format names are case-sensitive.
        /// </summary>
        private Dictionary<string, object> values;

        /// <summary>
        /// One slot shared across the process and read by HasNoCurrent and GetCurrent, with no
        /// locking around it.
        /// </summary>
        internal static ValueStore Current;

        /// <summary>
        /// A null result means the format is absent, because SetValue never stores null.
        /// </summary>
        public object GetValue(string format)
        {
            if (!values.ContainsKey(format))
            {
                return null;
            }

            return values[format];
        }
        public bool HasKey(string format)
        {
            return values.ContainsKey(format);
        }
        /// <summary>
        /// A null data value removes the entry, or does nothing if the format is absent, instead of
        /// storing null. A non-null value goes through Dictionary.Add, which throws
        /// ArgumentException when the format is already present, so replacing a value needs a null
        /// call first.
        /// </summary>
        public void SetValue(string format, object data, bool autoConvert)
        {
            if (data == null)
            {
                if (HasKey(format))
                {
                    values.Remove(format);
                }
            }
            else
            {
                values.Add(format, data);
            }
        }
        public IDataObject GetDataObject()
        {
            return null;
        }
        /// <summary>
        /// These data-object style entry points add no logic of their own and only forward to the
        /// dictionary methods above.
        /// </summary>
        public bool ContainsDataFormat(string format)
        {
            return HasKey(format);
        }
        public object GetData(string format)
        {
            return GetValue(format);
        }
        public void SetData(string format, object data, bool autoConvert)
        {
            SetValue(format, data, autoConvert);
        }
        public ValueStore()
        {
            values = new Dictionary<string, object>();
        }
        internal static bool HasNoCurrent()
        {
            return Current == null;
        }
        internal static ValueStore GetCurrent()
        {
            return Current;
        }
    }
    internal static class SizeConverter
    {
        /// <summary>
        /// Null or empty text and text that doesn't match both yield null, so callers can't tell an
        /// empty field from malformed input.
        /// </summary>
        public static Size? ParseSize(string text, string format)
        {
            if (string.IsNullOrEmpty(text))
            {
                Size? result = null;
                return result;
            }
            // The pattern is filled in with the invariant culture so the delimiter goes into its
            // placeholder unchanged. Singleline lets '.' in the pattern also match newlines.
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(string.Format(CultureInfo.InvariantCulture, ResourceStrings.GetString(33648), NumberFormatHelper.Delimiter), System.Text.RegularExpressions.RegexOptions.Singleline);
            System.Text.RegularExpressions.Match match = regex.Match(text);
            if (match.Success)
            {
                Size? result = null;
                // Group 1 becomes the width and group 2 the height, each parsed with the caller's
                // number format.
                double width = NumberFormatHelper.ParseNullableDouble(match.Groups[1].Value, format).Value;
                double height = NumberFormatHelper.ParseNullableDouble(match.Groups[2].Value, format).Value;
                result = new Size(width, height);
                return result;
            }
            return null;
        }
        /// <summary>
        /// Width comes first and height second, matching the group order ParseSize reads; a null
        /// value gives null rather than an empty string.
        /// </summary>
        public static string FormatSize(Size? value, string format)
        {
            if (!value.HasValue)
            {
                return null;
            }
            string separator = NumberFormatHelper.Delimiter.ToString() + ResourceStrings.GetString(29496);
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append(NumberFormatHelper.FormatNullableDouble(value.Value.Width, format));
            builder.Append(separator);
            builder.Append(NumberFormatHelper.FormatNullableDouble(value.Value.Height, format));
            return builder.ToString();
        }
        /// <summary>
        /// When editableParts is All, or newValue is null, newValue is returned unchanged.
        /// Otherwise each part flagged in editableParts comes from newValue and every other part
        /// comes from oldValue, or 0 when oldValue is null. For example, Width with old (10, 20)
        /// and new (30, 40) gives (30, 20); with a null old value it gives (30, 0).
        /// </summary>
        public static Size? CombineSize(SizeEditableParts editableParts, Size? oldValue, Size? newValue)
        {
            if (SizeEditableParts.All == editableParts || newValue == null)
            {
                return newValue;
            }
            double width = oldValue != null ? oldValue.Value.Width : 0;
            if ((SizeEditableParts.Width & editableParts) != SizeEditableParts.None)
            {
                width = newValue.Value.Width;
            }
            double height = oldValue != null ? oldValue.Value.Height : 0;
            if ((SizeEditableParts.Height & editableParts) != SizeEditableParts.None)
            {
                height = newValue.Value.Height;
            }
            Size? result = null;
            result = new Size(width, height);
            return result;
        }
    }
    internal static class ThicknessConverter
    {
        /// <summary>
        /// Uses the same scheme as ParseSize with its own resource pattern; groups 1 to 4 map to
        /// left, top, right and bottom, the order FormatThickness writes.
        /// </summary>
        public static Thickness? ParseThickness(string text, string format)
        {
            if (string.IsNullOrEmpty(text))
            {
                Thickness? result = null;
                return result;
            }
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(string.Format(CultureInfo.InvariantCulture, ResourceStrings.GetString(29424), NumberFormatHelper.Delimiter), System.Text.RegularExpressions.RegexOptions.Singleline);
            System.Text.RegularExpressions.Match match = regex.Match(text);
            if (match.Success)
            {
                Thickness? result = null;
                double left = NumberFormatHelper.ParseNullableDouble(match.Groups[1].Value, format).Value;
                double top = NumberFormatHelper.ParseNullableDouble(match.Groups[2].Value, format).Value;
                double right = NumberFormatHelper.ParseNullableDouble(match.Groups[3].Value, format).Value;
                double bottom = NumberFormatHelper.ParseNullableDouble(match.Groups[4].Value, format).Value;
                result = new Thickness(left, top, right, bottom);
                return result;
            }
            return null;
        }
        public static string FormatThickness(Thickness? value, string format)
        {
            if (!value.HasValue)
            {
                return null;
            }
            // This is the same separator FormatSize builds, so Size and Thickness text share one
            // delimiter convention.
            string separator = NumberFormatHelper.Delimiter.ToString() + ResourceStrings.GetString(29496);
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append(NumberFormatHelper.FormatNullableDouble(value.Value.Left, format));
            builder.Append(separator);
            builder.Append(NumberFormatHelper.FormatNullableDouble(value.Value.Top, format));
            builder.Append(separator);
            builder.Append(NumberFormatHelper.FormatNullableDouble(value.Value.Right, format));
            builder.Append(separator);
            builder.Append(NumberFormatHelper.FormatNullableDouble(value.Value.Bottom, format));
            return builder.ToString();
        }
        /// <summary>
        /// Applies the CombineSize rule to four sides. With Left | Top, old (1, 2, 3, 4) and new
        /// (5, 6, 7, 8), the result is (5, 6, 3, 4); with a null old value, the unedited sides
        /// become 0.
        /// </summary>
        public static Thickness? CombineThickness(ThicknessEditableParts editableParts, Thickness? oldValue, Thickness? newValue)
        {
            if (ThicknessEditableParts.All == editableParts || newValue == null)
            {
                return newValue;
            }
            double left = oldValue != null ? oldValue.Value.Left : 0;
            if ((ThicknessEditableParts.Left & editableParts) != ThicknessEditableParts.None)
            {
                left = newValue.Value.Left;
            }
            double top = oldValue != null ? oldValue.Value.Top : 0;
            if ((ThicknessEditableParts.Top & editableParts) != ThicknessEditableParts.None)
            {
                top = newValue.Value.Top;
            }
            double right = oldValue != null ? oldValue.Value.Right : 0;
            if ((ThicknessEditableParts.Right & editableParts) != ThicknessEditableParts.None)
            {
                right = newValue.Value.Right;
            }
            double bottom = oldValue != null ? oldValue.Value.Bottom : 0;
            if ((ThicknessEditableParts.Bottom & editableParts) != ThicknessEditableParts.None)
            {
                bottom = newValue.Value.Bottom;
            }
            Thickness? result = null;
            result = new Thickness(left, top, right, bottom);
            return result;
        }
    }
}
