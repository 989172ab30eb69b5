/*
 * Tests the static formatters of the editors: NumberFormatter for int, NumericFormatter for long,
 * NumberFormatHelper for double and GuidFormatter for Guid. Each test pairs formatting and parsing
 * of nullable values with the parser of format specifiers, which returns a mask and a notation
 * kind, and with spin steps bounded by a minimum and a maximum. Expected strings such as "1,234"
 * and "25 %" depend on the culture, which the constructor fixes.
 */
using System;
using System.Globalization;
using QuaneniaSoftware.Internal;
using QuaneniaSoftware.Windows.Controls.Editors;
using Xunit;

namespace Editors.Tests {

	public class NumberFormattingTests {

		/// <summary>
		/// xUnit builds a new instance for each test, so every test starts in the invariant
		/// culture, even after one test switches to a modified en-US.
		/// </summary>
		public NumberFormattingTests() {
			CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		}

		[Fact]
		public void Int32StandardHexAndPercent() {
			Assert.Equal("1,234", NumberFormatter.FormatNullableInt(1234, "N0"));
			Assert.Equal("FF", NumberFormatter.FormatNullableInt(255, "X"));
			// Integer percent formatting does not multiply by 100: 25 becomes "25 %", while the
			// double 0.125 becomes "12.5 %".
			Assert.Equal("25 %", NumberFormatter.FormatNullableInt(25, "P0"));
			Assert.Null(NumberFormatter.FormatNullableInt(null, "D"));
			Assert.Equal(255, NumberFormatter.ParseNullableInt("ff", "X"));
			Assert.Equal(25, NumberFormatter.ParseNullableInt("25 %", "P0"));
			// Fractional input is rounded: -12.5 gives -13. An exponent beyond the range clamps to
			// int.MaxValue, and empty text gives null.
			Assert.Equal(-13, NumberFormatter.ParseNullableInt("-12.5", "D"));
			Assert.Equal(int.MaxValue, NumberFormatter.ParseNullableInt("1e12", "D"));
			Assert.Null(NumberFormatter.ParseNullableInt("", "D"));
			// Arabic-Indic digits are mapped to ASCII digits before parsing.
			Assert.Equal("42", NumberFormatter.NormalizeDigits("\u0664\u0662"));
		}

		[Fact]
		public void Int32FormatSpecifiers() {
			Assert.True(NumberFormatter.IsStandardFormat("N2"));
			// A two-digit precision and an unknown letter are both rejected.
			Assert.False(NumberFormatter.IsStandardFormat("N12"));
			Assert.False(NumberFormatter.IsStandardFormat("Q"));
			// The letter is read in either case. A specifier that is not standard, such as
			// "custom", falls back to the Default kind.
			NumberFormatter.ParseFormatSpecifier("x", false, out string format, out NumericFormatKind kind);
			Assert.Equal(NumericFormatKind.Hexadecimal, kind);
			NumberFormatter.ParseFormatSpecifier("p1", false, out format, out kind);
			Assert.Equal(NumericFormatKind.Percent, kind);
			NumberFormatter.ParseFormatSpecifier("custom", false, out format, out kind);
			Assert.Equal(NumericFormatKind.Default, kind);
		}

		[Fact]
		public void Int32NegativeCurrencyAndPercentMasksKeepTheNumber() {
			NumberFormatter.ParseFormatSpecifier("C", true, out string format, out NumericFormatKind kind);
			// With the second argument true, the mask ends with the precision: 2 for "C" (the
			// currency decimal digits of the invariant culture) and 1 from "P1".
			Assert.EndsWith(@",2\.", format);
			NumberFormatter.ParseFormatSpecifier("P1", true, out format, out kind);
			Assert.EndsWith(@",1\.", format);
		}

		[Fact]
		public void Int32NegativeScientificMaskIsBuilt() {
			NumberFormatter.ParseFormatSpecifier("E", true, out string format, out NumericFormatKind kind);
			// The scientific mask starts with the placeholder pair and then the default "E"
			// precision of 6.
			Assert.StartsWith("{1}{0}6", format);
		}

		[Fact]
		public void Int32SpinStopsOrWrapsAtBounds() {
			// From 8, a step of 5 would reach 13, so NoWrap clamps it to 10 and stays at 10 from
			// 10. Wrap jumps to 0 only when the value is already at the maximum.
			Assert.Equal(10, NumberFormatter.ComputeSpinUp(8, 0, 10, 5, SpinBehavior.NoWrap));
			Assert.Equal(10, NumberFormatter.ComputeSpinUp(10, 0, 10, 5, SpinBehavior.NoWrap));
			Assert.Equal(0, NumberFormatter.ComputeSpinUp(10, 0, 10, 5, SpinBehavior.Wrap));
			// 3 - 5 is clamped to 0, not wrapped, because 3 was not at the bound; from 0 the value
			// wraps to 10.
			Assert.Equal(0, NumberFormatter.ComputeSpinDown(3, 0, 10, 5, SpinBehavior.Wrap));
			Assert.Equal(10, NumberFormatter.ComputeSpinDown(0, 0, 10, 5, SpinBehavior.Wrap));
		}

		[Fact]
		public void Int64StandardHexAndPercent() {
			Assert.Equal("25 %", NumericFormatter.FormatLong(25, "P0"));
			Assert.Equal("1F", NumericFormatter.FormatLong(31, "X"));
			Assert.Equal(31, NumericFormatter.ParseLong("1F", "X"));
			Assert.Equal(50, NumericFormatter.ParseLong("50 %", "P0"));
			// Rounding matches the int path: -2.5 gives -3. "1e20" clamps to long.MaxValue, yet
			// "1e30" throws OverflowException.
			Assert.Equal(-3, NumericFormatter.ParseLong("-2.5", "D"));
			Assert.Equal(long.MaxValue, NumericFormatter.ParseLong("1e20", "D"));
			Assert.Throws<OverflowException>(() => NumericFormatter.ParseLong("1e30", "D"));
			Assert.Null(NumericFormatter.ParseLong(null, "D"));
			NumericFormatter.ResolveFormat("X4", false, out string display, out FormatStyle style);
			Assert.Equal(FormatStyle.Hexadecimal, style);
			NumericFormatter.ResolveFormat("custom", false, out display, out style);
			Assert.Equal(FormatStyle.Default, style);
			// An empty string counts as a format specifier; null does not.
			Assert.True(NumericFormatter.IsFormatSpecifier(""));
			Assert.False(NumericFormatter.IsFormatSpecifier(null));
		}

		[Fact]
		public void Int64ZeroDecimalAndCurrencyMasks() {
			// GetCultureInfo returns a read-only culture, so it is cloned before its number format
			// is changed.
			var culture = (CultureInfo)CultureInfo.GetCultureInfo("en-US").Clone();
			culture.NumberFormat.NumberDecimalDigits = 0;   // "F" then takes zero decimals
			CultureInfo.CurrentCulture = culture;
			NumericFormatter.ResolveFormat("D", false, out string plain, out FormatStyle style);
			NumericFormatter.ResolveFormat("F", false, out string display, out style);
			Assert.Equal(plain, display);
			foreach (int pattern in new[] { 0, 3 }) {   // $n and n $
				culture.NumberFormat.CurrencyPositivePattern = pattern;
				NumericFormatter.ResolveFormat("C0", false, out display, out style);
				Assert.Contains(@"\$", display);   // the escaped symbol, not an end anchor
			}
		}

		[Fact]
		public void Int64SpinStopsOnlyWithStopAtMinMax() {
			// StopAtMinMax clamps 8 + 5 to 10 and holds at 10. Wrap goes from the maximum to 0 and
			// from the minimum down to 10.
			Assert.Equal(10, NumericFormatter.ComputeSpinUp(8, 0, 10, 5, SpinBehavior.StopAtMinMax));
			Assert.Equal(10, NumericFormatter.ComputeSpinUp(10, 0, 10, 5, SpinBehavior.StopAtMinMax));
			Assert.Equal(0, NumericFormatter.ComputeSpinUp(10, 0, 10, 5, SpinBehavior.Wrap));
			Assert.Equal(10, NumericFormatter.ComputeSpinDown(0, 0, 10, 5, SpinBehavior.Wrap));
		}

		[Fact]
		public void DoubleStandardAndPercent() {
			// Unlike the integer formatters, the double percent form divides by 100 when parsing
			// ("12.5 %" gives 0.125). Text that is not a number throws FormatException instead of
			// giving null.
			Assert.Equal(0.125, NumberFormatHelper.ParseNullableDouble("12.5 %", "P1"));
			Assert.Equal("12.5 %", NumberFormatHelper.FormatNullableDouble(0.125, "P1"));
			Assert.Equal(1234.5, NumberFormatHelper.ParseNullableDouble("1,234.5", "N1"));
			Assert.Null(NumberFormatHelper.ParseNullableDouble("", "N1"));
			Assert.Throws<FormatException>(() => NumberFormatHelper.ParseNullableDouble("abc", "N1"));
			Assert.True(NumberFormatHelper.IsValidFormat("F2"));
			// A null format is accepted. A two-digit precision and the hexadecimal specifier are
			// rejected for doubles.
			Assert.True(NumberFormatHelper.IsValidFormat(null));
			Assert.False(NumberFormatHelper.IsValidFormat("F12"));
			Assert.False(NumberFormatHelper.IsValidFormat("X2"));
		}

		[Fact]
		public void DoubleMaskReadsPlainSpecifiersOfEitherCase() {
			// Both "P1" and a bare lowercase "p" select percentage mode.
			NumberFormatHelper.ParseNumberFormat("P1", true, false, false, out string mask, out PercentageMode mode);
			Assert.Equal(PercentageMode.Percentage, mode);
			NumberFormatHelper.ParseNumberFormat("p", true, false, false, out mask, out mode);
			Assert.Equal(PercentageMode.Percentage, mode);
		}

		[Fact]
		public void DoubleSpinStopsByDefaultAndOtherwiseWraps() {
			// The default behaviour stops at 10. With Wrap, only a value already at a bound wraps:
			// 0.5 - 1 is clamped to 0.
			Assert.Equal(10.0, NumberFormatHelper.SpinUp(10.0, 0.0, 10.0, 1.0, default(SpinBehavior)));
			Assert.Equal(0.0, NumberFormatHelper.SpinUp(10.0, 0.0, 10.0, 1.0, SpinBehavior.Wrap));
			Assert.Equal(10.0, NumberFormatHelper.SpinDown(0.0, 0.0, 10.0, 1.0, SpinBehavior.Wrap));
			Assert.Equal(0.0, NumberFormatHelper.SpinDown(0.5, 0.0, 10.0, 1.0, SpinBehavior.Wrap));
		}

		[Fact]
		public void GuidFormatsAndParses() {
			var guid = new Guid("0f8fad5b-d9cb-469f-a165-70867728950e");
			// The case of the specifier letter sets the case of the hex digits: "D" gives
			// uppercase, "b" gives lowercase inside braces. An unknown letter formats like "D",
			// and null gives null.
			Assert.Equal("0F8FAD5B-D9CB-469F-A165-70867728950E", GuidFormatter.FormatGuid(guid, "D"));
			Assert.Equal("{0f8fad5b-d9cb-469f-a165-70867728950e}", GuidFormatter.FormatGuid(guid, "b"));
			Assert.Equal("0F8FAD5BD9CB469FA16570867728950E", GuidFormatter.FormatGuid(guid, "N"));
			Assert.Equal(GuidFormatter.FormatGuid(guid, "D"), GuidFormatter.FormatGuid(guid, "Z"));
			Assert.Null(GuidFormatter.FormatGuid(null, "D"));
			// Parsing accepts the parenthesized form. Empty text gives null, and other text that
			// is not a Guid throws FormatException.
			Assert.Equal(guid, GuidFormatter.ParseGuid("(0F8FAD5B-D9CB-469F-A165-70867728950E)"));
			Assert.Null(GuidFormatter.ParseGuid(""));
			Assert.Throws<FormatException>(() => GuidFormatter.ParseGuid("not a guid"));
			// A known letter is uppercased, and an unknown one becomes "D".
			GuidFormatter.NormalizeGuidFormat("p", out string normalized);
			Assert.Equal("P", normalized);
			GuidFormatter.NormalizeGuidFormat("q", out normalized);
			Assert.Equal("D", normalized);
		}
	}
}
