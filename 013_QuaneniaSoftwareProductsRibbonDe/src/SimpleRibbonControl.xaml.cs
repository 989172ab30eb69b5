using QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives;

namespace QuaneniaSoftware.Products.Ribbon.Design
{
	/// <summary>
	/// Represents a simple ribbon control instance.
	/// </summary>
	public partial class SimpleRibbonControl : ControlBase
	{
		/// <summary>
		/// Initializes a new <see cref="SimpleRibbonControl"/> instance.
		/// </summary>
		public SimpleRibbonControl()
			: base()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Initializes a new <see cref="SimpleRibbonControl"/> instance.
		/// </summary>
		/// <param name="label">The text to display in the control's label.</param>
		public SimpleRibbonControl(string label)
			: this()
		{
			// Runs after the parameterless constructor, so the label is set once
			// InitializeComponent has loaded the XAML.
			Label = label;
		}
	}
}
