using System.ComponentModel;
using System.Windows;
using QuaneniaSoftware.Windows.Controls.Docking;
using Prism.Events;

namespace QuaneniaSoftware.Tools.LanguageDesigner {
	/// <summary>
	/// An event sent to activate the <see cref="SelectionContextPresenter"/> within the <see cref="DockingWindow"/>.
	/// </summary>
	public class ActivateSelectionContextPresenter : PubSubEvent<ActivateSelectionContextPresenterPayload> {
	}

	/// <summary>
	/// Payload for the <see cref="ActivateSelectionContextPresenter"/> event.
	/// </summary>
	public class ActivateSelectionContextPresenterPayload {
		
		/// <summary>
		/// Gets or sets a value indicating whether the event should move focus to the presenter.
		/// </summary>
		/// <value>A value indicating whether the event should move focus to the presenter.</value>
		public bool TakeFocus { get; set; }
	}

	/// <summary>
	/// An event sent by the shell when an application shutdown has been requested.
	/// </summary>
	public class AppShutdownRequestedEvent : PubSubEvent<CancelEventArgs> { }

	/// <summary>
	/// An event sent by the shell when the application is shutting down.
	/// </summary>
	public class AppShutdownEvent : PubSubEvent<object> { }

	/// <summary>
	/// An event sent by a <see cref="DockingWindow"/> when it has been closed.
	/// </summary>
	public class DocumentClosedEvent : PubSubEvent<object> { }

	/// <summary>
	/// An event sent when a document has been opened.
	/// </summary>
	public class DocumentOpenedEvent : PubSubEvent<object> { }

	/// <summary>
	/// An event sent to build the <see cref="LanguageProject"/>.
	/// </summary>
	public class LanguageProjectBuildEvent : PubSubEvent<object> { }

	/// <summary>
	/// An event sent when the <see cref="LanguageProject"/> has been changed.
	/// </summary>
	public class LanguageProjectChangedEvent : PubSubEvent<object> { }

	/// <summary>
	/// An event sent by the <see cref="LanguageProject"/> when a lexer has been changed.
	/// </summary>
	public class LanguageProjectLexerChangedEvent : PubSubEvent<object> { }

	/// <summary>
	/// An event sent when the current <see cref="ISelectionContextProvider"/> has changed.
	/// </summary>
	public class SelectionContextProviderChangedEvent : PubSubEvent<ISelectionContextProvider> { }
}
