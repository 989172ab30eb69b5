using System;
using System.Windows;
using System.Windows.Controls;
using QuaneniaSoftware.Windows.Controls.Docking;

namespace QuaneniaSoftware.ProductSamples.DockingSamples.QuickStart.PreviewToolTips {

	/// <summary>
	/// Defines attached properties that enable a custom <see cref="ToolTip"/>.
	/// </summary>
	public static class CustomToolTipBehavior {

		/// <summary>
		/// Identifies the DocumentWindowToolTipTemplate attached property.
		/// </summary>
		public static readonly DependencyProperty DocumentWindowToolTipTemplateProperty = DependencyProperty.RegisterAttached("DocumentWindowToolTipTemplate", typeof(DataTemplate), typeof(CustomToolTipBehavior), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits, new PropertyChangedCallback(OnDocumentWindowToolTipTemplatePropertyValueChanged)));
		/// <summary>
		/// Identifies the ToolWindowToolTipTemplate attached property.
		/// </summary>
		public static readonly DependencyProperty ToolWindowToolTipTemplateProperty = DependencyProperty.RegisterAttached("ToolWindowToolTipTemplate", typeof(DataTemplate), typeof(CustomToolTipBehavior), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits, new PropertyChangedCallback(OnToolWindowToolTipTemplatePropertyValueChanged)));

		/// <summary>
		/// The property inherits down the visual tree, so it reaches every element under the one
		/// where it is set, but only DocumentWindow instances get a tooltip.
		/// </summary>
		private static void OnDocumentWindowToolTipTemplatePropertyValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			DocumentWindow elem = d as DocumentWindow;
			if (null == elem) return;

			// Only the changes from null to set and from set to null are handled. Replacing one
			// template with another keeps the first presenter and its old template.
			if (e.NewValue != null && e.OldValue == null) {
				// The presenter has no Content assigned here, so the template is applied without
				// any content set by this code.
				elem.ToolTip = new ContentPresenter() { ContentTemplate = (DataTemplate)e.NewValue };
			} else if (e.NewValue == null && e.OldValue != null) {
				// ClearValue removes the local tooltip instead of setting it to null, so a style
				// or default tooltip can apply again.
				elem.ClearValue(FrameworkElement.ToolTipProperty);
			}
		}

		/// <summary>
		/// Same rules as the document window handler, but for ToolWindow instances only.
		/// </summary>
		private static void OnToolWindowToolTipTemplatePropertyValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			ToolWindow elem = d as ToolWindow;
			if (null == elem) return;

			// Replacing one non-null template with another is ignored here, so the first template
			// stays in place.
			if (e.NewValue != null && e.OldValue == null) {
				elem.ToolTip = new ContentPresenter() { ContentTemplate = (DataTemplate)e.NewValue };
			}
			else if (e.NewValue == null && e.OldValue != null) {
				elem.ClearValue(FrameworkElement.ToolTipProperty);
			}
		}


		/// <summary>
		/// Gets the value of the DocumentWindowToolTipTemplate attached property for the specified <see cref="UIElement"/>.
		/// </summary>
		/// <param name="obj">The <see cref="UIElement"/> from which the property value will be read.</param>
		/// <returns>The value of the DocumentWindowToolTipTemplate attached property for the specified <see cref="UIElement"/>.</returns>
		public static DataTemplate GetDocumentWindowToolTipTemplate(UIElement obj) {
			// GetValue needs a target object, so null is rejected up front.
			if (null == obj) throw new ArgumentNullException("obj");
			return (DataTemplate)obj.GetValue(DocumentWindowToolTipTemplateProperty);
		}

		/// <summary>
		/// Sets the value of the DocumentWindowToolTipTemplate attached property to the specified <see cref="UIElement"/>.
		/// </summary>
		/// <param name="obj">The <see cref="UIElement"/> to which the attached property will be written.</param>
		/// <param name="value">The new value of the DocumentWindowToolTipTemplate attached property for the specified <see cref="UIElement"/>.</param>
		public static void SetDocumentWindowToolTipTemplate(UIElement obj, DataTemplate value) {
			// Setting null is allowed and removes the tooltip again through the change callback.
			if (null == obj) throw new ArgumentNullException("obj");
			obj.SetValue(DocumentWindowToolTipTemplateProperty, value);
		}

		/// <summary>
		/// Gets the value of the ToolWindowToolTipTemplate attached property for the specified <see cref="UIElement"/>.
		/// </summary>
		/// <param name="obj">The <see cref="UIElement"/> from which the property value will be read.</param>
		/// <returns>The value of the ToolWindowToolTipTemplate attached property for the specified <see cref="UIElement"/>.</returns>
		public static DataTemplate GetToolWindowToolTipTemplate(UIElement obj) {
			if (null == obj) throw new ArgumentNullException("obj");
			return (DataTemplate)obj.GetValue(ToolWindowToolTipTemplateProperty);
		}

		/// <summary>
		/// Sets the value of the ToolWindowToolTipTemplate attached property to the specified <see cref="UIElement"/>.
		/// </summary>
		/// <param name="obj">The <see cref="UIElement"/> to which the attached property will be written.</param>
		/// <param name="value">The new value of the ToolWindowToolTipTemplate attached property for the specified <see cref="UIElement"/>.</param>
		public static void SetToolWindowToolTipTemplate(UIElement obj, DataTemplate value) {
			// Setting null is allowed and removes the tooltip again through the change callback.
			if (null == obj) throw new ArgumentNullException("obj");
			obj.SetValue(ToolWindowToolTipTemplateProperty, value);
		}
	}
}
