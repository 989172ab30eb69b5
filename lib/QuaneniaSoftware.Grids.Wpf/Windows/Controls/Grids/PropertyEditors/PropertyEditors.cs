// Stand-in for the grids library, which this repository lacks: only the members its callers use.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;

namespace QuaneniaSoftware.Windows.Controls.Grids.PropertyEditors {

	/// <summary>Gives the value template for properties of a name or type.</summary>
	public class PropertyEditor : DependencyObject {
		/// <summary>Gets or sets the name of the properties edited.</summary>
		public string PropertyName { get; set; }
		/// <summary>Gets or sets the type of the properties edited.</summary>
		public Type PropertyType { get; set; }
		/// <summary>Gets or sets the template of the value.</summary>
		public DataTemplate ValueTemplate { get; set; }

		/// <summary>Returns a text box two-way on the property model's value, read-only where the property is.</summary>
		internal static FrameworkElementFactory CreateValueTextBox() {
			var textBox = new FrameworkElementFactory(typeof(TextBox));
			textBox.SetBinding(TextBox.TextProperty, new Binding("Value") { Mode = BindingMode.TwoWay });
			textBox.SetBinding(TextBoxBase.IsReadOnlyProperty, new Binding("IsReadOnly"));
			return textBox;
		}
	}

	/// <summary>A string editor with a button that runs a command on the property model.</summary>
	public class ExtendedStringPropertyEditor : PropertyEditor {
		/// <summary>Initializes a new instance whose value template is a text box with the button at its right.</summary>
		public ExtendedStringPropertyEditor() {
			var button = new FrameworkElementFactory(typeof(Button));
			button.SetValue(DockPanel.DockProperty, Dock.Right);
			button.SetValue(ContentControl.ContentProperty, "...");
			button.SetBinding(ButtonBase.CommandProperty, new Binding(nameof(ButtonCommand)) { Source = this });
			button.SetBinding(ButtonBase.CommandParameterProperty, new Binding());
			var panel = new FrameworkElementFactory(typeof(DockPanel));
			panel.AppendChild(button);
			panel.AppendChild(CreateValueTextBox());
			this.ValueTemplate = new DataTemplate() { VisualTree = panel };
		}

		/// <summary>Gets or sets the command the button runs.</summary>
		public ICommand ButtonCommand { get; set; }
	}

	/// <summary>Modifies the property editors of a property grid from XAML.</summary>
	public class PropertyGridPropertyEditorsModifier : DependencyObject {}
}
