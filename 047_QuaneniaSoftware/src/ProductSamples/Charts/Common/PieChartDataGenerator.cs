using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using QuaneniaSoftware.Windows.ComponentModel;

namespace QuaneniaSoftware.ProductSamples.Charts.Common
{
  /// <summary>
  /// Represents a generator for pie data.
  /// </summary>
  public class PieChartDataGenerator : DataGeneratorBase<SalesDataOptions, SalesData>
  {
    private string titlePrefix;

    /// <summary>
    /// Adds child data to the specified data item.
    /// </summary>
    /// <param name="data">The data item to which child data should be added.</param>
    private void AddChildDataToSalesData(SalesData data)
    {
      // Gives each item 2 to 5 children.
      int count = Random.Next(2, 6);

      // Build amounts
      List<double> amounts = BuildAmounts(count);

      // Add amounts
      for (var i = 0; i < count; i++)
      {
        // Use the gross sales value
        double grossAmount = amounts[i];

        // Add child values
        var childData = new SalesData(DateTime.Now, grossAmount, i, null);
        data.ChildData.Add(childData);
      }
    }

    /// <summary>
    /// Builds a list of amounts.
    /// </summary>
    /// <param name="count">The number of amounts to include in the result list.</param>
    /// <returns>
    /// A list of amounts.
    /// </returns>
    private List<double> BuildAmounts(int count)
    {
      var result = new List<double>();
      for (var i = 0; i < count; i++)
      {
        var maxValue = Options.StartAmount;
        if (i > 0)
          maxValue = Options.StartAmount * (.7 / i);
        // Random.Next excludes its upper bound and the cast truncates, so each amount falls
        // between 0 and maxValue minus one.
        result.Add((double)Random.Next(0, (int)maxValue));
      }
      // Sorting and then reversing leaves the amounts in descending order.
      result.Sort();
      result.Reverse();
      return result;
    }

    /// <summary>
    /// Generates the data.
    /// </summary>
    /// <returns>
    /// A list of generated data.
    /// </returns>
    protected override ICollection<SalesData> Generate()
    {
      var result = new List<SalesData>();

      if (Options != null)
      {
        // Starts on the first day of the month Options.Count months back, so the monthly items end
        // before the current month.
        var date = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-Options.Count);

        // Add first item
        var firstData = new SalesData(date, Options.StartAmount, 0, TitlePrefix + "A");
        AddChildDataToSalesData(firstData);
        result.Add(firstData);
        date = date.AddMonths(1);

        // Get a series of gradually declining amounts
        var amounts = this.BuildAmounts(Options.Count);

        // Add remaining items
        for (var i = 1; i < Options.Count; i++)
        {
          // Use the gross sales value
          double grossAmount = amounts[i - 1];

          // Add values
          var data = new SalesData(date, grossAmount, i, TitlePrefix + (char)(65 + i % 26));
          AddChildDataToSalesData(data);
          result.Add(data);
          date = date.AddMonths(1);
        }
      }

      return result;
    }

    /// <summary>
    /// Gets or sets the title prefix.
    /// </summary>
    /// <value>The title prefix.</value>
    public string TitlePrefix
    {
      get { return this.titlePrefix; }
      set { this.titlePrefix = value; }
    }
  }
}
