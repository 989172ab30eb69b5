namespace QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers {
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using System.Runtime.CompilerServices;
	using System.Windows;
	using System.Windows.Automation;
	using System.Windows.Automation.Peers;
	using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

	/// <summary>
	/// Provides a type-specific <see cref="System.Windows.Automation.Peers.AutomationPeer"/> implementation for the <see cref="Spinner"/> subclass.
	/// </summary>
	public class SpinnerAutomationPeer : FrameworkElementAutomationPeer {

		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		/// <param name="owner">The owner of the peer.</param>
		public SpinnerAutomationPeer(Spinner owner) : base(owner) {
		}

		/// <summary>
		/// Gets the control type for the element that is associated with the UI Automation peer.
		/// </summary>
		/// <returns>Returns the <see cref="AutomationControlType.Spinner"/> enumeration value, which identifies the peer as a spinner.</returns>
		protected override AutomationControlType GetAutomationControlTypeCore() {
			return System.Windows.Automation.Peers.AutomationControlType.Spinner;
		}

		/// <summary>
		/// Returns child elements.
		/// </summary>
		/// <returns>
		/// A list of child enumerators.
		/// </returns>
		[SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")]
		protected override List<AutomationPeer> GetChildrenCore() {
			// The base may return null, and a null list is passed back unchanged.
			List<AutomationPeer> childen = base.GetChildrenCore();
			if (childen != null) {
				// The loop runs backwards so RemoveAt never shifts an item still to be visited.
				// With four children, removing index 2 leaves indexes 0 and 1 untouched.
				for (int i = childen.Count - 1; i >= 0; i--) {
					// Off-screen children are dropped, so clients see only the parts currently
					// shown.
					if (childen[i].IsOffscreen()) childen.RemoveAt(i);
				}
			}

			return childen;
		}

		/// <summary>
		/// Gets the class name that is associated with this peer.
		/// </summary>
		/// <returns>Returns the class name of the editor.</returns>
		protected override string GetClassNameCore() {
			return this.Owner.GetType().Name;
		}

		/// <summary>
		/// Gets a value that indicates whether the element is laid out according to visual layout rules.
		/// </summary>
		/// <returns>If <see cref="Spinner.Orientation"/> is <see cref="System.Windows.Controls.Orientation.Horizontal"/>, returns <see cref="AutomationOrientation.Horizontal"/>; otherwise, returns <see cref="AutomationOrientation.Vertical"/>.</returns>
		protected override AutomationOrientation GetOrientationCore() {
			// Every orientation other than Horizontal maps to Vertical.
			return (((Spinner)Owner).Orientation == System.Windows.Controls.Orientation.Horizontal ? AutomationOrientation.Horizontal : AutomationOrientation.Vertical);
		}
	}
}
