using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using Microsoft.Windows.Design;

namespace QuaneniaSoftware.Products.Windows.Design {

	/// <summary>
	/// A text box of a task pane; <see cref="TaskPane"/> writes its text to the bound property on Enter or when it loses focus.
	/// </summary>
	public class TaskPaneTextBox : TextBox {
	}

	/// <summary>
	/// An information glyph of a task pane, whose tool tip explains the option beside it.
	/// </summary>
	public class TaskPaneInfo : ContentControl {

		/// <summary>
		/// Initializes a new instance of the <see cref="TaskPaneInfo"/> class.
		/// </summary>
		public TaskPaneInfo() {
			this.Content = "(i)";
		}

	}

	/// <summary>
	/// A button of a task pane that picks an image source, using the designer's <see cref="Context"/>.
	/// </summary>
	public class ImageSourcePicker : Button {

		/// <summary>
		/// Initializes a new instance of the <see cref="ImageSourcePicker"/> class.
		/// </summary>
		public ImageSourcePicker() {
			this.Content = "...";
		}

		/// <summary>
		/// Gets or sets the <see cref="EditingContext"/>.
		/// </summary>
		public EditingContext Context { get; set; }

	}

	/// <summary>
	/// A button that shows a brush; a click opens a box where a brush can be typed (e.g. a color name or #AARRGGBB).
	/// </summary>
	public class BrushPopupButton : Button {

		/// <summary>
		/// Identifies the <see cref="Brush"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty BrushProperty = DependencyProperty.Register("Brush", typeof(Brush), typeof(BrushPopupButton));

		private readonly Popup popup = new Popup();

		/// <summary>
		/// Initializes a new instance of the <see cref="BrushPopupButton"/> class.
		/// </summary>
		public BrushPopupButton() {
			Border swatch = new Border() { Width = 32, Height = 12, BorderBrush = Brushes.Gray, BorderThickness = new Thickness(1) };
			swatch.SetBinding(Border.BackgroundProperty, new System.Windows.Data.Binding("Brush") { Source = this });
			this.Content = swatch;

			TextBox textBox = new TextBox() { MinWidth = 120 };
			textBox.KeyDown += (sender, e) => {
				if (e.Key == Key.Enter) {
					try {
						this.Brush = (Brush)new BrushConverter().ConvertFromInvariantString(textBox.Text);
					}
					catch (FormatException) {
					}
					this.popup.IsOpen = false;
				}
				else if (e.Key == Key.Escape) this.popup.IsOpen = false;
			};
			this.popup.Child = textBox;
			this.popup.PlacementTarget = this;
			this.popup.StaysOpen = false;
			this.popup.Opened += (sender, e) => {
				textBox.Text = (this.Brush != null ? this.Brush.ToString() : string.Empty);
				textBox.Focus();
			};
		}

		/// <summary>
		/// Gets or sets the brush.
		/// </summary>
		public Brush Brush {
			get { return (Brush)this.GetValue(BrushProperty); }
			set { this.SetValue(BrushProperty, value); }
		}

		/// <summary>
		/// Opens the brush box.
		/// </summary>
		protected override void OnClick() {
			base.OnClick();
			this.popup.IsOpen = true;
		}

	}

	/// <summary>
	/// A button that shows a flags enumeration value; a click opens a menu with a check item per flag.
	/// </summary>
	public class FlagsEnumPopupButton : Button {

		/// <summary>
		/// Identifies the <see cref="Value"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(object), typeof(FlagsEnumPopupButton),
			new PropertyMetadata(null, (d, e) => ((FlagsEnumPopupButton)d).Content = (e.NewValue != null ? e.NewValue.ToString() : string.Empty)));

		/// <summary>
		/// Gets or sets the flags enumeration type.
		/// </summary>
		public Type EnumType { get; set; }

		/// <summary>
		/// Gets or sets the value.
		/// </summary>
		public object Value {
			get { return this.GetValue(ValueProperty); }
			set { this.SetValue(ValueProperty, value); }
		}

		/// <summary>
		/// Opens the menu of flags.
		/// </summary>
		protected override void OnClick() {
			base.OnClick();
			Type type = this.EnumType ?? (this.Value != null ? this.Value.GetType() : null);
			if ((type == null) || !type.IsEnum) return;

			long current = (this.Value != null ? Convert.ToInt64(this.Value) : 0);
			ContextMenu menu = new ContextMenu();
			foreach (object flag in Enum.GetValues(type).Cast<object>().Where(v => Convert.ToInt64(v) != 0).Distinct()) {
				long bits = Convert.ToInt64(flag);
				MenuItem item = new MenuItem() { Header = flag.ToString(), IsCheckable = true, IsChecked = ((current & bits) == bits), StaysOpenOnClick = true };
				item.Click += (sender, e) => {
					long value = (this.Value != null ? Convert.ToInt64(this.Value) : 0);
					value = (((MenuItem)sender).IsChecked ? (value | bits) : (value & ~bits));
					this.Value = Enum.ToObject(type, value);
				};
				menu.Items.Add(item);
			}
			menu.PlacementTarget = this;
			menu.IsOpen = true;
		}

	}

	/// <summary>
	/// A list box whose selected item can be moved up (Alt+Up) or down (Alt+Down) within its items source; raises <see cref="ItemMoved"/>.
	/// </summary>
	public class MoverListBox : ListBox {

		/// <summary>
		/// Identifies the <see cref="ItemMoved"/> routed event.
		/// </summary>
		public static readonly RoutedEvent ItemMovedEvent = EventManager.RegisterRoutedEvent("ItemMoved", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(MoverListBox));

		/// <summary>
		/// Occurs after the selected item is moved.
		/// </summary>
		public event RoutedEventHandler ItemMoved {
			add { this.AddHandler(ItemMovedEvent, value); }
			remove { this.RemoveHandler(ItemMovedEvent, value); }
		}

		/// <summary>
		/// Moves the selected item by the specified offset.
		/// </summary>
		/// <param name="offset">The number of places to move; negative moves up.</param>
		/// <returns><see langword="true"/> if the item was moved.</returns>
		public bool MoveSelectedItem(int offset) {
			int index = this.SelectedIndex;
			int newIndex = index + offset;
			System.Collections.IList list = (this.ItemsSource as System.Collections.IList);
			if ((index < 0) || (newIndex < 0) || (newIndex >= this.Items.Count) || (list == null) || list.IsReadOnly) return false;

			object item = list[index];
			Microsoft.Windows.Design.Model.ModelItemCollection modelItems = list as Microsoft.Windows.Design.Model.ModelItemCollection;
			if (modelItems != null) modelItems.Move(index, newIndex);
			else {
				list.RemoveAt(index);
				list.Insert(newIndex, item);
			}
			this.Items.Refresh();
			this.SelectedIndex = newIndex;
			this.RaiseEvent(new RoutedEventArgs(ItemMovedEvent, this));
			return true;
		}

		/// <summary>
		/// Moves the selected item on Alt+Up and Alt+Down.
		/// </summary>
		protected override void OnPreviewKeyDown(KeyEventArgs e) {
			if ((e != null) && (Keyboard.Modifiers == ModifierKeys.Alt) && ((e.SystemKey == Key.Up) || (e.SystemKey == Key.Down)))
				e.Handled = this.MoveSelectedItem(e.SystemKey == Key.Up ? -1 : 1);
			base.OnPreviewKeyDown(e);
		}

	}

}
