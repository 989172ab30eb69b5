// Stand-in for the shared controls library, which this repository lacks: only the members its callers use; no rendering or layout.
namespace QuaneniaSoftware.Windows.Controls {
	using System.Windows;
	using System.Windows.Controls;

	/// <summary>
	/// Stand-in for the <c>AvatarGroup</c> control, with the dependency properties its designer metadata names.
	/// </summary>
	public class AvatarGroup : ItemsControl {

		/// <summary>Identifies the <see cref="CornerRadius"/> dependency property.</summary>
		public static readonly DependencyProperty CornerRadiusProperty = DependencyProperty.Register("CornerRadius", typeof(CornerRadius), typeof(AvatarGroup));

		/// <summary>The CornerRadius for the control's border.</summary>
		public CornerRadius CornerRadius {
			get { return (CornerRadius)this.GetValue(CornerRadiusProperty); }
			set { this.SetValue(CornerRadiusProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsOverflowed"/> dependency property.</summary>
		public static readonly DependencyProperty IsOverflowedProperty = DependencyProperty.Register("IsOverflowed", typeof(bool), typeof(AvatarGroup));

		/// <summary>The IsOverflowed value.</summary>
		public bool IsOverflowed {
			get { return (bool)this.GetValue(IsOverflowedProperty); }
			set { this.SetValue(IsOverflowedProperty, value); }
		}

		/// <summary>Identifies the <see cref="ItemLength"/> dependency property.</summary>
		public static readonly DependencyProperty ItemLengthProperty = DependencyProperty.Register("ItemLength", typeof(double), typeof(AvatarGroup), new PropertyMetadata(40.0D));

		/// <summary>The uniform width and height to apply to all child avatar items.</summary>
		public double ItemLength {
			get { return (double)this.GetValue(ItemLengthProperty); }
			set { this.SetValue(ItemLengthProperty, value); }
		}

		/// <summary>Identifies the <see cref="MaxInlineCount"/> dependency property.</summary>
		public static readonly DependencyProperty MaxInlineCountProperty = DependencyProperty.Register("MaxInlineCount", typeof(int), typeof(AvatarGroup), new PropertyMetadata(int.MaxValue));

		/// <summary>The maximum number of items that can appear inline within the group.</summary>
		public int MaxInlineCount {
			get { return (int)this.GetValue(MaxInlineCountProperty); }
			set { this.SetValue(MaxInlineCountProperty, value); }
		}

		/// <summary>Identifies the <see cref="OverflowedItemCount"/> dependency property.</summary>
		public static readonly DependencyProperty OverflowedItemCountProperty = DependencyProperty.Register("OverflowedItemCount", typeof(int), typeof(AvatarGroup));

		/// <summary>The number of overflowed items.</summary>
		public int OverflowedItemCount {
			get { return (int)this.GetValue(OverflowedItemCountProperty); }
			set { this.SetValue(OverflowedItemCountProperty, value); }
		}

		/// <summary>Identifies the <see cref="OverflowKind"/> dependency property.</summary>
		public static readonly DependencyProperty OverflowKindProperty = DependencyProperty.Register("OverflowKind", typeof(AvatarGroupOverflowKind), typeof(AvatarGroup), new PropertyMetadata(AvatarGroupOverflowKind.Button));

		/// <summary>An AvatarGroupOverflowKind value indicating how the control should handle overflow scenarios.</summary>
		public AvatarGroupOverflowKind OverflowKind {
			get { return (AvatarGroupOverflowKind)this.GetValue(OverflowKindProperty); }
			set { this.SetValue(OverflowKindProperty, value); }
		}

		/// <summary>Identifies the <see cref="OverflowStringFormat"/> dependency property.</summary>
		public static readonly DependencyProperty OverflowStringFormatProperty = DependencyProperty.Register("OverflowStringFormat", typeof(string), typeof(AvatarGroup), new PropertyMetadata("+{0}"));

		/// <summary>The string format to use for displaying the AvatarGroup.OverflowedItemCount on the overflow button.</summary>
		public string OverflowStringFormat {
			get { return (string)this.GetValue(OverflowStringFormatProperty); }
			set { this.SetValue(OverflowStringFormatProperty, value); }
		}

		/// <summary>Identifies the <see cref="OverlapPercentage"/> dependency property.</summary>
		public static readonly DependencyProperty OverlapPercentageProperty = DependencyProperty.Register("OverlapPercentage", typeof(double), typeof(AvatarGroup), new PropertyMetadata(0.20));

		/// <summary>The horizontal overlap percentage between items.</summary>
		public double OverlapPercentage {
			get { return (double)this.GetValue(OverlapPercentageProperty); }
			set { this.SetValue(OverlapPercentageProperty, value); }
		}
	}
}
