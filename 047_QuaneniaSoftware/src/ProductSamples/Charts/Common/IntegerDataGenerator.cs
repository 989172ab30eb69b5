/*
 * Fills a list of monthly integer points as a random walk. Generate reads the inherited Options
 * and returns an empty list when they are null. The first point holds StartValue, and each later
 * point is the previous value plus a random step minus a fixed trend amount.
 */
#region Imports

using System;
using System.Collections.Generic;
using QuaneniaSoftware.Windows.ComponentModel;
using System.Collections;

#endregion

namespace QuaneniaSoftware.ProductSamples.Charts.Common
{
    /// <summary>
    /// Provides a data generator for <see cref="IntegerData"/>.
    /// </summary>
    public class IntegerDataGenerator : DataGeneratorBase<IntegerDataOptions, IntegerData>
    {
        /// <summary>
        /// Generates the data.
        /// </summary>
        protected override ICollection<IntegerData> Generate()
        {
            List<IntegerData> result = new List<IntegerData>();

            // Get the starting month and value
            IntegerDataOptions options = this.Options;
            if (options != null)
            {
                DateTime month = DateTime.Today;
                month = new DateTime(month.Year, month.Month, 1);
                // With Count 3 in June the points fall in March, April and May, so the series ends
                // the month before the current one.
                month = month.AddMonths(-options.Count);

				result.Add(new IntegerData(month, options.StartValue));
                month = month.AddMonths(1);

                // Generate the data based on the range
                double trendAmount = (options.TrendPercentage * options.StepRange);
				// Index starts at 1 because the first point is already added, so a Count of zero
				// or less still yields that one point.
				for (int index = 1; index < options.Count; index++)
                {
                    double step = (this.Random.NextDouble() * options.StepRange);
                    // With StepRange 10 and TrendPercentage 0.5 the trend amount is 5, so each
                    // change lies from -5 up to just under +5.
                    int value = (int)(Math.Round(result[index - 1].Value + step - trendAmount));
                    if (!this.AllowNegativeNumbers)
                        value = Math.Max(0, value);

                    result.Add(new IntegerData(month, value));
                    month = month.AddMonths(1);
                }
            }

            return result;
        }
    }
}
