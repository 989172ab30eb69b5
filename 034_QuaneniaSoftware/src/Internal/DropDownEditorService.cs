/*
 * Lets a UITypeEditor run inside a UITypeEditorControl by acting as its editor service and
 * type-descriptor context. A drop-down request puts the editor's control into the owner's
 * CustomDrawHost and blocks in a message pump until CloseDropDown is called. A dialog request
 * shows the form modally. Context members and other service lookups are passed to the owner's
 * PropertyDataAccessor when it implements the matching interface, and fall back to null or false
 * otherwise.
 */
using QuaneniaSoftware.Windows.Controls.PropertyGrid.Interop.WinForms;
using System;
using System.ComponentModel;
using System.Windows.Forms.Design;
using WF = System.Windows.Forms;

namespace QuaneniaSoftware.Internal
{
	internal class DropDownEditorService : IServiceProvider, ITypeDescriptorContext, IWindowsFormsEditorService
	{
		// Fields
		private bool dropDownClosed;
		private UITypeEditorControl owner;
	
		// Methods
		public DropDownEditorService(UITypeEditorControl owner)
		{
			if (owner == null)
			{
				throw new ArgumentNullException("owner");
			}
			this.owner = owner;
		}
	
		public void CloseDropDown()
		{
			// Lets the wait loop in DropDownControl exit on its next pass.
			this.dropDownClosed = true;
			this.owner.IsDropDownOpen = false;
		}
	
		public void DropDownControl(WF.Control control)
		{
			// Reset so that a close left over from an earlier drop-down does not end this one at
			// once.
			this.dropDownClosed = false;
			// Without a host, nothing is shown and the method returns at once.
			if (this.owner.CustomDrawHost != null)
			{
				this.owner.CustomDrawHost.Focus();
				this.owner.CustomDrawHost.Child = control;
				// Pumps window messages with DoEvents so the hosted control stays responsive,
				// spinning until CloseDropDown sets the flag; the call only returns after that.
				while (!this.dropDownClosed)
				{
					WF.Application.DoEvents();
				}
				this.owner.CustomDrawHost.Child = null;
				this.owner.IsDropDownOpen = false;
			}
		}
	
		public object GetService(System.Type serviceType)
		{
			// Requests for the editor service are answered by this object; any other type goes to
			// the accessor.
			if (serviceType == typeof(IWindowsFormsEditorService))
			{
				return this;
			}
			IServiceProvider pdaProvider = this.owner.PropertyDataAccessor as IServiceProvider;
			if (pdaProvider != null)
			{
				return pdaProvider.GetService(serviceType);
			}
			return null;
		}
	
		public WF.DialogResult ShowDialog(WF.Form dialog)
		{
			if (dialog == null)
			{
				throw new ArgumentNullException("dialog");
			}
			return dialog.ShowDialog();
		}

        // Properties
        public System.ComponentModel.IContainer Container
        {
            get
            {
                ITypeDescriptorContext pdaContext = this.owner.PropertyDataAccessor as ITypeDescriptorContext;
                if (pdaContext != null)
                {
                    return pdaContext.Container;
                }
                return null;
            }
        }

        public object Instance
        {
            get
            {
                ITypeDescriptorContext pdaContext = this.owner.PropertyDataAccessor as ITypeDescriptorContext;
                if (pdaContext != null)
                {
                    return pdaContext.Instance;
                }
                return null;
            }
        }

        public PropertyDescriptor PropertyDescriptor
        {
            get
            {
                ITypeDescriptorContext pdaContext = this.owner.PropertyDataAccessor as ITypeDescriptorContext;
                if (pdaContext != null)
                {
                    return pdaContext.PropertyDescriptor;
                }
                return null;
            }
        }

        // Methods
        public void OnComponentChanged()
        {
            ITypeDescriptorContext pdaContext = this.owner.PropertyDataAccessor as ITypeDescriptorContext;
            if (pdaContext != null)
            {
                pdaContext.OnComponentChanged();
            }
        }

        public bool OnComponentChanging()
        {
            ITypeDescriptorContext pdaContext = this.owner.PropertyDataAccessor as ITypeDescriptorContext;
            if (pdaContext != null)
            {
                return pdaContext.OnComponentChanging();
            }
            // Without a context, this reports that the change may not proceed.
            return false;
        }
    }
}
