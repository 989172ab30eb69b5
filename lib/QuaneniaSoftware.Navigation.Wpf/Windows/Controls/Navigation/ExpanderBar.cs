// Stand-in for the navigation library, which this repository lacks: only the members its callers use; no rendering or layout.
namespace QuaneniaSoftware.Windows.Controls.Navigation {
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Controls.Primitives;

	/// <summary>An items control whose items are expanders, one or several of them expanded.</summary>
	public class ExpanderBar : Selector {
		/// <summary>Identifies the <see cref="CanExpandMultiple"/> dependency property.</summary>
		public static readonly DependencyProperty CanExpandMultipleProperty = DependencyProperty.Register(nameof(CanExpandMultiple), typeof(bool), typeof(ExpanderBar), new PropertyMetadata(true));

		/// <summary>Gets or sets a value indicating whether multiple child Expander objects can be expanded at any given time.</summary>
		public bool CanExpandMultiple {
			get { return (bool)this.GetValue(CanExpandMultipleProperty); }
			set { this.SetValue(CanExpandMultipleProperty, value); }
		}
	}

	/// <summary>A bar of expanders, such as the tasks bar of a file explorer.</summary>
	public class ExplorerBar : ExpanderBar {
		/// <summary>Gets a value indicating whether the item is its own container: expanders are.</summary>
		protected override bool IsItemItsOwnContainerOverride(object item) {
			return (item is Expander);
		}

		/// <summary>Returns a container for an item that is not an expander.</summary>
		protected override DependencyObject GetContainerForItemOverride() {
			return new QuaneniaSoftware.Windows.Controls.AnimatedExpander();
		}
	}
}
