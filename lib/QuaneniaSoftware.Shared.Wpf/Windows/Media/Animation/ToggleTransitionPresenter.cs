// Stand-in for the shared controls library, which this repository lacks: only the members its callers use; no rendering or layout.
namespace QuaneniaSoftware.Windows.Media.Animation {
	using System.Windows;
	using System.Windows.Controls;

	/// <summary>
	/// Stand-in for the <c>ToggleTransitionPresenter</c> control, with the dependency properties its designer metadata names.
	/// </summary>
	public class ToggleTransitionPresenter : TransitionPresenter {

		/// <summary>Identifies the <see cref="AlternateContent"/> dependency property.</summary>
		public static readonly DependencyProperty AlternateContentProperty = DependencyProperty.Register("AlternateContent", typeof(object), typeof(ToggleTransitionPresenter));

		/// <summary>The alternate content.</summary>
		public object AlternateContent {
			get { return (object)this.GetValue(AlternateContentProperty); }
			set { this.SetValue(AlternateContentProperty, value); }
		}

		/// <summary>Identifies the <see cref="AlternateContentTemplate"/> dependency property.</summary>
		public static readonly DependencyProperty AlternateContentTemplateProperty = DependencyProperty.Register("AlternateContentTemplate", typeof(DataTemplate), typeof(ToggleTransitionPresenter));

		/// <summary>The DataTemplate to use the alternate content.</summary>
		public DataTemplate AlternateContentTemplate {
			get { return (DataTemplate)this.GetValue(AlternateContentTemplateProperty); }
			set { this.SetValue(AlternateContentTemplateProperty, value); }
		}

		/// <summary>Identifies the <see cref="AlternateContentTemplateSelector"/> dependency property.</summary>
		public static readonly DependencyProperty AlternateContentTemplateSelectorProperty = DependencyProperty.Register("AlternateContentTemplateSelector", typeof(DataTemplateSelector), typeof(ToggleTransitionPresenter));

		/// <summary>The AlternateContentTemplateSelector value.</summary>
		public DataTemplateSelector AlternateContentTemplateSelector {
			get { return (DataTemplateSelector)this.GetValue(AlternateContentTemplateSelectorProperty); }
			set { this.SetValue(AlternateContentTemplateSelectorProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsAlternateContentVisible"/> dependency property.</summary>
		public static readonly DependencyProperty IsAlternateContentVisibleProperty = DependencyProperty.Register("IsAlternateContentVisible", typeof(bool), typeof(ToggleTransitionPresenter));

		/// <summary>Whether the alternate content is visible.</summary>
		public bool IsAlternateContentVisible {
			get { return (bool)this.GetValue(IsAlternateContentVisibleProperty); }
			set { this.SetValue(IsAlternateContentVisibleProperty, value); }
		}
	}
}
