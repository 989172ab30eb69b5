namespace QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers {

	using System.Windows;
	using System.Windows.Automation.Peers;
	using QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar;

	/// <summary>
	/// An automation peer for the <see cref="ViewContentControlBase"/> class.
	/// </summary>
	public class ViewContentControlBaseAutomationPeer : FrameworkElementAutomationPeer {
		
		#region Constructor/Destructor

		/// <summary>
		/// Initializes a new instance of the <see cref="ViewContentControlBaseAutomationPeer"/> class.
		/// </summary>
		/// <param name="owner">The owner</param>
		public ViewContentControlBaseAutomationPeer(ViewContentControlBase owner)
			: base(owner) {
		}
		#endregion

		#region Overridden Members
		#region GetAutomationControlTypeCore
		/// <summary>
		/// Gets the <see cref="AutomationControlType"/> for the element associated with this <see cref="AutomationPeer"/>.
		/// </summary>
		/// <returns>
		/// The <see cref="AutomationControlType"/>.
		/// </returns>
		protected override AutomationControlType GetAutomationControlTypeCore() {
			// Reported as a Pane so that calendar view content is treated as a container. Item
			// peers override this with their own type.
			return AutomationControlType.Pane;
		}
		#endregion

		#region GetClassNameCore
		/// <summary>
		/// Gets the name of the class.
		/// </summary>
		/// <returns>
		/// The name of the class.
		/// </returns>
		protected override string GetClassNameCore() {
			// Uses the runtime type name, so each derived control reports its own class name
			// rather than this base type's.
			return Owner.GetType().Name;
		}
		#endregion
		#endregion
	}

}
