namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives
{
	/// <summary>
	/// Base for int edit boxes. Its three properties are shared with Int32PartGroupBase&lt;T&gt;
	/// through AddOwner, so one dependency property identifies each value on both types.
	/// </summary>
	public abstract class Int32EditBoxBase<T> : RangeTypeSpecificEditBoxBase<T>
	{
		/// <summary>
		/// Identifies the ExportFormat dependency property.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly System.Windows.DependencyProperty ExportFormatProperty = QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives.Int32PartGroupBase<T>.ExportFormatProperty.AddOwner(typeof(Int32EditBoxBase<T>), new System.Windows.FrameworkPropertyMetadata(null, (d, e) =>
		{
			if (d is Int32EditBoxBase<T> control)
			{
				// FromElement gives null until a peer exists, and then there is nothing to
				// refresh. Otherwise the peer is invalidated so UI Automation clients read the
				// value again under the new format.
				System.Windows.Automation.Peers.AutomationPeer p = System.Windows.Automation.Peers.UIElementAutomationPeer.FromElement(control);
				if (p != null)
					p.InvalidatePeer();
			}
		}));

		/// <summary>
		/// Identifies the Format dependency property.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly System.Windows.DependencyProperty FormatProperty = QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives.Int32PartGroupBase<T>.FormatProperty.AddOwner(typeof(Int32EditBoxBase<T>));

		/// <summary>
		/// Identifies the StepValue dependency property.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly System.Windows.DependencyProperty StepValueProperty = QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives.Int32PartGroupBase<T>.StepValueProperty.AddOwner(typeof(Int32EditBoxBase<T>));

		/// <summary>
		/// Initializes a new instance of the <see cref="Int32EditBoxBase&lt;T&gt;"/> class.
		/// </summary>
		protected Int32EditBoxBase()
		{
		}

		/// <summary>
		/// Gets or sets the export format.
		/// </summary>
		/// <value>The export format used by the <see cref="Int32PartGroupBase&lt;T&gt;.Text"/> property.</value>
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
		/// <value>The export format used by the <see cref="Int32PartGroup&lt;T&gt;.Text"/> property.</value>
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
		public int StepValue
		{
			get
			{
				return (int)this.GetValue(StepValueProperty);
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
			// An empty ExportFormat counts as unset: with ExportFormat "" and Format "N0", the
			// result is "N0". The result is null when both are null.
			string result = this.ExportFormat;
			if (!string.IsNullOrEmpty(result))
				return result;

			return this.Format;
		}
	}
}
