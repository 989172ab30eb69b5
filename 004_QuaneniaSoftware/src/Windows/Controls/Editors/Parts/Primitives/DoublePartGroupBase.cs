namespace QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives {
	using System.Diagnostics.CodeAnalysis;
  using System.Windows;
  using System.Windows.Automation.Peers;
  using QuaneniaSoftware.Internal;

	#region DoublePartGroupBase
	/// <summary>
	/// Represents a part group used for editing <see cref="double"/> values.
	/// </summary>
  public class DoublePartGroupBase<T> : RangeTypeSpecificPartGroupBase<T> {
		/// <summary>Identifies the AllowInfinity dependency property.</summary>
    [SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
    public static readonly DependencyProperty AllowInfinityProperty = DoublePartBase<T>.AllowInfinityProperty.AddOwner(typeof(DoublePartGroupBase<T>));
		/// <summary>Identifies the AllowNaN dependency property.</summary>
    [SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
    public static readonly DependencyProperty AllowNaNProperty = DoublePartBase<T>.AllowNaNProperty.AddOwner(typeof(DoublePartGroupBase<T>));
    /// <summary>Identifies the ExportFormat dependency property.</summary>
    [SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
    public static readonly DependencyProperty ExportFormatProperty = DependencyProperty.Register(nameof(ExportFormat), typeof(string), typeof(DoublePartGroupBase<T>), new FrameworkPropertyMetadata(null, OnExportFormatChanged), obj => NumberFormatHelper.IsValidFormat(obj as string));
    /// <summary>Identifies the Format dependency property.</summary>
    [SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
    public static readonly DependencyProperty FormatProperty = DoublePartBase<T>.FormatProperty.AddOwner(typeof(DoublePartGroupBase<T>));
    /// <summary>Identifies the StepValue dependency property.</summary>
    [SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
    public static readonly DependencyProperty StepValueProperty = DoublePartBase<T>.StepValueProperty.AddOwner(typeof(DoublePartGroupBase<T>));

		#region Constructors
    /// <summary>
    /// Initializes a new instance of the <see cref="DoublePartGroupBase{T}"/> class.
    /// </summary>
    public DoublePartGroupBase() {}
    #endregion

    #region GetEffectiveFormat
    /// <summary>
    /// Gets the export format, or the format if no export format is set.
    /// </summary>
    /// <returns>The effective format.</returns>
    internal string GetEffectiveFormat() {
      // A null or empty ExportFormat falls back to Format, so an empty string counts as unset.
      string result = ExportFormat;
      if (string.IsNullOrEmpty(result)) result = Format;
      return result;
    } // GetEffectiveFormat
    #endregion
    
    #region OnExportFormatChanged
		/// <summary>
    /// Called when the value of the ExportFormat dependency property changes.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> on which the property has changed value.</param>
		/// <param name="e">Event data that is issued by any event that tracks changes to the effective value of this property.</param>
    private static void OnExportFormatChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
      if (d is DoublePartGroupBase<T> part) {
        // FromElement returns only an existing peer and gives null when none has been created yet.
        // The null check covers that.
        AutomationPeer peer = UIElementAutomationPeer.FromElement(part);
        // InvalidatePeer makes UI Automation re-read the peer's properties after the export format
        // changes.
        peer?.InvalidatePeer();
      }
		} // OnExportFormatChanged
		#endregion

    #region AllowInfinity
    /// <summary>
    /// Gets or sets whether the part allows infinity.
    /// </summary>
    public bool AllowInfinity {
      // Shared with the part through AddOwner, so the part and the group use one property
      // identifier.
      get => (bool)GetValue(AllowInfinityProperty);
      set => SetValue(AllowInfinityProperty, value);
    } // AllowInfinity
    #endregion

    #region AllowNaN
    /// <summary>
    /// Gets or sets whether the part allows "Not a Number" (NaN).
    /// </summary>
    public bool AllowNaN {
      get => (bool)GetValue(AllowNaNProperty);
      set => SetValue(AllowNaNProperty, value);
    } // AllowNaN
    #endregion

    #region ExportFormat
    /// <summary>
    /// Gets or sets the format mask of the part when exported to a string.
    /// </summary>
		/// <remarks>See https://msdn.microsoft.com/library/0c899ak8%28v=vs.80%29.aspx</remarks>
    public string ExportFormat {
      // Validated by the same IsValidFormat check as Format. The null default passed that check at
      // registration, where WPF validates defaults, so null is accepted.
      get => (string)GetValue(ExportFormatProperty);
      set => SetValue(ExportFormatProperty, value);
    } // ExportFormat
    #endregion

    #region Format
    /// <summary>
    /// Gets or sets the format mask of the part.
    /// </summary>
		/// <remarks>See https://msdn.microsoft.com/library/0c899ak8%28v=vs.80%29.aspx</remarks>
    public string Format {
      // Shares the part's registration through AddOwner, so the same validation applies and a
      // format the check rejects throws ArgumentException on set.
      get => (string)GetValue(FormatProperty);
      set => SetValue(FormatProperty, value);
    } // Format
    #endregion

    #region StepValue
		/// <summary>
		/// Gets or sets the step by which the value will be incremented or decremented with each step.
		/// </summary>
		/// <value>
		/// The step by which to increment or decrement the value or NaN if stepping should not occur.
		/// </value>
		public double StepValue {
			// Also shared with the part, so values are checked by the part's validation callback.
			// NaN means no stepping.
			get => (double)GetValue(StepValueProperty);
			set => SetValue(StepValueProperty, value);
		} // StepValue
		#endregion
		
	} // DoublePartGroupBase
	#endregion

} // QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives
