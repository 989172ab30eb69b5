using System;
using System.Windows.Media;
using QuaneniaSoftware.Products.Docking.Interop.Prism;
using QuaneniaSoftware.Windows.Controls.Docking;
using CommonServiceLocator;

namespace QuaneniaSoftware.Windows.Prism.Regions {
  /// <summary>
  /// Represents a <see cref="System.Windows.Freezable"/> class that may be used to provide <see cref="IDockingWindowInitializer"/> functionality.
  /// </summary>
  public abstract class DockingWindowInitializer : System.Windows.Freezable, IDockingWindowInitializer, IDockingWindowItemTypeProvider {
    /// <summary>
    /// Gets the type of <see cref="DockingWindowItem"/> to use for the specified item.
    /// </summary>
    /// <param name="item">The item.</param>
    /// <returns>
    /// The type of <see cref="DockingWindowItem"/> to use for the specified item.
    /// </returns>
    public abstract DockingWindowItemType GetDockingWindowItemType(object item);

    /// <summary>
    /// Initializes the specified <see cref="DockingWindow"/>.
    /// </summary>
    /// <param name="dockingWindow">The <see cref="DockingWindow"/> to initialize.</param>
    /// <param name="item">The item to use as the docking window's data context.</param>
    public virtual void Initialize(DockingWindow dockingWindow, object item) {
      // Initialize binds only the options that were set on this initializer, so any option left
      // unset keeps the window's own value. A null window is ignored rather than rejected, which
      // keeps Initialize and Open tolerant of callers that pass no window.
      if (dockingWindow == null)
        return;

      // Name is copied once, not bound. A name the window already has always wins, and renaming
      // the initializer after this call does not reach the window. Name defaults to String.Empty,
      // so the IsPropertySet check, not the string value, decides whether a name was given.
      if ((String.IsNullOrEmpty(dockingWindow.Name)) && (IsPropertySet(NameProperty)))
        dockingWindow.Name = this.Name;

      // Each call binds one target property, and the targets are all distinct, so the order of
      // these calls does not matter. Because each binding's source is this initializer, later
      // changes to a set option still flow to the window.
      this.BindProperty(CanAttachProperty, dockingWindow, DockingWindow.CanAttachProperty);
      this.BindProperty(CanCloseProperty, dockingWindow, DockingWindow.CanCloseProperty);
      this.BindProperty(CanDockBottomProperty, dockingWindow, DockingWindow.CanDockBottomProperty);
      this.BindProperty(CanDockLeftProperty, dockingWindow, DockingWindow.CanDockLeftProperty);
      this.BindProperty(CanDockRightProperty, dockingWindow, DockingWindow.CanDockRightProperty);
      this.BindProperty(CanDockTopProperty, dockingWindow, DockingWindow.CanDockTopProperty);
      this.BindProperty(CanDragProperty, dockingWindow, DockingWindow.CanDragProperty);
      this.BindProperty(CanMaximizeProperty, dockingWindow, DockingWindow.CanMaximizeProperty);
      this.BindProperty(CanRaftProperty, dockingWindow, DockingWindow.CanRaftProperty);
      this.BindProperty(CanStandardMdiMaximizeProperty, dockingWindow, DockingWindow.CanStandardMdiMaximizeProperty);
      this.BindProperty(CanStandardMdiMinimizeProperty, dockingWindow, DockingWindow.CanStandardMdiMinimizeProperty);
      // The image and text options follow the same rule as the flags: an unset ContextImageSource,
      // ImageSource, Description or Title leaves the window's value in place instead of pushing
      // null onto it.
      this.BindProperty(ContextImageSourceProperty, dockingWindow, DockingWindow.ContextImageSourceProperty);
      this.BindProperty(DescriptionProperty, dockingWindow, DockingWindow.DescriptionProperty);
      this.BindProperty(HasOptionsProperty, dockingWindow, DockingWindow.HasOptionsProperty);
      this.BindProperty(HasTitleBarProperty, dockingWindow, DockingWindow.HasTitleBarProperty);
      this.BindProperty(ImageSourceProperty, dockingWindow, DockingWindow.ImageSourceProperty);
      // TabTintColor defaults to Transparent here. That default is never applied to the window;
      // only an explicitly assigned colour is bound.
      this.BindProperty(TabTintColorProperty, dockingWindow, DockingWindow.TabTintColorProperty);
      this.BindProperty(TitleProperty, dockingWindow, DockingWindow.TitleProperty);
    }

    /// <summary>
    /// Opens the specified <see cref="DockingWindow"/>.
    /// </summary>
    /// <param name="dockingWindow">The <see cref="DockingWindow"/> to open.</param>
    /// <param name="item">The item to use as the docking window's data context.</param>
    public virtual void Open(DockingWindow dockingWindow, object item) {
      // Opening is left to the window itself. Overrides can use item to choose where or how to
      // open, but this base version ignores it.
      if (dockingWindow != null)
        dockingWindow.Open();
    }

    /// <summary>
    /// Binds the specified source property to the specified target.
    /// </summary>
    /// <param name="sourceProperty">The source property.</param>
    /// <param name="target">The properyt target.</param>
    /// <param name="targetProperty">The target property.</param>
    protected void BindProperty(System.Windows.DependencyProperty sourceProperty, DockingWindow target, System.Windows.DependencyProperty targetProperty) {
      // Unlike Initialize, this helper throws on null arguments. Derived initializers that call it
      // with their own identifiers get an immediate error instead of a silently skipped option.
      if (sourceProperty == null)
        throw new ArgumentNullException("sourceProperty");
      if (target == null)
        throw new ArgumentNullException("target");
      if (targetProperty == null)
        throw new ArgumentNullException("targetProperty");

      // The set-check is what stops this initializer's defaults from hiding the window's values.
      // Without it, an unset Boolean? flag would bind null onto the window. It also means an
      // option first assigned after Initialize has run is never bound, because the check happens
      // only once.
      if (IsPropertySet(sourceProperty)) {
        // Building the path from the identifier avoids a string property name, so the path keeps
        // pointing at the same property if the wrapper is renamed.
        var binding = new System.Windows.Data.Binding {
          Source = this,
          Path = new System.Windows.PropertyPath(sourceProperty)
        };
        // SetBinding replaces any local value or earlier binding the window had for that property,
        // so the initializer's value overrides one set directly on the window.
        target.SetBinding(targetProperty, binding);
      }
    }

    /// <summary>
    /// Gets/sets whether the dockable control can be attached to a <see cref="DockSite"/>.
    /// </summary>
    /// <value>
    /// <c>true</c> if the dockable control can be attached to a <see cref="DockSite"/>; otherwise, <c>false</c>.
    /// </value>
    public Boolean? CanAttach {
      // Assigning null still counts as set, since IsPropertySet looks at the value source, not the
      // value. Setting CanAttach = null therefore binds the window's property to null instead of
      // leaving it alone; to leave the window's value in place, clear the value rather than
      // assigning null.
      get => (Boolean?)this.GetValue(CanAttachProperty);
      set => this.SetValue(CanAttachProperty, value);
    }

    /// <summary>
    /// Gets/sets whether the dockable control can be closed.
    /// </summary>
    /// <value>
    /// <c>true</c> if the dockable control can be closed; otherwise, <c>false</c>.
    /// </value>
    public Boolean? CanClose {
      get => (Boolean?)this.GetValue(CanCloseProperty);
      set => this.SetValue(CanCloseProperty, value);
    }

    /// <summary>
    /// Gets/sets whether the bottom edge of a <see cref="DockSite"/> can be docked to when attached to the <see cref="DockSite"/>.
    /// </summary>
    /// <value>
    /// <c>true</c> if the bottom edge of a <see cref="DockSite"/> can be docked to when attached to the <see cref="DockSite"/>; otherwise, <c>false</c>.
    /// </value>
    public Boolean? CanDockBottom {
      get => (Boolean?)this.GetValue(CanDockBottomProperty);
      set => this.SetValue(CanDockBottomProperty, value);
    }

    /// <summary>
    /// Gets/sets whether the left edge of a <see cref="DockSite"/> can be docked to when attached to the <see cref="DockSite"/>.
    /// </summary>
    /// <value>
    /// <c>true</c> if the left edge of a <see cref="DockSite"/> can be docked to when attached to the <see cref="DockSite"/>; otherwise, <c>false</c>.
    /// </value>
    public Boolean? CanDockLeft {
      get => (Boolean?)this.GetValue(CanDockLeftProperty);
      set => this.SetValue(CanDockLeftProperty, value);
    }

    /// <summary>
    /// Gets/sets whether the right edge of a <see cref="DockSite"/> can be docked to when attached to the <see cref="DockSite"/>.
    /// </summary>
    /// <value>
    /// <c>true</c> if the right edge of a <see cref="DockSite"/> can be docked to when attached to the <see cref="DockSite"/>; otherwise, <c>false</c>.
    /// </value>
    public Boolean? CanDockRight {
      get => (Boolean?)this.GetValue(CanDockRightProperty);
      set => this.SetValue(CanDockRightProperty, value);
    }

    /// <summary>
    /// Gets/sets whether the top edge of a <see cref="DockSite"/> can be docked to when attached to the <see cref="DockSite"/>.
    /// </summary>
    /// <value>
    /// <c>true</c> if the top edge of a <see cref="DockSite"/> can be docked to when attached to the <see cref="DockSite"/>; otherwise, <c>false</c>.
    /// </value>
    public Boolean? CanDockTop {
      get => (Boolean?)this.GetValue(CanDockTopProperty);
      set => this.SetValue(CanDockTopProperty, value);
    }

    /// <summary>
    /// Gets/sets whether the dockable control can be dragged with the mouse.
    /// </summary>
    /// <value>
    /// <c>true</c> if the dockable control can be dragged; otherwise, <c>false</c>.
    /// </value>
    public Boolean? CanDrag {
      get => (Boolean?)this.GetValue(CanDragProperty);
      set => this.SetValue(CanDragProperty, value);
    }

    /// <summary>
    /// Gets/sets whether the dockable control can be maximized.
    /// </summary>
    /// <value>
    /// <c>true</c> if the dockable control can be maximized; otherwise, <c>false</c>.
    /// </value>
    public Boolean? CanMaximize {
      get => (Boolean?)this.GetValue(CanMaximizeProperty);
      set => this.SetValue(CanMaximizeProperty, value);
    }

    /// <summary>
    /// Gets/sets whether the dockable control can be rafted.
    /// </summary>
    /// <value>
    /// <c>true</c> if the dockable control can be rafted; otherwise, <c>false</c>.
    /// </value>
    /// <remarks>
    /// Rafting occurs when a dockable control is dragged on top of another dockable control.
    /// </remarks>
    public Boolean? CanRaft {
      get => (Boolean?)this.GetValue(CanRaftProperty);
      set => this.SetValue(CanRaftProperty, value);
    }

    /// <summary>
    /// Gets/sets whether the dockable control can be maximized when viewed in standard MDI mode.
    /// </summary>
    /// <value>
    /// <c>true</c> if the dockable control can be maximized when viewed in standard MDI mode; otherwise, <c>false</c>.
    /// </value>
    public Boolean? CanStandardMdiMaximize {
      get => (Boolean?)this.GetValue(CanStandardMdiMaximizeProperty);
      set => this.SetValue(CanStandardMdiMaximizeProperty, value);
    }

    /// <summary>
    /// Gets/sets whether the dockable control can be minimized when viewed in standard MDI mode.
    /// </summary>
    /// <value>
    /// <c>true</c> if the dockable control can be minimized when viewed in standard MDI mode; otherwise, <c>false</c>.
    /// </value>
    public Boolean? CanStandardMdiMinimize {
      get => (Boolean?)this.GetValue(CanStandardMdiMinimizeProperty);
      set => this.SetValue(CanStandardMdiMinimizeProperty, value);
    }

    /// <summary>
    /// Gets/sets the <see cref="ImageSource"/> that defines the dockable control's context image.
    /// </summary>
    /// <value>
    /// The <see cref="ImageSource"/> that defines the dockable control's context image.
    /// </value>
    public ImageSource ContextImageSource {
      get => (ImageSource)this.GetValue(ContextImageSourceProperty);
      set => this.SetValue(ContextImageSourceProperty, value);
    }

    /// <summary>
    /// Gets/sets the default docking direction when the dockable control is initially opened.
    /// </summary>
    /// <value>
    /// The default docking direction when the dockable control is initially opened.
    /// </value>
    public System.Windows.Controls.Dock? DefaultDockDirection {
      // DefaultDockDirection is null unless assigned; the nullable type lets "not specified" be
      // told apart from any Dock value.
      get => (System.Windows.Controls.Dock?)this.GetValue(DefaultDockDirectionProperty);
      set => this.SetValue(DefaultDockDirectionProperty, value);
    }

    /// <summary>
    /// Gets/sets the default docking group when the dockable control is initially opened.
    /// </summary>
    /// <value>
    /// The default docking group when the dockable control is initially opened.
    /// </value>
    public String DefaultDockGroup {
      get => (String)this.GetValue(DefaultDockGroupProperty);
      set => this.SetValue(DefaultDockGroupProperty, value);
    }

    /// <summary>
    /// Gets/sets the default relative name of the docking group when the dockable control is initially opened.
    /// </summary>
    /// <value>
    /// The default relative name of the docking group when the dockable control is initially opened.
    /// </value>
    public String DefaultDockRelativeGroup {
      get => (String)this.GetValue(DefaultDockRelativeGroupProperty);
      set => this.SetValue(DefaultDockRelativeGroupProperty, value);
    }

    /// <summary>
    /// Gets/sets the language sensitive description of the dockable control.
    /// </summary>
    /// <value>
    /// The language sensitive description of the dockable control.
    /// </value>
    [System.Windows.Localizability(System.Windows.LocalizationCategory.ToolTip)]
    public String Description {
      get => (String)this.GetValue(DescriptionProperty);
      set => this.SetValue(DescriptionProperty, value);
    }

    /// <summary>
    /// Gets/sets whether the dockable control has an options button.
    /// </summary>
    /// <value>
    /// <c>true</c> if the dockable control has an options button; otherwise, <c>false</c>.
    /// </value>
    public Boolean? HasOptions {
      get => (Boolean?)this.GetValue(HasOptionsProperty);
      set => this.SetValue(HasOptionsProperty, value);
    }

    /// <summary>
    /// Gets/sets whether the dockable control has a title bar.
    /// </summary>
    /// <value>
    /// <c>true</c> if the dockable control has a title bar; otherwise, <c>false</c>.
    /// </value>
    public Boolean? HasTitleBar {
      get => (Boolean?)this.GetValue(HasTitleBarProperty);
      set => this.SetValue(HasTitleBarProperty, value);
    }

    /// <summary>
    /// Gets/sets the <see cref="ImageSource"/> that defines the dockable control's image.
    /// </summary>
    /// <value>
    /// The <see cref="ImageSource"/> that defines the dockable control's image.
    /// </value>
    public ImageSource ImageSource {
      get => (ImageSource)this.GetValue(ImageSourceProperty);
      set => this.SetValue(ImageSourceProperty, value);
    }

    /// <summary>
    /// Gets the <see cref="IDockingWindowInitializer"/> for an object.
    /// </summary>
    /// <param name="obj">The object on which to read the value.</param>
    /// <returns>
    /// The <see cref="IDockingWindowInitializer"/> for the object.
    /// </returns>
    public static IDockingWindowInitializer GetInitializer(System.Windows.DependencyObject obj) {
      // GetInitializer and SetInitializer throw on a null target, but accept a null value. A null
      // value clears the initializer in effect, and reading an object with none attached returns
      // null.
      if (obj == null)
        throw new ArgumentNullException("obj");

      // The attached property is registered with IDockingWindowInitializer as its type, so only
      // null or an implementation can be stored and the cast cannot fail.
      return (IDockingWindowInitializer)obj.GetValue(InitializerProperty);
    }

    /// <summary>
    /// Sets the specified <see cref="IDockingWindowInitializer"/> on the specified object.
    /// </summary>
    /// <param name="obj">The object on which to set the value.</param>
    /// <param name="value">The value to set.</param>
    public static void SetInitializer(System.Windows.DependencyObject obj, IDockingWindowInitializer value) {
      if (obj == null)
        throw new ArgumentNullException("obj");

      obj.SetValue(InitializerProperty, value);
    }


    /// <summary>
    /// Gets whether the specified <see cref="DependencyProperty"/> has a value other than <see cref="BaseValueSource.Default"/>.
    /// </summary>
    /// <param name="property">The <see cref="DependencyProperty"/> to check.</param>
    /// <returns>
    /// <c>true</c> if the property has a value other than <see cref="BaseValueSource.Default"/>; otherwise, <c>false</c>.
    /// </returns>
    protected Boolean IsPropertySet(System.Windows.DependencyProperty property) {
      // A null identifier reports "not set" rather than throwing, so BindProperty's own null
      // checks are the only place that raises.
      if (property == null)
        return false;

      // Anything other than the registered metadata default counts as set. That includes a local
      // value, a binding placed on the initializer, and an explicit assignment of the same value
      // as the default. For example, Title = null still counts as set.
      return (System.Windows.DependencyPropertyHelper.GetValueSource(this, property).BaseValueSource != System.Windows.BaseValueSource.Default);
    }

    /// <summary>
    /// Identifies the <c>Name</c> dependency property.
    /// </summary>
    /// <value>The identifier for the <c>Name</c> dependency property.</value>
    public static readonly System.Windows.DependencyProperty NameProperty = System.Windows.DependencyProperty.Register(
      "Name",
      typeof(String),
      typeof(QuaneniaSoftware.Windows.Prism.Regions.DockingWindowInitializer),
      new System.Windows.FrameworkPropertyMetadata(
        (Object)String.Empty
      ),
      delegate(Object obj) {
        // Ensure value not null
        return (obj != null);
      }
    );

    /// <summary>
    /// Gets/sets the unique identifier name of the control.
    /// </summary>
    /// <value>
    /// The unique identifier name of the control.
    /// </value>
    public String Name {
      get => (String)this.GetValue(NameProperty);
      // The registration's validate callback rejects null, so assigning null throws an
      // ArgumentException and Name never reads as null.
      set => this.SetValue(NameProperty, value);
    }

    /// <summary>
    /// Gets/sets the <see cref="Color"/> used to tint the tab associated with the dockable control.
    /// </summary>
    /// <value>
    /// The <see cref="Color"/> used to tint the tab associated with the dockable control.
    /// </value>
    /// <remarks>
    /// <para>
    /// The tab tint color allows applications to visually distinguish different dockable controls on respective tabs.
    /// When set, the tab's background is tinted with the specified color blended with the defined tab background color for the selected/unselected states respectively.
    /// </para><para>
    /// This property is only valid when <see cref="P:DockingWindow.IsAnonymous"/> is <c>false</c> and the derived class implements a tabbed container for a <see cref="DockingWindow"/>,
    /// like <see cref="ToolWindow"/> and <see cref="DocumentWindow"/>.
    /// </para>
    /// </remarks>
    public Color TabTintColor {
      // Color is a value type, so "unset" cannot be expressed as null here. Initialize relies on
      // IsPropertySet instead; assigning Colors.Transparent explicitly does bind Transparent to
      // the window.
      get => (Color)this.GetValue(TabTintColorProperty);
      set => this.SetValue(TabTintColorProperty, value);
    }

    /// <summary>
    /// Gets/sets the language sensitive text displayed in the title.
    /// </summary>
    /// <value>
    /// The string that contains the title of the dockable control.
    /// </value>
    [System.Windows.Localizability(System.Windows.LocalizationCategory.Title)]
    public String Title {
      get => (String)this.GetValue(TitleProperty);
      set => this.SetValue(TitleProperty, value);
    }

    /// <summary>
    /// Identifies the <c>CanAttach</c> dependency property.
    /// </summary>
    /// <value>The identifier for the <c>CanAttach</c> dependency property.</value>
    public static readonly System.Windows.DependencyProperty CanAttachProperty = System.Windows.DependencyProperty.Register(
      "CanAttach",
      typeof(Boolean?),
      typeof(QuaneniaSoftware.Windows.Prism.Regions.DockingWindowInitializer),
      new System.Windows.FrameworkPropertyMetadata()
    );

    /// <summary>
    /// Identifies the <c>CanClose</c> dependency property.
    /// </summary>
    /// <value>The identifier for the <c>CanClose</c> dependency property.</value>
    public static readonly System.Windows.DependencyProperty CanCloseProperty = System.Windows.DependencyProperty.Register(
      "CanClose",
      typeof(Boolean?),
      typeof(QuaneniaSoftware.Windows.Prism.Regions.DockingWindowInitializer),
      new System.Windows.FrameworkPropertyMetadata()
      );

    /// <summary>
    /// Identifies the <c>CanDockBottom</c> dependency property.
    /// </summary>
    /// <value>The identifier for the <c>CanDockBottom</c> dependency property.</value>
    public static readonly System.Windows.DependencyProperty CanDockBottomProperty = System.Windows.DependencyProperty.Register(
      "CanDockBottom",
      typeof(Boolean?),
      typeof(QuaneniaSoftware.Windows.Prism.Regions.DockingWindowInitializer),
      new System.Windows.FrameworkPropertyMetadata()
    );

    /// <summary>
    /// Identifies the <c>CanDockLeft</c> dependency property.
    /// </summary>
    /// <value>The identifier for the <c>CanDockLeft</c> dependency property.</value>
    public static readonly System.Windows.DependencyProperty CanDockLeftProperty = System.Windows.DependencyProperty.Register(
      "CanDockLeft",
      typeof(Boolean?),
      typeof(QuaneniaSoftware.Windows.Prism.Regions.DockingWindowInitializer),
      new System.Windows.FrameworkPropertyMetadata()
    );

    /// <summary>
    /// Identifies the <c>CanDockRight</c> dependency property.
    /// </summary>
    /// <value>The identifier for the <c>CanDockRight</c> dependency property.</value>
    public static readonly System.Windows.DependencyProperty CanDockRightProperty = System.Windows.DependencyProperty.Register(
      "CanDockRight",
      typeof(Boolean?),
      typeof(QuaneniaSoftware.Windows.Prism.Regions.DockingWindowInitializer),
      new System.Windows.FrameworkPropertyMetadata()
    );

    /// <summary>
    /// Identifies the <c>CanDockTop</c> dependency property.
    /// </summary>
    /// <value>The identifier for the <c>CanDockTop</c> dependency property.</value>
    public static readonly System.Windows.DependencyProperty CanDockTopProperty = System.Windows.DependencyProperty.Register(
      "CanDockTop",
      typeof(Boolean?),
      typeof(QuaneniaSoftware.Windows.Prism.Regions.DockingWindowInitializer),
      new System.Windows.FrameworkPropertyMetadata()
    );

    /// <summary>
    /// Identifies the <c>CanDrag</c> dependency property.
    /// </summary>
    /// <value>The identifier for the <c>CanDrag</c> dependency property.</value>
    public static readonly System.Windows.DependencyProperty CanDragProperty = System.Windows.DependencyProperty.Register(
      "CanDrag",
      typeof(Boolean?),
      typeof(QuaneniaSoftware.Windows.Prism.Regions.DockingWindowInitializer),
      new System.Windows.FrameworkPropertyMetadata()
    );

    /// <summary>
    /// Identifies the <c>CanMaximize</c> dependency property.
    /// </summary>
    /// <value>The identifier for the <c>CanMaximize</c> dependency property.</value>
    public static readonly System.Windows.DependencyProperty CanMaximizeProperty = System.Windows.DependencyProperty.Register(
      "CanMaximize",
      typeof(Boolean?),
      typeof(QuaneniaSoftware.Windows.Prism.Regions.DockingWindowInitializer),
      new System.Windows.FrameworkPropertyMetadata()
    );

    /// <summary>
    /// Identifies the <c>CanRaft</c> dependency property.
    /// </summary>
    /// <value>The identifier for the <c>CanRaft</c> dependency property.</value>
    public static readonly System.Windows.DependencyProperty CanRaftProperty = System.Windows.DependencyProperty.Register(
      "CanRaft",
      typeof(Boolean?),
      typeof(QuaneniaSoftware.Windows.Prism.Regions.DockingWindowInitializer),
      new System.Windows.FrameworkPropertyMetadata()
    );

    /// <summary>
    /// Identifies the <c>CanStandardMdiMaximize</c> dependency property.
    /// </summary>
    /// <value>The identifier for the <c>CanStandardMdiMaximize</c> dependency property.</value>
    public static readonly System.Windows.DependencyProperty CanStandardMdiMaximizeProperty = System.Windows.DependencyProperty.Register(
      "CanStandardMdiMaximize",
      typeof(Boolean?),
      typeof(QuaneniaSoftware.Windows.Prism.Regions.DockingWindowInitializer),
      new System.Windows.FrameworkPropertyMetadata()
    );

    /// <summary>
    /// Identifies the <c>CanStandardMdiMinimize</c> dependency property.
    /// </summary>
    /// <value>The identifier for the <c>CanStandardMdiMinimize</c> dependency property.</value>
    public static readonly System.Windows.DependencyProperty CanStandardMdiMinimizeProperty = System.Windows.DependencyProperty.Register(
      "CanStandardMdiMinimize",
      typeof(Boolean?),
      typeof(QuaneniaSoftware.Windows.Prism.Regions.DockingWindowInitializer),
      new System.Windows.FrameworkPropertyMetadata()
    );

    /// <summary>
    /// Identifies the <c>ContextImageSource</c> dependency property.
    /// </summary>
    /// <value>The identifier for the <c>ContextImageSource</c> dependency property.</value>
    public static readonly System.Windows.DependencyProperty ContextImageSourceProperty = System.Windows.DependencyProperty.Register(
      "ContextImageSource",
      typeof(ImageSource),
      typeof(QuaneniaSoftware.Windows.Prism.Regions.DockingWindowInitializer),
      new System.Windows.FrameworkPropertyMetadata()
    );

    /// <summary>
    /// Identifies the <c>DefaultDockDirection</c> dependency property.
    /// </summary>
    /// <value>The identifier for the <c>DefaultDockDirection</c> dependency property.</value>
    public static readonly System.Windows.DependencyProperty DefaultDockDirectionProperty = System.Windows.DependencyProperty.Register(
      "DefaultDockDirection",
      typeof(System.Windows.Controls.Dock?),
      typeof(QuaneniaSoftware.Windows.Prism.Regions.DockingWindowInitializer),
      new System.Windows.FrameworkPropertyMetadata()
    );

    /// <summary>
    /// Identifies the <c>DefaultDockGroup</c> dependency property.
    /// </summary>
    /// <value>The identifier for the <c>DefaultDockGroup</c> dependency property.</value>
    public static readonly System.Windows.DependencyProperty DefaultDockGroupProperty = System.Windows.DependencyProperty.Register(
      "DefaultDockGroup",
      typeof(String),
      typeof(QuaneniaSoftware.Windows.Prism.Regions.DockingWindowInitializer),
      new System.Windows.FrameworkPropertyMetadata()
    );

    /// <summary>
    /// Identifies the <c>DefaultDockRelativeGroup</c> dependency property.
    /// </summary>
    /// <value>The identifier for the <c>DefaultDockRelativeGroup</c> dependency property.</value>
    public static readonly System.Windows.DependencyProperty DefaultDockRelativeGroupProperty = System.Windows.DependencyProperty.Register(
      "DefaultDockRelativeGroup",
      typeof(String),
      typeof(QuaneniaSoftware.Windows.Prism.Regions.DockingWindowInitializer),
      new System.Windows.FrameworkPropertyMetadata()
    );

    /// <summary>
    /// Identifies the <c>Description</c> dependency property.
    /// </summary>
    /// <value>The identifier for the <c>Description</c> dependency property.</value>
    public static readonly System.Windows.DependencyProperty DescriptionProperty = System.Windows.DependencyProperty.Register(
      "Description",
      typeof(String),
      typeof(QuaneniaSoftware.Windows.Prism.Regions.DockingWindowInitializer),
      new System.Windows.FrameworkPropertyMetadata()
    );

    /// <summary>
    /// Identifies the <c>HasOptions</c> dependency property.
    /// </summary>
    /// <value>The identifier for the <c>HasOptions</c> dependency property.</value>
    public static readonly System.Windows.DependencyProperty HasOptionsProperty = System.Windows.DependencyProperty.Register(
      "HasOptions",
      typeof(Boolean?),
      typeof(QuaneniaSoftware.Windows.Prism.Regions.DockingWindowInitializer),
      new System.Windows.FrameworkPropertyMetadata()
    );

    /// <summary>
    /// Identifies the <c>HasTitleBar</c> dependency property.
    /// </summary>
    /// <value>The identifier for the <c>HasTitleBar</c> dependency property.</value>
    public static readonly System.Windows.DependencyProperty HasTitleBarProperty = System.Windows.DependencyProperty.Register(
      "HasTitleBar",
      typeof(Boolean?),
      typeof(QuaneniaSoftware.Windows.Prism.Regions.DockingWindowInitializer),
      new System.Windows.FrameworkPropertyMetadata()
    );

    /// <summary>
    /// Identifies the <c>ImageSource</c> dependency property.
    /// </summary>
    /// <value>The identifier for the <c>ImageSource</c> dependency property.</value>
    public static readonly System.Windows.DependencyProperty ImageSourceProperty = System.Windows.DependencyProperty.Register(
      "ImageSource",
      typeof(ImageSource),
      typeof(QuaneniaSoftware.Windows.Prism.Regions.DockingWindowInitializer),
      new System.Windows.FrameworkPropertyMetadata()
    );

    /// <summary>
    /// Identifies the attached <c>Initializer</c> dependency property.
    /// </summary>
    /// <value>The identifier for the <c>Initializer</c> attached dependency property.</value>
    public static readonly System.Windows.DependencyProperty InitializerProperty = System.Windows.DependencyProperty.RegisterAttached(
      "Initializer",
      typeof(IDockingWindowInitializer),
      typeof(QuaneniaSoftware.Windows.Prism.Regions.DockingWindowInitializer),
      new System.Windows.FrameworkPropertyMetadata()
    );

    /// <summary>
    /// Identifies the <c>TabTintColor</c> dependency property.
    /// </summary>
    /// <value>The identifier for the <c>TabTintColor</c> dependency property.</value>
    public static readonly System.Windows.DependencyProperty TabTintColorProperty = System.Windows.DependencyProperty.Register(
      "TabTintColor",
      typeof(Color),
      typeof(QuaneniaSoftware.Windows.Prism.Regions.DockingWindowInitializer),
      new System.Windows.FrameworkPropertyMetadata(
        (Object)System.Windows.Media.Colors.Transparent
      )
    );

    /// <summary>
    /// Identifies the <c>Title</c> dependency property.
    /// </summary>
    /// <value>The identifier for the <c>Title</c> dependency property.</value>
    public static readonly System.Windows.DependencyProperty TitleProperty = System.Windows.DependencyProperty.Register(
      "Title",
      typeof(String),
      typeof(QuaneniaSoftware.Windows.Prism.Regions.DockingWindowInitializer),
      new System.Windows.FrameworkPropertyMetadata()
    );

  }
}
