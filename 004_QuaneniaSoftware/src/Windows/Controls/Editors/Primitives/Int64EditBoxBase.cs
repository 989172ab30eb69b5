namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives
{
	/// <summary>
	/// Base for long edit boxes. ExportFormat, Format and StepValue are the same dependency
	/// properties as on Int64PartGroupBase&lt;T&gt;, added here through AddOwner.
	/// </summary>
	public abstract class Int64EditBoxBase<T> : RangeTypeSpecificEditBoxBase<T>
	{
		/// <summary>
		/// Identifies the ExportFormat dependency property.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly System.Windows.DependencyProperty ExportFormatProperty = QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives.Int64PartGroupBase<T>.ExportFormatProperty.AddOwner(typeof(Int64EditBoxBase<T>), new System.Windows.FrameworkPropertyMetadata(null, (d,e) =>
		{
			if (d is Int64EditBoxBase<T> control)
			{
				// No peer exists until automation asks for one, so a null result is skipped. An
				// existing peer is invalidated so automation clients pick up text formatted with
				// the new export format.
				System.Windows.Automation.Peers.AutomationPeer p = System.Windows.Automation.Peers.UIElementAutomationPeer.FromElement(control);
				if (p != null)
					p.InvalidatePeer();
			}
		}));

		/// <summary>
		/// Identifies the Format dependency property.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly System.Windows.DependencyProperty FormatProperty = QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives.Int64PartGroupBase<T>.FormatProperty.AddOwner(typeof(Int64EditBoxBase<T>));

		/// <summary>
		/// Identifies the StepValue dependency property.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly System.Windows.DependencyProperty StepValueProperty = QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives.Int64PartGroupBase<T>.StepValueProperty.AddOwner(typeof(Int64EditBoxBase<T>));

		/// <summary>
		/// Initializes a new instance of the <see cref="Int64EditBoxBase&lt;T&gt;"/> class.
		/// </summary>
		protected Int64EditBoxBase()
		{
		}

		/// <summary>
		/// Gets or sets the export format.
		/// </summary>
		/// <value>The export format used by the <see cref="Int64PartGroupBase&lt;T&gt;.Text"/> property.</value>
		public string ExportFormat
		{
			get
			{
				return (string)this.GetValue(ExportFormatProperty);
			}
			set
			{
				this.SetValue(ExportFormatProperty, value);
			}
		}

		/// <summary>
		/// Gets or sets the format.
		/// </summary>
		/// <value>The export format used by the <see cref="Int64PartGroup&lt;T&gt;.Text"/> property.</value>
		public string Format
		{
			get
			{
				return (string)this.GetValue(FormatProperty);
			}
			set
			{
				this.SetValue(FormatProperty, value);
			}
		}

		/// <summary>
		/// Gets or sets the step value used when incrementing or decrementing spin controls.
		/// </summary>
		public long StepValue
		{
			get
			{
				return (long)this.GetValue(StepValueProperty);
			}
			set
			{
				this.SetValue(StepValueProperty, value);
			}
		}

		/// <summary>
		/// Gets the format in effect, which is the export format when set and otherwise the format.
		/// </summary>
		/// <returns>The format in effect.</returns>
		internal string GetEffectiveFormat()
		{
			// An empty string is treated like null. For example, ExportFormat "" with Format "D"
			// yields "D". Null comes back when neither is set.
			string result = this.ExportFormat;
			if (!string.IsNullOrEmpty(result))
				return result;

			return this.Format;
		}
	}
}
