using Microsoft.Windows.Design.PropertyEditing;
using System.Windows;
using System.Windows.Controls;

namespace QuaneniaSoftware.Products.Ribbon.Design
{
	/// <summary>
	/// Represents an inline editor which displays a combo box of the ribbon's tabs to choose from.
	/// </summary>
	internal class RibbonSelectedTabPropertyValueEditor : ExtendedPropertyValueEditor
	{
		/// <summary>
		/// Initializes a new <see cref="RibbonSelectedTabPropertyValueEditor"/> instance.
		/// </summary>
		public RibbonSelectedTabPropertyValueEditor()
		{
			// Create our inline editor
			DataTemplate editorTemplate = new DataTemplate();
			// Each inline editor is a RibbonSelectedTabInlineEditorLayout, which reads the edited
			// PropertyValue from its DataContext.
			editorTemplate.VisualTree = new FrameworkElementFactory(typeof(RibbonSelectedTabInlineEditorLayout));
			InlineEditorTemplate = editorTemplate;
		}
	}
}
