using System.Windows;
using System.Windows.Controls;

namespace QuaneniaSoftware.Windows.Controls.Editors {
	/// <summary>Represents a single item within an <see cref="EnumListBox" />.</summary>
	[System.ComponentModel.DesignTimeVisible(false)]
	public class EnumListBoxItem : ListBoxItem {
		
		/// <summary>Identifies the read-only <see cref="IsPartiallySelected"/> dependency property key.</summary>
		private static readonly DependencyPropertyKey IsPartially_SelectedPropertyKey = DependencyProperty.RegisterReadOnly("IsPartiallySelected", typeof(bool), typeof(EnumListBoxItem), new FrameworkPropertyMetadata(false));
		
		/// <summary>Identifies the <see cref="DisplayMode"/> dependency property.</summary>
		public static readonly DependencyProperty DisplayModeProperty = EnumListBox.DisplayModeProperty.AddOwner(typeof(EnumListBoxItem));
		
		/// <summary>Identifies the <see cref="IsPartiallySelected"/> dependency property.</summary>
		public static readonly DependencyProperty IsPartiallySelectedProperty = IsPartially_SelectedPropertyKey.DependencyProperty;
		
		/// <summary>Identifies the <see cref="UseDescriptionAttributes"/> dependency property.</summary>
		public static readonly DependencyProperty UseDescriptionAttributesProperty = EnumListBox.UseDescriptionAttributesProperty.AddOwner(typeof(EnumListBoxItem));

		
		/// <summary>
		/// Initializes static members of the <see cref="EnumListBoxItem"/> class.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static EnumListBoxItem() {
			// Points the default style key at this type so a theme style keyed on EnumListBoxItem
			// is used instead of the inherited ListBoxItem style.
			DefaultStyleKeyProperty.OverrideMetadata(typeof(EnumListBoxItem), new FrameworkPropertyMetadata(typeof(EnumListBoxItem)));
		}

		/// <summary>
		/// Gets the display mode for the item.
		/// </summary>
		public EnumListBoxDisplayMode DisplayMode {
			// Shares its identifier with EnumListBox.DisplayModeProperty through AddOwner. There
			// is no CLR setter, so the value is assigned only through SetValue or a binding on
			// DisplayModeProperty.
			get { return (EnumListBoxDisplayMode)GetValue(DisplayModeProperty); }
		}

		/// <summary>
		/// Gets a value indicating whether this item is partially selected.
		/// </summary>
		/// <value>
		/// <c>true</c> if this item is partially selected; otherwise, <c>false</c>.
		/// </value>
		public bool IsPartiallySelected {
			get { return (bool)GetValue(IsPartiallySelectedProperty); }
			// The property is registered read-only, so it must be set through the key. SetValue
			// with the public IsPartiallySelectedProperty would throw.
			internal set { SetValue(IsPartially_SelectedPropertyKey, value); }
		}

		/// <summary>
		/// Gets or sets a value indicating whether description attributes are used for an item's display text.
		/// </summary>
		/// <value>
		/// <c>true</c> if description attributes are used for an item's display text; otherwise, <c>false</c>.
		/// </value>
		public bool UseDescriptionAttributes {
			get { return (bool)GetValue(UseDescriptionAttributesProperty); }
			set {
				// Writes the same property identifier that
				// EnumListBox.UseDescriptionAttributesProperty uses, via AddOwner.
				SetValue(UseDescriptionAttributesProperty, value);
			}
		}
	}
}
