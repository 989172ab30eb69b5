namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar {
	using System;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using System.Windows.Automation.Peers;
	using System.Windows.Controls;

	/// <summary>
	/// Represents an abstract base class for a calendar view element that is based upon the <see cref="ContentControl"/>.
	/// </summary>
	[DesignTimeVisible(false)]
	public abstract class ViewContentControlBase : ContentControl {
		
		// Static members
		/// <summary>
		/// Identifies the Date attached dependency property.
		/// </summary>
		public static readonly DependencyProperty DateProperty = DependencyProperty.RegisterAttached(
			"Date", 
			typeof(DateTime), 
			typeof(ViewContentControlBase), 
			new FrameworkPropertyMetadata(DateTime.Today, FrameworkPropertyMetadataOptions.Inherits, OnDatePropertyChanged));

		/// <summary>
		/// Called when the value of the Date attached dependency property changes.
		/// </summary>
		/// <param name="d">The object containing the dependency property.</param>
		/// <param name="e">An object that contains the old and new values of the property.</param>
		private static void OnDatePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			// Date inherits down the element tree, so this callback also runs for elements that
			// are not calendar items. Only items get OnDateChanged.
			ViewContentControlBase control = d as ViewContentControlBase;
			if (control != null)
				control.OnDateChanged((DateTime)e.OldValue, (DateTime)e.NewValue);
		}
	
		/// <summary>
		/// Gets or sets  the date associated with the content.
		/// </summary>
		/// <value>
		/// A <see cref="DateTime"/> that specifies the associated date.
		/// </value>
		public DateTime Date {
			get {
				// Get and return the property value
				return (DateTime)this.GetValue(ViewContentControlBase.DateProperty);
			}
			set {
				// Set the property value
				this.SetValue(ViewContentControlBase.DateProperty, value);
			}
		}
		
		/// <summary>
		/// Returns an object that is a <see cref="ContentControlAutomationPeer"/> for this instance.
		/// </summary>
		/// <returns>
		/// An object that is the <see cref="ContentControlAutomationPeer"/> for this instance.
		/// </returns>
		protected override AutomationPeer OnCreateAutomationPeer() {
			// Supplies the calendar-specific automation peer in place of the ContentControl
			// default.
			return new QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers.ViewContentControlBaseAutomationPeer(this);
		}

		/// <summary>
		/// Called when the value of the Date property changes.
		/// </summary>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		protected virtual void OnDateChanged(DateTime oldValue, DateTime newValue) {}
	}
}
