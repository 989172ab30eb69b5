using QuaneniaSoftware.Windows.Controls.Docking;

namespace QuaneniaSoftware.Windows.Prism.Regions {
  /// <summary>
  /// Represents a <see cref="DockingWindowInitializer"/> class that initializes a <see cref="DocumentWindow"/> instance.
  /// </summary>
  /// <seealso cref="System.Windows.Freezable" />
  /// <seealso cref="IDockingWindowInitializer" />
  public class DocumentWindowInitializer : DockingWindowInitializer {
    /// <summary>
    /// Identifies the <c>CanEditTitle</c> dependency property.
    /// </summary>
    /// <value>The identifier for the <c>CanEditTitle</c> dependency property.</value>
    public static readonly System.Windows.DependencyProperty CanEditTitleProperty = System.Windows.DependencyProperty.Register(
      "CanEditTitle",
      typeof(System.Boolean?),
      typeof(QuaneniaSoftware.Windows.Prism.Regions.DocumentWindowInitializer),
      new System.Windows.FrameworkPropertyMetadata()
    );

    /// <summary>
    /// Identifies the <c>FileName</c> dependency property.
    /// </summary>
    /// <value>The identifier for the <c>FileName</c> dependency property.</value>
    public static readonly System.Windows.DependencyProperty FileNameProperty = System.Windows.DependencyProperty.Register(
      "FileName",
      typeof(string),
      typeof(QuaneniaSoftware.Windows.Prism.Regions.DocumentWindowInitializer),
      new System.Windows.FrameworkPropertyMetadata()
    );

    /// <summary>
    /// Identifies the <c>IsReadOnly</c> dependency property.
    /// </summary>
    /// <value>The identifier for the <c>IsReadOnly</c> dependency property.</value>
    public static readonly System.Windows.DependencyProperty IsReadOnlyProperty = System.Windows.DependencyProperty.Register(
      "IsReadOnly",
      typeof(bool),
      typeof(QuaneniaSoftware.Windows.Prism.Regions.DocumentWindowInitializer),
      new System.Windows.FrameworkPropertyMetadata(
        false // defaultValue
      )
    );

    /// <summary>
    /// Identifies the <c>ReadOnlyContextImageSource</c> dependency property.
    /// </summary>
    /// <value>The identifier for the <c>ReadOnlyContextImageSource</c> dependency property.</value>
    public static readonly System.Windows.DependencyProperty ReadOnlyContextImageSourceProperty = System.Windows.DependencyProperty.Register(
      "ReadOnlyContextImageSource",
      typeof(System.Windows.Media.ImageSource),
      typeof(QuaneniaSoftware.Windows.Prism.Regions.DocumentWindowInitializer),
      new System.Windows.FrameworkPropertyMetadata()
    );

    /// <summary>
    /// Gets/sets whether the language sensitive title text of the document can be edited interactively via the UI.
    /// </summary>
    /// <value>
    /// <c>true</c> if the language sensitive title text of the document can be edited interactively via the UI; otherwise, <c>false</c>.
    /// </value>
    public bool? CanEditTitle {
      // Null means unset, and then Initialize leaves the DocumentWindow's own CanEditTitle in
      // place.
      get => (bool?)this.GetValue(CanEditTitleProperty);
      set => this.SetValue(CanEditTitleProperty, value);
    }

    /// <summary>
    /// Gets/sets the name of the file associated with the document, if any.
    /// </summary>
    /// <value>
    /// The name of the file associated with the document, if any.
    /// </value>
    [System.Windows.Localizability(System.Windows.LocalizationCategory.NeverLocalize)]
    public string FileName {
      get => (string)this.GetValue(FileNameProperty);
      set => this.SetValue(FileNameProperty, value);
    }

    /// <inheritdoc />
    protected override System.Windows.Freezable CreateInstanceCore() {
      // Required by Freezable. Returning DocumentWindowInitializer keeps clones and frozen copies
      // of this class able to bind the document options.
      return new DocumentWindowInitializer();
    }

    /// <summary>
    /// Gets/sets whether the document associated with the control can be edited.
    /// </summary>
    /// <value>
    /// <c>true</c> if the document associated with the control can be edited; otherwise, <c>false</c>.
    /// </value>
    /// <remarks>
    /// <para>
    /// When <see cref="IsReadOnly"/> is set to <c>true</c>, a visual indicator is displayed on the tab and
    /// in the context list (when visible) instead of a dirty icon when dirty.
    /// </para><para>
    /// If applications wish to allow a user to mark a document as read-only, be sure to create a read/write accessible copy of the document
    /// internally before performing any write operations on it.  Use <see cref="ReadOnlyContextImageSource"/> to set the image displayed in the context list for a read-only document.
    /// </para>
    /// </remarks>
    public bool IsReadOnly {
      // IsReadOnly is a plain bool with a false default. Leaving it unset keeps the window's
      // value, but assigning false explicitly binds false, because IsPropertySet goes by value
      // source, not value.
      get => (bool)this.GetValue(IsReadOnlyProperty);
      set => this.SetValue(IsReadOnlyProperty, value);
    }

    /// <summary>
    /// Gets/sets the <see cref="System.Windows.Media.ImageSource"/> that defines the context image to display in the context list when <see cref="IsReadOnly"/> is <c>true</c>.
    /// </summary>
    /// <value>
    /// The <see cref="System.Windows.Media.ImageSource"/> that defines the context image to display in the context list when <see cref="IsReadOnly"/> is <c>true</c>.
    /// </value>
    public System.Windows.Media.ImageSource ReadOnlyContextImageSource {
      get => (System.Windows.Media.ImageSource)this.GetValue(ReadOnlyContextImageSourceProperty);
      set => this.SetValue(ReadOnlyContextImageSourceProperty, value);
    }

    /// <summary>
    /// Gets the type of <see cref="DockingWindowItem" /> to use for the specified item.
    /// </summary>
    /// <param name="item">The item.</param>
    /// <returns>
    /// The type of <see cref="DockingWindowItem" /> to use for the specified item.
    /// </returns>
    public override DockingWindowItemType GetDockingWindowItemType(object item) {
      // This always reports Document regardless of item. A view carrying this initializer as its
      // attached Initializer is sorted into the document list unless an earlier rule in the
      // adapter's type lookup decides first.
      return DockingWindowItemType.Document;
    }

    /// <inheritdoc />
    public override void Initialize(DockingWindow dockingWindow, object item) {
      // The base call runs first, so Name and the common options are applied before the
      // document-only ones. The base also returns early for a null window.
      base.Initialize(dockingWindow, item);

      // Windows that are not DocumentWindow instances, such as tool windows, get only the common
      // options. The document-only options are skipped without error.
      var documentWindow = dockingWindow as DocumentWindow;
      if (documentWindow != null) {
        this.BindProperty(CanEditTitleProperty, documentWindow, DocumentWindow.CanEditTitleProperty);
        this.BindProperty(FileNameProperty, documentWindow, DocumentWindow.FileNameProperty);
        this.BindProperty(IsReadOnlyProperty, documentWindow, DocumentWindow.IsReadOnlyProperty);
        this.BindProperty(ReadOnlyContextImageSourceProperty, documentWindow, DocumentWindow.ReadOnlyContextImageSourceProperty);
      }
    }
  }
}
