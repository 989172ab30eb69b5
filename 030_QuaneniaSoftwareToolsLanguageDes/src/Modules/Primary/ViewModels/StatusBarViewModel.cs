using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views;
using Microsoft.Practices.Unity;

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels
{
  /// <summary>
  /// Represents the view model for the status bar.
  /// </summary>
  public class StatusBarViewModel : ViewModelBase<StatusBarView>
  {
    // Instance fields
    private int editorCharacterNumber;
    private int editorColumnNumber;
    private int editorLineNumber;
    /// <summary>
    /// "Ready" is the idle text; the Message setter maps null back to it.
    /// </summary>
    private object message = "Ready";

    /// <summary>
    /// Initializes a new <see cref="StatusBarViewModel"/> instance.
    /// </summary>
    public StatusBarViewModel(IUnityContainer container)
      : base(container, new StatusBarView())
    {
    }

    /// <summary>
    /// Gets or sets the editor character number.
    /// </summary>
    public int EditorCharacterNumber
    {
      // Equal values are ignored, so bindings get no notification when the caret number is
      // unchanged.
      get { return this.editorCharacterNumber; }
      set
      {
        if (this.editorCharacterNumber == value)
          return;
        this.editorCharacterNumber = value;
        this.OnPropertyChanged(nameof(this.EditorCharacterNumber));
      }
    }

    /// <summary>
    /// Gets or sets the editor column number.
    /// </summary>
    public int EditorColumnNumber
    {
      get { return this.editorColumnNumber; }
      set
      {
        if (this.editorColumnNumber == value)
          return;
        this.editorColumnNumber = value;
        this.OnPropertyChanged(nameof(this.EditorColumnNumber));
      }
    }

    /// <summary>
    /// Gets or sets the message.
    /// </summary>
    public object Message
    {
      // Setting null stores "Ready", so this never returns null and clearing the message shows the
      // idle text.
      get { return this.message; }
      set
      {
        // Update value
        value = value ?? "Ready";

        // Check for changes
        if (this.message == value)
          return;

        // Update field
        this.message = value;
        this.OnPropertyChanged(nameof(this.Message));
      }
    }

    /// <summary>
    /// Gets or sets the editor line number.
    /// </summary>
    public int EditorLineNumber
    {
      get { return this.editorLineNumber; }
      set
      {
        if (this.editorLineNumber == value)
          return;
        this.editorLineNumber = value;
        this.OnPropertyChanged(nameof(this.EditorLineNumber));
      }
    }

    /// <summary>
    /// Updates whether the editor is active.
    /// </summary>
    /// <param name="isEditorActive">Whether the editor is active.</param>
    public void UpdateEditorIsActive(bool isEditorActive)
    {
      // Update View
      this.View.UpdateEditorIsActive(isEditorActive);

      // Clear message
      if (!isEditorActive)
        this.Message = null;
    }
  }
}
