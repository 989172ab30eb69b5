// Stand-in for the shared base library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Input {
	using System;
	using System.Windows;
	using System.Windows.Controls.Primitives;
	using System.Windows.Input;
	using QuaneniaSoftware.Windows.Controls;
	using QuaneniaSoftware.Windows.Media;

	/// <summary>
	/// Tracks whether keyboard focus is within an element, counting the popups it owns, and tells when focus leaves.
	/// </summary>
	public class FocusTracker : IDisposable {

		private UIElement element;
		private bool wasFocusWithin;

		/// <summary>
		/// Initializes a new instance of the <see cref="FocusTracker"/> class.
		/// </summary>
		/// <param name="element">The element to track.</param>
		public FocusTracker(UIElement element) {
			if (element == null)
				throw new ArgumentNullException("element");
			this.element = element;
			this.wasFocusWithin = this.IsFocusWithin;
			element.IsKeyboardFocusWithinChanged += this.OnIsKeyboardFocusWithinChanged;
		}

		/// <summary>
		/// Occurs when focus leaves the element and the popups it owns.
		/// </summary>
		public event EventHandler LostFocus;

		/// <summary>
		/// Stops tracking.
		/// </summary>
		public void Dispose() {
			if (element != null) {
				element.IsKeyboardFocusWithinChanged -= this.OnIsKeyboardFocusWithinChanged;
				element = null;
			}
		}

		/// <summary>
		/// Gets whether keyboard focus is within the element or a popup it (or one of its descendants) owns.
		/// </summary>
		public bool IsFocusWithin {
			get {
				if (element == null)
					return false;
				if (element.IsKeyboardFocusWithin)
					return true;

				DependencyObject focused = Keyboard.FocusedElement as DependencyObject;
				Popup popup = (focused != null ? VisualTreeHelperExtended.GetAncestorPopup(focused) : null);
				UIElement owner = (popup != null ? PopupHelper.GetPopupOwner(popup) : null);
				return (owner != null) && ((owner == element) || element.IsAncestorOf(owner));
			}
		}

		/// <summary>
		/// Re-evaluates whether focus is within, raising <see cref="LostFocus"/> when it has left.
		/// </summary>
		public void Update() {
			bool isFocusWithin = this.IsFocusWithin;
			if (wasFocusWithin && !isFocusWithin) {
				wasFocusWithin = false;
				EventHandler handler = this.LostFocus;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
			else
				wasFocusWithin = isFocusWithin;
		}

		/// <summary>
		/// Occurs when keyboard focus enters or leaves the element's tree.
		/// </summary>
		private void OnIsKeyboardFocusWithinChanged(object sender, DependencyPropertyChangedEventArgs e) {
			// Focus moving into an owned popup leaves the tree first, so the check waits until it has settled
			element.Dispatcher.BeginInvoke(new Action(this.Update), System.Windows.Threading.DispatcherPriority.Input);
		}
	}
}
