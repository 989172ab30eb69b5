/*
 * A panel that draws a small preview of the owning editor control's current value, using that
 * control's UITypeEditor.
 */
using QuaneniaSoftware.Windows.Controls.PropertyGrid.Interop.WinForms;
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using WF = System.Windows.Forms;

namespace QuaneniaSoftware.Internal
{
	internal class ValuePreviewPanel : WF.Panel
	{
		// Fields
		private UITypeEditorControl editorControl;
	
		// Methods
		public ValuePreviewPanel(UITypeEditorControl control)
		{
			if (control == null)
			{
				throw new ArgumentNullException("control");
			}
			this.editorControl = control;
		}
	
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			UITypeEditor editor = this.editorControl.UITypeEditor;
			// With no editor, only the base panel painting is shown.
			if (editor != null)
			{
				Graphics graphics = base.CreateGraphics();
				try
				{
					// Paints the value into a 20 by 16 pixel box set one pixel in from the
					// top-left corner.
					editor.PaintValue(this.editorControl.Value, graphics, new Rectangle(1, 1, 20, 0x10));
				}
				finally
				{
					if (graphics != null)
					{
						((IDisposable)graphics).Dispose();
					}
				}
			}
		}
    }
}
