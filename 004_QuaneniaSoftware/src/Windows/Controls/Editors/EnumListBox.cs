namespace QuaneniaSoftware.Windows.Controls.Editors {
	using System;
	using System.Collections.Generic;
	using System.Windows;
	using System.Windows.Controls;

	/// <summary>
	/// A list box that lists the values of an enumeration type.
	/// </summary>
	public class EnumListBox : ListBox {

		/// <summary>Identifies the <see cref="DisplayMode"/> dependency property.</summary>
		public static readonly DependencyProperty DisplayModeProperty = DependencyProperty.Register("DisplayMode", typeof(EnumListBoxDisplayMode), typeof(EnumListBox),
			new FrameworkPropertyMetadata(EnumListBoxDisplayMode.Name, FrameworkPropertyMetadataOptions.Inherits));

		/// <summary>Identifies the <see cref="EnumSortComparer"/> dependency property.</summary>
		public static readonly DependencyProperty EnumSortComparerProperty = DependencyProperty.Register("EnumSortComparer", typeof(IComparer<Enum>), typeof(EnumListBox),
			new FrameworkPropertyMetadata(null, OnEnumItemsPropertyChanged));

		/// <summary>Identifies the <see cref="EnumType"/> dependency property.</summary>
		public static readonly DependencyProperty EnumTypeProperty = DependencyProperty.Register("EnumType", typeof(Type), typeof(EnumListBox),
			new FrameworkPropertyMetadata(null, OnEnumItemsPropertyChanged));

		/// <summary>Identifies the <see cref="UseDescriptionAttributes"/> dependency property.</summary>
		public static readonly DependencyProperty UseDescriptionAttributesProperty = DependencyProperty.Register("UseDescriptionAttributes", typeof(bool), typeof(EnumListBox),
			new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.Inherits));

		static EnumListBox() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(EnumListBox), new FrameworkPropertyMetadata(typeof(EnumListBox)));
		}

		public EnumListBoxDisplayMode DisplayMode {
			get { return (EnumListBoxDisplayMode)this.GetValue(DisplayModeProperty); }
			set { this.SetValue(DisplayModeProperty, value); }
		}

		/// <summary>Gets or sets the comparer that orders the listed values; <see langword="null"/> keeps the declaration order.</summary>
		public IComparer<Enum> EnumSortComparer {
			get { return (IComparer<Enum>)this.GetValue(EnumSortComparerProperty); }
			set { this.SetValue(EnumSortComparerProperty, value); }
		}

		/// <summary>Gets or sets the enumeration type whose values are listed when <see cref="ItemsControl.ItemsSource"/> is not set.</summary>
		public Type EnumType {
			get { return (Type)this.GetValue(EnumTypeProperty); }
			set { this.SetValue(EnumTypeProperty, value); }
		}

		public bool UseDescriptionAttributes {
			get { return (bool)this.GetValue(UseDescriptionAttributesProperty); }
			set { this.SetValue(UseDescriptionAttributesProperty, value); }
		}

		protected override DependencyObject GetContainerForItemOverride() {
			return new EnumListBoxItem();
		}

		protected override bool IsItemItsOwnContainerOverride(object item) {
			return item is EnumListBoxItem;
		}

		private static void OnEnumItemsPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			EnumListBox listBox = (EnumListBox)d;
			if (listBox.ItemsSource != null)
				return;
			listBox.Items.Clear();
			Type enumType = listBox.EnumType;
			if ((enumType == null) || !enumType.IsEnum)
				return;
			List<Enum> values = new List<Enum>();
			foreach (Enum value in Enum.GetValues(enumType))
				values.Add(value);
			if (listBox.EnumSortComparer != null)
				values.Sort(listBox.EnumSortComparer);
			foreach (Enum value in values)
				listBox.Items.Add(value);
		}
	}
}
