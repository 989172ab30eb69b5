/*
 * Tests the chart sample data generators. Setting options builds the data sets at once, each a
 * monthly series ending the month before the current one. Steps follow the step range and trend,
 * and they are clamped at zero unless negatives are allowed. Further tests cover how Count and
 * DataSetCount shape the sets, regeneration into the same collection, parsing values from text,
 * reading options from culture-specific text and the pie generator's titled items.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using QuaneniaSoftware.ProductSamples.Charts.Common;
using QuaneniaSoftware.ProductSamples.MicroChartsSamples.Common;
using Xunit;

namespace ChartsData.Tests {

	public class DataGeneratorTests {

		/// <summary>
		/// This is the first day of the current month; generated dates are compared with whole
		/// months before it.
		/// </summary>
		private static readonly DateTime ThisMonth = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);

		[Fact]
		public void SettingOptionsGeneratesOneMonthlySeriesEndingLastMonth() {
			var generator = new SalesDataGenerator();
			generator.Options = new SalesDataOptions { Count = 12, StartAmount = 50 };

			var data = Assert.Single(generator.DataSets).ToList();
			Assert.Equal(12, data.Count);
			Assert.Equal(50, data[0].Amount);
			Assert.Equal(ThisMonth.AddMonths(-12), data[0].Date);
			Assert.Equal(ThisMonth.AddMonths(-1), data[11].Date);
		}

		[Fact]
		public void EachStepStaysWithinTheStepRangeLessTheTrend() {
			// Negatives are allowed, so clamping at zero cannot shorten a step. A StepRange of 10
			// with a trend of 0.25 bounds each step between 10 × -0.25 = -2.5 and 10 × 0.75 = 7.5,
			// with a tiny allowance for floating-point rounding.
			var generator = new SalesDataGenerator { AllowNegativeNumbers = true };
			generator.Options = new SalesDataOptions { Count = 200, StartAmount = 0, StepRange = 10, TrendPercentage = 0.25 };

			var amounts = generator.DataSets[0].Select(d => d.Amount).ToList();
			for (int i = 1; i < amounts.Count; i++) {
				double step = amounts[i] - amounts[i - 1];
				Assert.InRange(step, -2.5 - 1e-9, 7.5);
			}
		}

		[Fact]
		public void NegativeNumbersAreClampedToZeroUnlessAllowed() {
			// A trend of 2 is expected to make every step negative. From a start of 1, the clamped
			// series therefore drops to 0 at once and stays there.
			var options = new SalesDataOptions { Count = 20, StartAmount = 1, StepRange = 4, TrendPercentage = 2 };
			var clamped = new SalesDataGenerator { Options = options };
			Assert.All(clamped.DataSets[0].Skip(1), d => Assert.Equal(0, d.Amount));

			var integers = new IntegerDataGenerator { Options = new IntegerDataOptions { Count = 20, StartValue = 1, StepRange = 4, TrendPercentage = 2 } };
			Assert.All(integers.DataSets[0].Skip(1), d => Assert.Equal(0, d.Value));

			var free = new SalesDataGenerator { AllowNegativeNumbers = true, Options = options };
			// Unclamped, the same 19 falling steps take the last of the 20 points well below -10.
			Assert.True(free.DataSets[0].Last().Amount < -10);
		}

		[Fact]
		public void CountAndDataSetCountShapeTheDataSets() {
			var generator = new SalesDataGenerator { DataSetCount = 2 };
			Assert.Equal(2, generator.DataSets.Count);
			Assert.All(generator.DataSets, set => Assert.Empty(set));   // no options yet

			generator.Options = new SalesDataOptions { Count = 0, StartAmount = 7 };
			Assert.All(generator.DataSets, set => Assert.Equal(7, Assert.Single(set).Amount));   // the start point stays

			generator.DataSetCount = 3;
			Assert.Equal(3, generator.DataSets.Count);
		}

		[Fact]
		public void RegenerateReplacesTheSetsInTheSameCollection() {
			var generator = new SalesDataGenerator { Options = new SalesDataOptions { Count = 30 } };
			var sets = generator.DataSets;
			var before = sets[0];
			int changes = 0;
			sets.CollectionChanged += (s, e) => changes++;

			generator.RegenerateDataSets();

			Assert.Same(sets, generator.DataSets);
			// The collection instance is kept and its sets are replaced, which raises
			// CollectionChanged at least once.
			Assert.NotSame(before, sets[0]);
			Assert.Equal(30, sets[0].Count);
			Assert.True(changes > 0);
		}

		[Fact]
		public void GenerateFromStringMakesOneItemPerValueInOrder() {
			// Empty entries between or after semicolons, and the surrounding spaces, are skipped.
			// With four values, the first is dated four months back and the last one month back.
			var data = SalesDataGenerator.GenerateFromString("19.5; 4.8; -1.3;;  27.4;");

			Assert.Equal(new[] { 19.5, 4.8, -1.3, 27.4 }, data.Select(d => d.Amount));
			Assert.Equal(ThisMonth.AddMonths(-4), data[0].Date);
			Assert.Equal(ThisMonth.AddMonths(-1), data[3].Date);

			// Integer data gets the values rounded (halves to even).
			Assert.Equal(new[] { 20, 4, -2 }, IntegerDataGenerator.GenerateFromString("19.5; 4.5; -1.6").Select(d => d.Value));
		}

		[Fact]
		public void GenerateFromStringRejectsNullBadNumbersAndDataWithoutDateNumberConstructor() {
			Assert.Throws<ArgumentNullException>(() => SalesDataGenerator.GenerateFromString(null));
			Assert.Throws<FormatException>(() => SalesDataGenerator.GenerateFromString("1; two"));
			// NoData has only a string constructor, not the date-and-number constructor the parser
			// needs, so the parser rejects it with InvalidOperationException.
			Assert.Throws<InvalidOperationException>(() => NoDataGenerator.GenerateFromString("1"));
		}

		[Fact]
		public void OptionsAreSetFromTextThroughTheirConverters() {
			var property = TypeDescriptor.GetProperties(typeof(SalesDataOptions))["StartAmount"];
			Assert.Equal(12.5, property.Converter.ConvertFrom(null, CultureInfo.InvariantCulture, "12.5"));
			// The converter parses by the culture it is given, so the German decimal comma gives
			// the same 12.5.
			Assert.Equal(12.5, property.Converter.ConvertFrom(null, new CultureInfo("de-DE"), "12,5"));
		}

		[Fact]
		public void PieDataHasTitledItemsWithDescendingChildren() {
			var generator = new PieChartDataGenerator { TitlePrefix = "Company " };
			generator.Options = new SalesDataOptions { Count = 5, StartAmount = 1000 };

			var data = generator.DataSets[0].ToList();
			Assert.Equal(new[] { "Company A", "Company B", "Company C", "Company D", "Company E" }, data.Select(d => d.Title));
			Assert.Equal(1000, data[0].Amount);
			// Only the first item keeps the start amount; the others are expected to lie between 0
			// and 999, below it.
			Assert.All(data.Skip(1), d => Assert.InRange(d.Amount, 0, 999));
			Assert.All(data, d => {
				Assert.InRange(d.ChildData.Count, 2, 5);
				var amounts = d.ChildData.Select(c => c.Amount).ToList();
				Assert.Equal(amounts.OrderByDescending(a => a), amounts);
			});
		}

		private class NoData {
			public NoData(string text) { }
		}

		/// <summary>
		/// Generates nothing; it exists so the static GenerateFromString can be called with NoData
		/// as the item type.
		/// </summary>
		private class NoDataGenerator : QuaneniaSoftware.Windows.ComponentModel.DataGeneratorBase<SalesDataOptions, NoData> {
			protected override System.Collections.Generic.ICollection<NoData> Generate() {
				return new NoData[0];
			}
		}
	}
}
