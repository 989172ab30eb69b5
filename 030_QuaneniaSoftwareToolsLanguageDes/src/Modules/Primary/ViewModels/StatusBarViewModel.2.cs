/*
 * Holds the status bar's caret position and message. It raises change notifications only when a
 * value differs, and it sets the message back to Ready when the editor is no longer active.
 */
namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels;

using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views;
using Microsoft.Practices.Unity;

public class StatusBarViewModel : ViewModelBase<StatusBarView> {

	/// <summary>
	/// Caret position values start at zero until an editor reports one.
	/// </summary>
	private int editorCharacterNumber = 0;
	private int editorColumnNumber = 0;
	private int editorLineNumber = 0;
	private object message = "Ready";



	public StatusBarViewModel(IUnityContainer container) : base(container, new StatusBarView()) { }



	public int EditorCharacterNumber {
		get { return editorCharacterNumber; }
		set {
			if (editorCharacterNumber == value)
				return;
			editorCharacterNumber = value;
			OnPropertyChanged("EditorCharacterNumber");
		}
	}


	public int EditorColumnNumber {
		get { return editorColumnNumber; }
		set {
			if (editorColumnNumber == value)
				return;
			editorColumnNumber = value;
			OnPropertyChanged("EditorColumnNumber");
		}
	}


	public int EditorLineNumber {
		get { return editorLineNumber; }
		set {
			if (editorLineNumber == value)
				return;
			editorLineNumber = value;
			OnPropertyChanged("EditorLineNumber");
		}
	}


	public object Message {
		get { return message; }
		set {
			// Null is replaced with Ready, so the message is never null. The comparison below is
			// by reference, not by string content.
			value = value ?? "Ready";
			if (message == value)
				return;
			message = value;
			OnPropertyChanged("Message");
		}
	}



	public void UpdateEditorIsActive(bool isEditorActive) {
		View.UpdateEditorIsActive(isEditorActive);

		// Leaving the editor sets the message back to Ready through the setter's null handling.
		if (!isEditorActive)
			Message = null;
	}

}
