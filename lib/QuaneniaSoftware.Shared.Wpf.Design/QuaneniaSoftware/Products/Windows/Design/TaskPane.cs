using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Windows.Design {

	/// <summary>
	/// The base of the task panes: user controls whose controls are bound two-way to properties of a <see cref="ModelItem"/>.
	/// </summary>
	public class TaskPane : UserControl {

		private readonly Dictionary<FrameworkElement, Action> bindings = new Dictionary<FrameworkElement, Action>();

		/// <summary>
		/// Initializes a new instance of the <see cref="TaskPane"/> class.
		/// </summary>
		public TaskPane() {
			this.Loaded += (sender, e) => this.OnLoaded();
			this.Unloaded += (sender, e) => {
				this.OnUnloaded();
				foreach (FrameworkElement control in bindings.Keys.ToArray())
					this.Unbind(control);
			};
		}

		/// <summary>
		/// Called when the pane is loaded; the place to bind its controls.
		/// </summary>
		protected virtual void OnLoaded() {
		}

		/// <summary>
		/// Called when the pane is unloaded, before its bindings are removed.
		/// </summary>
		protected virtual void OnUnloaded() {
		}

		/// <summary>
		/// Binds a brush button to a property.
		/// </summary>
		protected void BindBrushPopupButton(BrushPopupButton button, ModelProperty property) {
			this.Bind(button, BrushPopupButton.BrushProperty, property, value => value, value => value);
		}

		/// <summary>
		/// Binds a check box to a Boolean property.
		/// </summary>
		protected void BindCheckBox(ToggleButton checkBox, ModelProperty property) {
			this.Bind(checkBox, ToggleButton.IsCheckedProperty, property, value => value as bool?, value => value);
		}

		/// <summary>
		/// Binds a flags enumeration button to a flags enumeration property.
		/// </summary>
		protected void BindFlagsEnumPopupButton(FlagsEnumPopupButton button, ModelProperty property) {
			if (button == null) throw new ArgumentNullException("button");
			if (property == null) throw new ArgumentNullException("property");
			button.EnumType = property.PropertyType;
			this.Bind(button, FlagsEnumPopupButton.ValueProperty, property, value => value, value => value);
		}

		/// <summary>
		/// Binds a selector to a property; an empty selector is filled with the values of an enumeration property.
		/// </summary>
		protected void BindSelector(Selector selector, ModelProperty property) {
			if (selector == null) throw new ArgumentNullException("selector");
			if (property == null) throw new ArgumentNullException("property");
			Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
			if (type.IsEnum && (selector.Items.Count == 0) && (selector.ItemsSource == null))
				selector.ItemsSource = Enum.GetValues(type);

			this.Bind(selector, Selector.SelectedItemProperty, property,
				value => selector.Items.Cast<object>().FirstOrDefault(item => AreEqual(GetItemValue(item), value)),
				item => ConvertTo(GetItemValue(item), type));
		}

		/// <summary>
		/// Binds a slider (or other range control) to a numeric property.
		/// </summary>
		protected void BindSlider(RangeBase slider, ModelProperty property) {
			if (property == null) throw new ArgumentNullException("property");
			Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
			this.Bind(slider, RangeBase.ValueProperty, property,
				value => (value != null ? Convert.ToDouble(value, CultureInfo.InvariantCulture) : (object)null),
				value => ConvertTo(value, type));
		}

		/// <summary>
		/// Binds a text box to a property; the text is written when the box loses focus or Enter is pressed.
		/// </summary>
		protected void BindTextBox(TextBox textBox, ModelProperty property) {
			this.BindTextBox(textBox, property, null);
		}

		/// <summary>
		/// Binds a text box to a property; the text is written when the box loses focus or Enter is pressed, and
		/// empty text sets <paramref name="defaultValue"/> (or clears the property when it is <see langword="null"/>).
		/// </summary>
		protected void BindTextBox(TextBox textBox, ModelProperty property, string defaultValue) {
			if (textBox == null) throw new ArgumentNullException("textBox");
			if (property == null) throw new ArgumentNullException("property");
			this.Unbind(textBox);

			Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
			TypeConverter converter = TypeDescriptor.GetConverter(type);
			Action refresh = () => {
				object value = property.ComputedValue;
				textBox.Text = (value == null ? string.Empty : (converter.CanConvertTo(typeof(string)) ? converter.ConvertToInvariantString(value) : value.ToString()));
			};
			Action commit = () => {
				string text = textBox.Text;
				try {
					if (string.IsNullOrEmpty(text) && (defaultValue == null)) property.ClearValue();
					else {
						if (string.IsNullOrEmpty(text)) text = defaultValue;
						property.SetValue(((type == typeof(string)) || (type == typeof(object)) || !converter.CanConvertFrom(typeof(string))) ? text : converter.ConvertFromInvariantString(text));
					}
				}
				catch (Exception ex) when ((ex is FormatException) || (ex is NotSupportedException) || (ex is ArgumentException)) {
				}
				refresh();
			};
			RoutedEventHandler lostFocus = (sender, e) => commit();
			KeyEventHandler keyDown = (sender, e) => { if (e.Key == Key.Enter) commit(); };
			PropertyChangedEventHandler changed = (sender, e) => { if (e.PropertyName == property.Name) refresh(); };

			textBox.LostFocus += lostFocus;
			textBox.KeyDown += keyDown;
			property.Parent.PropertyChanged += changed;
			refresh();
			bindings[textBox] = () => {
				textBox.LostFocus -= lostFocus;
				textBox.KeyDown -= keyDown;
				property.Parent.PropertyChanged -= changed;
			};
		}

		/// <summary>
		/// Removes the binding of a control.
		/// </summary>
		protected void Unbind(FrameworkElement control) {
			if (control == null) throw new ArgumentNullException("control");
			Action unbind;
			if (bindings.TryGetValue(control, out unbind)) {
				bindings.Remove(control);
				unbind();
			}
		}

		private void Bind(FrameworkElement control, DependencyProperty controlProperty, ModelProperty property, Func<object, object> toControl, Func<object, object> toModel) {
			if (control == null) throw new ArgumentNullException("control");
			if (property == null) throw new ArgumentNullException("property");
			this.Unbind(control);

			bool updating = false;
			Action refresh = () => {
				updating = true;
				try {
					control.SetValue(controlProperty, toControl(property.ComputedValue));
				}
				finally {
					updating = false;
				}
			};
			EventHandler controlChanged = (sender, e) => {
				if (updating) return;
				object value = toModel(control.GetValue(controlProperty));
				if (value == null) property.ClearValue();
				else property.SetValue(value);
			};
			PropertyChangedEventHandler modelChanged = (sender, e) => { if (e.PropertyName == property.Name) refresh(); };

			DependencyPropertyDescriptor descriptor = DependencyPropertyDescriptor.FromProperty(controlProperty, control.GetType());
			refresh();
			descriptor.AddValueChanged(control, controlChanged);
			property.Parent.PropertyChanged += modelChanged;
			bindings[control] = () => {
				descriptor.RemoveValueChanged(control, controlChanged);
				property.Parent.PropertyChanged -= modelChanged;
			};
		}

		private static bool AreEqual(object itemValue, object value) {
			if ((itemValue == null) || (value == null)) return (itemValue == value);
			return itemValue.Equals(value) || string.Equals(itemValue.ToString(), value.ToString(), StringComparison.Ordinal);
		}

		private static object ConvertTo(object value, Type type) {
			if ((value == null) || type.IsInstanceOfType(value)) return value;
			if (type.IsEnum) return Enum.Parse(type, value.ToString());
			if (value is IConvertible) return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
			return value;
		}

		private static object GetItemValue(object item) {
			ContentControl container = item as ContentControl;
			return (container != null ? (container.Tag ?? container.Content) : item);
		}

	}

}
