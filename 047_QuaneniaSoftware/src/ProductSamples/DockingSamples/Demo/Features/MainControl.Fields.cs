using System;
using System.Reflection;
using System.Windows;

namespace QuaneniaSoftware.ProductSamples.DockingSamples.Demo.Features {

	public partial class MainControl {

		/// <summary>
		/// Assigns the fields that MainControl.xaml.cs declares for the named elements: MainControl.xaml marks
		/// those elements with their field name as x:Uid. Runs when the XAML has been read, before the
		/// constructor continues.
		/// </summary>
		private void OnUserControlInitialized(object sender, EventArgs e) {
			this.AssignNamedElementFields(this);
		}

		private void AssignNamedElementFields(object element) {
			if ((element is UIElement uiElement) && !string.IsNullOrEmpty(uiElement.Uid))
				this.GetType().GetField(uiElement.Uid, BindingFlags.Instance | BindingFlags.NonPublic)?.SetValue(this, element);
			if (element is DependencyObject dependencyObject) {
				foreach (var child in LogicalTreeHelper.GetChildren(dependencyObject))
					this.AssignNamedElementFields(child);
			}
		}
	}
}
