namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views
{
  using System;
  using System.Windows;
  using System.Windows.Controls;
  using QuaneniaSoftware.Windows.Controls.Docking;
  using Microsoft.Practices.Prism;

  /// <summary>
  /// Represents an active aware document window.
  /// </summary>
  public abstract class ActiveAwareDocumentWindowBase : DocumentWindow, IActiveAware
  {
    /// <summary>
    /// Occurs when the <see cref="IsActive"/> property value changes.
    /// </summary>
    public event EventHandler IsActiveChanged;

    /// <summary>
    /// This starts false, so the first assignment of true always raises IsActiveChanged.
    /// </summary>
    private bool isActive;

    /// <summary>
    /// Initializes a new instance of the <see cref="ActiveAwareDocumentWindowBase"/> class.
    /// </summary>
    public ActiveAwareDocumentWindowBase()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ActiveAwareDocumentWindowBase"/> class.
    /// </summary>
    /// <param name="dockSite">When specified, the <see cref="DocumentWindow"/> is immediately placed into this <see cref="DockSite"/> as a top-level window.</param>
    public ActiveAwareDocumentWindowBase(DockSite dockSite)
      : base(dockSite)
    {
    }

    /// <summary>
    /// Gets or sets whether this object is active within the developer experience.
    /// </summary>
    /// <value><see langword="true"/> if this object is active within the developer experience; otherwise, <see langword="false"/>.</value>
    public bool IsActive
    { 
      get { return this.isActive; }
      set
      {
        // Returning early on an unchanged value keeps listeners from republishing the selection
        // context on redundant assignments.
        if (this.isActive == value)
          return;

        this.isActive = value;
        this.OnIsActiveChanged();
      }
    }

    /// <summary>
    /// Called when the <see cref="IsActive"/> property value changes.
    /// </summary>
    protected virtual void OnIsActiveChanged()
    {
      // Copying the delegate first avoids a null call if a handler unsubscribes between the check
      // and the invocation.
      var handler = this.IsActiveChanged;
      if (handler != null)
        handler(this, EventArgs.Empty);
    }
  }
}
