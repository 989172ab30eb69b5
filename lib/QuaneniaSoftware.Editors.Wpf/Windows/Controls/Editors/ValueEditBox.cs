// Stand-in for the newer editors library, which this repository lacks: only the members its callers use.
using System.Windows;
using System.Windows.Controls;

namespace QuaneniaSoftware.Windows.Controls.Editors {

	/// <summary>
	/// The base of the newer edit boxes: a control that commits its pending text on the given triggers.
	/// </summary>
	public abstract class ValueEditBox : Control {

		/// <summary>Identifies the <see cref="CommitTriggers"/> dependency property.</summary>
		public static readonly DependencyProperty CommitTriggersProperty = DependencyProperty.Register(nameof(CommitTriggers), typeof(PartValueCommitTriggers), typeof(ValueEditBox),
			new PropertyMetadata(PartValueCommitTriggers.SpinnerChangeOrEnterKeyDown));

		/// <summary>Gets or sets the triggers that force the control to commit its changes.</summary>
		public PartValueCommitTriggers CommitTriggers {
			get { return (PartValueCommitTriggers)this.GetValue(CommitTriggersProperty); }
			set { this.SetValue(CommitTriggersProperty, value); }
		}

	}
}
