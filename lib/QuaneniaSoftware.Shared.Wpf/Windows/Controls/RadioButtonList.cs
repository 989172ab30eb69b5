// Stand-in for the shared controls library, which this repository lacks: only the members its callers use; no rendering or layout.
namespace QuaneniaSoftware.Windows.Controls {
	using System.Windows;
	using System.Windows.Controls;

	/// <summary>
	/// Stand-in for the <c>RadioButtonList</c> control, with the dependency properties its designer metadata names and the bullet dock its sample sets.
	/// </summary>
	public class RadioButtonList : ListBox {

		/// <summary>Identifies the <see cref="AutoDisableNonSelectedItemContent"/> dependency property.</summary>
		public static readonly DependencyProperty AutoDisableNonSelectedItemContentProperty = DependencyProperty.Register("AutoDisableNonSelectedItemContent", typeof(bool), typeof(RadioButtonList));

		/// <summary>Whether item content will be automatically disabled when the item is not selected.</summary>
		public bool AutoDisableNonSelectedItemContent {
			get { return (bool)this.GetValue(AutoDisableNonSelectedItemContentProperty); }
			set { this.SetValue(AutoDisableNonSelectedItemContentProperty, value); }
		}

		/// <summary>Identifies the <see cref="BulletDock"/> dependency property.</summary>
		public static readonly DependencyProperty BulletDockProperty = DependencyProperty.Register("BulletDock", typeof(Dock), typeof(RadioButtonList), new PropertyMetadata(Dock.Left));

		/// <summary>The Dock that indicates the side of each item the bullet is placed on.</summary>
		public Dock BulletDock {
			get { return (Dock)this.GetValue(BulletDockProperty); }
			set { this.SetValue(BulletDockProperty, value); }
		}

		/// <summary>Identifies the <see cref="BulletMargin"/> dependency property.</summary>
		public static readonly DependencyProperty BulletMarginProperty = DependencyProperty.Register("BulletMargin", typeof(Thickness), typeof(RadioButtonList), new PropertyMetadata(new Thickness(0, 0, 4, 0)));

		/// <summary>The Thickness of the margin around the bullet.</summary>
		public Thickness BulletMargin {
			get { return (Thickness)this.GetValue(BulletMarginProperty); }
			set { this.SetValue(BulletMarginProperty, value); }
		}

		/// <summary>Identifies the <see cref="BulletVerticalAlignment"/> dependency property.</summary>
		public static readonly DependencyProperty BulletVerticalAlignmentProperty = DependencyProperty.Register("BulletVerticalAlignment", typeof(VerticalAlignment), typeof(RadioButtonList), new PropertyMetadata(VerticalAlignment.Center));

		/// <summary>The VerticalAlignment that indicates the vertical alignment of the bullet.</summary>
		public VerticalAlignment BulletVerticalAlignment {
			get { return (VerticalAlignment)this.GetValue(BulletVerticalAlignmentProperty); }
			set { this.SetValue(BulletVerticalAlignmentProperty, value); }
		}

		/// <summary>Identifies the <see cref="Orientation"/> dependency property.</summary>
		public static readonly DependencyProperty OrientationProperty = DependencyProperty.Register("Orientation", typeof(Orientation), typeof(RadioButtonList), new PropertyMetadata(Orientation.Vertical));

		/// <summary>The Orientation that indicates the orientation of the list items.</summary>
		public Orientation Orientation {
			get { return (Orientation)this.GetValue(OrientationProperty); }
			set { this.SetValue(OrientationProperty, value); }
		}
	}
}
