// Stand-in for the shared controls library, which this repository lacks: only the members its callers use; no rendering or layout.
namespace QuaneniaSoftware.Windows.Media.Animation {
	using System.Windows;
	using System.Windows.Media.Animation;

	/// <summary>
	/// Stand-in for the <c>StoryboardTransition</c> control, with the dependency properties its designer metadata names.
	/// </summary>
	public class StoryboardTransition : Transition {

		/// <summary>Identifies the <see cref="FromContentStoryboard"/> dependency property.</summary>
		public static readonly DependencyProperty FromContentStoryboardProperty = DependencyProperty.Register("FromContentStoryboard", typeof(Storyboard), typeof(StoryboardTransition));

		/// <summary>The Storyboard that should be applied to the 'from' content when the transition occurs.</summary>
		public Storyboard FromContentStoryboard {
			get { return (Storyboard)this.GetValue(FromContentStoryboardProperty); }
			set { this.SetValue(FromContentStoryboardProperty, value); }
		}

		/// <summary>Identifies the <see cref="FromContentStyle"/> dependency property.</summary>
		public static readonly DependencyProperty FromContentStyleProperty = DependencyProperty.Register("FromContentStyle", typeof(Style), typeof(StoryboardTransition));

		/// <summary>The Style that should be applied to the 'from' content when the transition begins.</summary>
		public Style FromContentStyle {
			get { return (Style)this.GetValue(FromContentStyleProperty); }
			set { this.SetValue(FromContentStyleProperty, value); }
		}

		/// <summary>Identifies the <see cref="ToContentStoryboard"/> dependency property.</summary>
		public static readonly DependencyProperty ToContentStoryboardProperty = DependencyProperty.Register("ToContentStoryboard", typeof(Storyboard), typeof(StoryboardTransition));

		/// <summary>The Storyboard that should be applied to the 'to' content when the transition occurs.</summary>
		public Storyboard ToContentStoryboard {
			get { return (Storyboard)this.GetValue(ToContentStoryboardProperty); }
			set { this.SetValue(ToContentStoryboardProperty, value); }
		}

		/// <summary>Identifies the <see cref="ToContentStyle"/> dependency property.</summary>
		public static readonly DependencyProperty ToContentStyleProperty = DependencyProperty.Register("ToContentStyle", typeof(Style), typeof(StoryboardTransition));

		/// <summary>The Style that should be applied to the 'to' content when the transition begins.</summary>
		public Style ToContentStyle {
			get { return (Style)this.GetValue(ToContentStyleProperty); }
			set { this.SetValue(ToContentStyleProperty, value); }
		}
	}
}
