// Stand-in for the shared controls library, which this repository lacks: only the members its callers use; no rendering or layout.
namespace QuaneniaSoftware.Windows.Controls {
	using System.Windows;
	using System.Windows.Controls;

	/// <summary>
	/// Stand-in for the <c>Avatar</c> control, with the dependency properties its designer metadata names.
	/// </summary>
	public class Avatar : ContentControl {

		/// <summary>Identifies the <see cref="CornerRadius"/> dependency property.</summary>
		public static readonly DependencyProperty CornerRadiusProperty = DependencyProperty.Register("CornerRadius", typeof(CornerRadius), typeof(Avatar));

		/// <summary>The CornerRadius for the control's border.</summary>
		public CornerRadius CornerRadius {
			get { return (CornerRadius)this.GetValue(CornerRadiusProperty); }
			set { this.SetValue(CornerRadiusProperty, value); }
		}

		/// <summary>Identifies the <see cref="Description"/> dependency property.</summary>
		public static readonly DependencyProperty DescriptionProperty = DependencyProperty.Register("Description", typeof(string), typeof(Avatar));

		/// <summary>The string description that can derive initials for the ContentControl.Content property, and is also used as tooltip content by default.</summary>
		public string Description {
			get { return (string)this.GetValue(DescriptionProperty); }
			set { this.SetValue(DescriptionProperty, value); }
		}

		/// <summary>Identifies the <see cref="EmptyContentTemplate"/> dependency property.</summary>
		public static readonly DependencyProperty EmptyContentTemplateProperty = DependencyProperty.Register("EmptyContentTemplate", typeof(DataTemplate), typeof(Avatar));

		/// <summary>The DataTemplate to use when there is no content.</summary>
		public DataTemplate EmptyContentTemplate {
			get { return (DataTemplate)this.GetValue(EmptyContentTemplateProperty); }
			set { this.SetValue(EmptyContentTemplateProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsEmpty"/> dependency property.</summary>
		public static readonly DependencyProperty IsEmptyProperty = DependencyProperty.Register("IsEmpty", typeof(bool), typeof(Avatar));

		/// <summary>The IsEmpty value.</summary>
		public bool IsEmpty {
			get { return (bool)this.GetValue(IsEmptyProperty); }
			set { this.SetValue(IsEmptyProperty, value); }
		}

		/// <summary>Identifies the <see cref="TextAppearanceKind"/> dependency property.</summary>
		public static readonly DependencyProperty TextAppearanceKindProperty = DependencyProperty.Register("TextAppearanceKind", typeof(AvatarTextAppearanceKind), typeof(Avatar), new PropertyMetadata(AvatarTextAppearanceKind.Auto));

		/// <summary>A AvatarTextAppearanceKind value indicating how the control's background and foreground appearance can be dynamically changed based on any text assigned to the Content property.</summary>
		public AvatarTextAppearanceKind TextAppearanceKind {
			get { return (AvatarTextAppearanceKind)this.GetValue(TextAppearanceKindProperty); }
			set { this.SetValue(TextAppearanceKindProperty, value); }
		}
	}
}
