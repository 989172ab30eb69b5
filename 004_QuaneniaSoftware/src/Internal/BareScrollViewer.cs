namespace QuaneniaSoftware.Internal {
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Input;
	using System.Windows.Automation.Peers;

	/// <summary>
	/// Represents a viewer that can scroll both horizontally and vertically.
	/// </summary>
	internal class BareScrollViewer : System.Windows.Controls.ScrollViewer {

		/// <summary>
		/// Initializes static members of the <see cref="BareScrollViewer"/> class.
		/// </summary>
		static BareScrollViewer() {
			// Focusability must be disabled
			UIElement.FocusableProperty.OverrideMetadata(typeof(BareScrollViewer), new FrameworkPropertyMetadata(false));

			// Set scroll bar visibility
			ScrollViewer.HorizontalScrollBarVisibilityProperty.OverrideMetadata(typeof(BareScrollViewer), new FrameworkPropertyMetadata(ScrollBarVisibility.Hidden));
			// The horizontal bar is Hidden, so content can still scroll horizontally without a
			// visible bar. The vertical bar is Disabled, so content is measured to the viewport
			// height and never scrolls vertically.
			ScrollViewer.VerticalScrollBarVisibilityProperty.OverrideMetadata(typeof(BareScrollViewer), new FrameworkPropertyMetadata(ScrollBarVisibility.Disabled));

			// Set template
			Control.TemplateProperty.OverrideMetadata(typeof(BareScrollViewer), new FrameworkPropertyMetadata(CreateDefaultControlTemplate()));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="BareScrollViewer"/> class.
		/// </summary>
		public BareScrollViewer()
			: base() {
			// The style is looked up by the ScrollViewer type rather than this type, so implicit
			// ScrollViewer styles in scope also apply here. A Template setter in such a style
			// takes precedence over the default template set in metadata.
			this.SetResourceReference(ScrollViewer.StyleProperty, typeof(ScrollViewer));
		}
		
		/// <summary>
		/// Creates the default <see cref="ControlTemplate"/> for this class.
		/// </summary>
		/// <returns>A <see cref="ControlTemplate"/>.</returns>
		private static ControlTemplate CreateDefaultControlTemplate() {
			// ScrollViewer looks up its presenter by the name PART_ScrollContentPresenter. The
			// template has no scroll bars, so scrolling happens only through the presenter.
			FrameworkElementFactory scrollViewerRootFactory = new FrameworkElementFactory(typeof(ScrollContentPresenter), "PART_ScrollContentPresenter");
			scrollViewerRootFactory.SetValue(FrameworkElement.MarginProperty, new TemplateBindingExtension(Control.PaddingProperty));
			scrollViewerRootFactory.SetValue(ScrollContentPresenter.ContentProperty, new TemplateBindingExtension(ContentControl.ContentProperty));
			scrollViewerRootFactory.SetValue(ScrollContentPresenter.ContentTemplateProperty, new TemplateBindingExtension(ContentControl.ContentTemplateProperty));
			scrollViewerRootFactory.SetValue(ScrollContentPresenter.CanContentScrollProperty, new TemplateBindingExtension(ScrollViewer.CanContentScrollProperty));

			ControlTemplate template = new ControlTemplate(typeof(BareScrollViewer)) {
				VisualTree = scrollViewerRootFactory,
			};
			// The template is stored as the shared metadata default for every instance, so it is
			// sealed before use.
			template.Seal();

			return template;
		}
		
		/// <summary>
		/// Creates the automation peer for this scroll viewer.
		/// </summary>
		/// <returns>The automation peer for this scroll viewer.</returns>
		protected override AutomationPeer OnCreateAutomationPeer() {
			return new HiddenScrollViewerAutomationPeer(this);
		}

		/// <summary>
		/// Called when the mouse wheel is rolled over this element.
		/// </summary>
		/// <param name="e">The event data corresponding to the event.</param>
		protected override void OnMouseWheel(MouseWheelEventArgs e) {
		}
	}
}
