using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using QuaneniaSoftware.ProductSamples.Charts.Common;
using QuaneniaSoftware.ProductSamples.MicroChartsSamples.Common;
using Xunit;

namespace ChartsData.Tests {

	public class DataGeneratorTests {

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
			var options = new SalesDataOptions { Count = 20, StartAmount = 1, StepRange = 4, TrendPercentage = 2 };
			var clamped = new SalesDataGenerator { Options = options };
			Assert.All(clamped.DataSets[0].Skip(1), d => Assert.Equal(0, d.Amount));

			var integers = new IntegerDataGenerator { Options = new IntegerDataOptions { Count = 20, StartValue = 1, StepRange = 4, TrendPercentage = 2 } };
			Assert.All(integers.DataSets[0].Skip(1), d => Assert.Equal(0, d.Value));

			var free = new SalesDataGenerator { AllowNegativeNumbers = true, Options = options };
			Assert.True(free.DataSets[0].Last().Amount < -10);
		}

		[Fact]
		public void OptionsAreSetFromTextThroughTheirConverters() {
			var property = TypeDescriptor.GetProperties(typeof(SalesDataOptions))["StartAmount"];
			Assert.Equal(12.5, property.Converter.ConvertFrom(null, CultureInfo.InvariantCulture, "12.5"));
			Assert.Equal(12.5, property.Converter.ConvertFrom(null, new CultureInfo("de-DE"), "12,5"));
		}

		[Fact]
		public void PieDataHasTitledItemsWithDescendingChildren() {
			var generator = new PieChartDataGenerator { TitlePrefix = "Company " };
			generator.Options = new SalesDataOptions { Count = 5, StartAmount = 1000 };

			var data = generator.DataSets[0].ToList();
			Assert.Equal(new[] { "Company A", "Company B", "Company C", "Company D", "Company E" }, data.Select(d => d.Title));
			Assert.Equal(1000, data[0].Amount);
			Assert.All(data.Skip(1), d => Assert.InRange(d.Amount, 0, 999));
			Assert.All(data, d => {
				Assert.InRange(d.ChildData.Count, 2, 5);
				var amounts = d.ChildData.Select(c => c.Amount).ToList();
				Assert.Equal(amounts.OrderByDescending(a => a), amounts);
			});
		}
	}
}
