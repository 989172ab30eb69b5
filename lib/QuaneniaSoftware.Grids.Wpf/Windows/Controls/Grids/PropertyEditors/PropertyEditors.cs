// Stand-in for the grids library, which this repository lacks: only the members its callers use.
using System;
using System.Windows;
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
	}

	/// <summary>A string editor with a button that runs a command on the property model.</summary>
	public class ExtendedStringPropertyEditor : PropertyEditor {
		/// <summary>Gets or sets the command the button runs.</summary>
		public ICommand ButtonCommand { get; set; }
	}

	/// <summary>Modifies the property editors of a property grid from XAML.</summary>
	public class PropertyGridPropertyEditorsModifier : DependencyObject {}
}
