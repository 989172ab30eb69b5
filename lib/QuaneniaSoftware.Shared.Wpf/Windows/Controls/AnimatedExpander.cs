// Stand-in for the shared controls library, which this repository lacks: only the members its callers use; no rendering or layout.
namespace QuaneniaSoftware.Windows.Controls {
	using System.Windows;
	using System.Windows.Controls;

	/// <summary>
	/// Stand-in for the <c>AnimatedExpander</c> control, with the dependency properties its designer metadata names.
	/// </summary>
	public class AnimatedExpander : Expander {

		/// <summary>Identifies the <see cref="CanMeasureCollapsedContent"/> dependency property.</summary>
		public static readonly DependencyProperty CanMeasureCollapsedContentProperty = DependencyProperty.Register("CanMeasureCollapsedContent", typeof(bool), typeof(AnimatedExpander), new PropertyMetadata(true));

		/// <summary>Whether the expander will use the width measurement of collapsed content when calculating its own width.</summary>
		public bool CanMeasureCollapsedContent {
			get { return (bool)this.GetValue(CanMeasureCollapsedContentProperty); }
			set { this.SetValue(CanMeasureCollapsedContentProperty, value); }
		}

		/// <summary>Identifies the <see cref="CollapseDuration"/> dependency property.</summary>
		public static readonly DependencyProperty CollapseDurationProperty = DependencyProperty.Register("CollapseDuration", typeof(int), typeof(AnimatedExpander), new PropertyMetadata(250));

		/// <summary>The Duration of the collapse animation.</summary>
		public int CollapseDuration {
			get { return (int)this.GetValue(CollapseDurationProperty); }
			set { this.SetValue(CollapseDurationProperty, value); }
		}

		/// <summary>Identifies the <see cref="ExpandDuration"/> dependency property.</summary>
		public static readonly DependencyProperty ExpandDurationProperty = DependencyProperty.Register("ExpandDuration", typeof(int), typeof(AnimatedExpander), new PropertyMetadata(250));

		/// <summary>The Duration of the expand animation.</summary>
		public int ExpandDuration {
			get { return (int)this.GetValue(ExpandDurationProperty); }
			set { this.SetValue(ExpandDurationProperty, value); }
		}

		/// <summary>Identifies the <see cref="HeaderContextMenu"/> dependency property.</summary>
		public static readonly DependencyProperty HeaderContextMenuProperty = DependencyProperty.Register("HeaderContextMenu", typeof(ContextMenu), typeof(AnimatedExpander));

		/// <summary>The context menu used for the header.</summary>
		public ContextMenu HeaderContextMenu {
			get { return (ContextMenu)this.GetValue(HeaderContextMenuProperty); }
			set { this.SetValue(HeaderContextMenuProperty, value); }
		}

		/// <summary>Identifies the <see cref="HeaderCornerRadius"/> dependency property.</summary>
		public static readonly DependencyProperty HeaderCornerRadiusProperty = DependencyProperty.Register("HeaderCornerRadius", typeof(CornerRadius), typeof(AnimatedExpander), new PropertyMetadata(new CornerRadius()));

		/// <summary>The corner radius used by the header.</summary>
		public CornerRadius HeaderCornerRadius {
			get { return (CornerRadius)this.GetValue(HeaderCornerRadiusProperty); }
			set { this.SetValue(HeaderCornerRadiusProperty, value); }
		}

		/// <summary>Identifies the <see cref="HeaderPadding"/> dependency property.</summary>
		public static readonly DependencyProperty HeaderPaddingProperty = DependencyProperty.Register("HeaderPadding", typeof(Thickness), typeof(AnimatedExpander), new PropertyMetadata(new Thickness(7, 3, 7, 3)));

		/// <summary>The Thickness of the padding around header content.</summary>
		public Thickness HeaderPadding {
			get { return (Thickness)this.GetValue(HeaderPaddingProperty); }
			set { this.SetValue(HeaderPaddingProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsAutoCollapseOnBlurEnabled"/> dependency property.</summary>
		public static readonly DependencyProperty IsAutoCollapseOnBlurEnabledProperty = DependencyProperty.Register("IsAutoCollapseOnBlurEnabled", typeof(bool), typeof(AnimatedExpander));

		/// <summary>Whether the expander will auto-collapse when focus leaves it.</summary>
		public bool IsAutoCollapseOnBlurEnabled {
			get { return (bool)this.GetValue(IsAutoCollapseOnBlurEnabledProperty); }
			set { this.SetValue(IsAutoCollapseOnBlurEnabledProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsAutoExpandOnFocusEnabled"/> dependency property.</summary>
		public static readonly DependencyProperty IsAutoExpandOnFocusEnabledProperty = DependencyProperty.Register("IsAutoExpandOnFocusEnabled", typeof(bool), typeof(AnimatedExpander));

		/// <summary>Whether the expander will auto-expand when focus enters it.</summary>
		public bool IsAutoExpandOnFocusEnabled {
			get { return (bool)this.GetValue(IsAutoExpandOnFocusEnabledProperty); }
			set { this.SetValue(IsAutoExpandOnFocusEnabledProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsAutoFocusOnExpandEnabled"/> dependency property.</summary>
		public static readonly DependencyProperty IsAutoFocusOnExpandEnabledProperty = DependencyProperty.Register("IsAutoFocusOnExpandEnabled", typeof(bool), typeof(AnimatedExpander));

		/// <summary>Whether focus will attempt to be set in the content of the expander following the completion of the expansion animation.</summary>
		public bool IsAutoFocusOnExpandEnabled {
			get { return (bool)this.GetValue(IsAutoFocusOnExpandEnabledProperty); }
			set { this.SetValue(IsAutoFocusOnExpandEnabledProperty, value); }
		}
	}
}
