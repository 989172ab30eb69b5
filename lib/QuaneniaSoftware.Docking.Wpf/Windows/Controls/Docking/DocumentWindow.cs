// Stand-in for the docking library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Controls.Docking {
	using System.Windows;
	using System.Windows.Media;

	/// <summary>
	/// A docking window that is shown as a document in the MDI host of its dock site's workspace.
	/// </summary>
	public class DocumentWindow : DockingWindow {

		public static readonly DependencyProperty FileNameProperty = DependencyProperty.Register(nameof(FileName), typeof(string), typeof(DocumentWindow), new FrameworkPropertyMetadata(null));
		public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register(nameof(IsReadOnly), typeof(bool), typeof(DocumentWindow), new FrameworkPropertyMetadata(false));
		public static readonly DependencyProperty CanEditTitleProperty = DependencyProperty.Register(nameof(CanEditTitle), typeof(bool?), typeof(DocumentWindow), new FrameworkPropertyMetadata(null));
		public static readonly DependencyProperty ReadOnlyContextImageSourceProperty = DependencyProperty.Register(nameof(ReadOnlyContextImageSource), typeof(ImageSource), typeof(DocumentWindow), new FrameworkPropertyMetadata(null));

		static DocumentWindow() {
			StateProperty.OverrideMetadata(typeof(DocumentWindow), new FrameworkPropertyMetadata(DockingWindowState.Document));
		}

		public DocumentWindow() {}

		/// <summary>
		/// Creates a document window and registers it with the dock site; it opens when it is opened or activated.
		/// </summary>
		/// <param name="dockSite">The dock site.</param>
		/// <param name="name">The element name, or <c>null</c>.</param>
		/// <param name="title">The title.</param>
		/// <param name="imageSource">The image.</param>
		/// <param name="content">The content.</param>
		public DocumentWindow(DockSite dockSite, string name, string title, ImageSource imageSource, object content) {
			if (!string.IsNullOrEmpty(name))
				this.Name = name;
			this.Title = title;
			this.ImageSource = imageSource;
			this.Content = content;
			if (dockSite != null)
				dockSite.Register(this);
		}

		public string FileName { get => (string)GetValue(FileNameProperty); set => SetValue(FileNameProperty, value); }
		public bool IsReadOnly { get => (bool)GetValue(IsReadOnlyProperty); set => SetValue(IsReadOnlyProperty, value); }
		public bool? CanEditTitle { get => (bool?)GetValue(CanEditTitleProperty); set => SetValue(CanEditTitleProperty, value); }
		public ImageSource ReadOnlyContextImageSource { get => (ImageSource)GetValue(ReadOnlyContextImageSourceProperty); set => SetValue(ReadOnlyContextImageSourceProperty, value); }

		internal override bool IsDocumentLike => true;
	}
}
