using QuaneniaSoftware.Windows.Controls.Charts;

namespace QuaneniaSoftware.ProductSamples.ChartsSamples.QuickStart.XY.DataAggregation {
    
    /// <summary>Specifies the settings for a specific series.</summary>
    public class AggregationSetting {
        /// <summary>
        /// These are plain fields with no change notification, so a UI bound to them won't see
        /// later changes.
        /// </summary>
        private double factorField;
        private bool isEnabledField;
        private AggregationKind kindField;
        
        /// <summary>Gets or sets the aggregation factor.</summary>
        /// <value>The aggregation factor.</value>
        public double Factor {
            get {
                return this.factorField;
            }
            set {
                this.factorField = value;
            }
        }
        
        /// <summary>Gets or sets a value indicating whether aggregation is enabled.</summary>
        /// <value>A value indicating whether aggregation is enabled.</value>
        public bool IsEnabled {
            get {
                return this.isEnabledField;
            }
            set {
                this.isEnabledField = value;
            }
        }
        
        /// <summary>Gets or sets the aggregation kind.</summary>
        /// <value>The <see cref="AggregationKind"/>.</value>
        public AggregationKind Kind {
            get {
                return this.kindField;
            }
            set {
                this.kindField = value;
            }
        }
        
        /// <summary>Returns the text to display for the setting.</summary>
        /// <returns>The text to display for the setting.</returns>
        public override string ToString() {
            // A disabled setting shows no text, whatever its Factor and Kind.
            if (!this.IsEnabled) {
                return string.Empty;
            }
            
            // Always two decimals in the current culture, so 0.5 shows as "Factor 0.50". Kind is
            // not part of the text.
            return string.Format("Factor {0:F2}", this.Factor);
        }
    }
}
