using System;
using QuaneniaSoftware.Windows.Controls.Docking;

namespace QuaneniaSoftware.Windows.Prism.Regions {
  /// <summary>
  /// Represents a <see cref="System.Windows.Freezable"/> that may be used to provide <see cref="IDockingWindowItemTypeProvider"/> functionality.
  /// </summary>
  public class DockingWindowItemTypeProvider : System.Windows.Freezable, IDockingWindowItemTypeProvider {

    /// <summary>
    /// Gets the type of <see cref="DockingWindowItem" /> to use for the specified item.
    /// </summary>
    /// <param name="item">The item.</param>
    /// <returns>
    /// The type of <see cref="DockingWindowItem" /> to use for the specified item.
    /// </returns>
    DockingWindowItemType IDockingWindowItemTypeProvider.GetDockingWindowItemType(Object item) {
      // The item argument is ignored. Every item that points at this provider gets the same
      // ItemType, and the explicit interface implementation makes this method reachable only
      // through an IDockingWindowItemTypeProvider reference.
      return this.ItemType;
    }

    /// <summary>
    /// Identifies the <c>ItemType</c> dependency property.
    /// </summary>
    /// <value>The identifier for the <c>ItemType</c> dependency property.</value>
    public static readonly System.Windows.DependencyProperty ItemTypeProperty = System.Windows.DependencyProperty.RegisterAttached(
      "ItemType",
      typeof(DockingWindowItemType),
      typeof(QuaneniaSoftware.Windows.Prism.Regions.DockingWindowItemTypeProvider),
      new System.Windows.FrameworkPropertyMetadata()
    );

    /// <summary>
    /// Identifies the <c>Provider</c> dependency property.
    /// </summary>
    /// <value>The identifier for the <c>Provider</c> dependency property.</value>
    public static readonly System.Windows.DependencyProperty ProviderProperty = System.Windows.DependencyProperty.RegisterAttached(
      "Provider",
      typeof(IDockingWindowItemTypeProvider),
      typeof(QuaneniaSoftware.Windows.Prism.Regions.DockingWindowItemTypeProvider),
      new System.Windows.FrameworkPropertyMetadata()
    );

    /// <inheritdoc />
    protected override System.Windows.Freezable CreateInstanceCore() {
      // Freezable cloning calls this to make the empty copy it then fills. It must return this
      // exact type, or clones would lose ItemType.
      return new DockingWindowItemTypeProvider();
    }

    /// <summary>
    /// Gets/sets the type of <see cref="DockingWindowItem" /> to use.
    /// </summary>
    /// <value>
    /// The type of <see cref="DockingWindowItem" /> to use.
    /// </value>
    public DockingWindowItemType ItemType {
      // With no default in the metadata, an unset ItemType reads as the enum's zero value. That is
      // why the region adapter checks the value source before it trusts GetItemType.
      get => (DockingWindowItemType)this.GetValue(ItemTypeProperty);
      set => this.SetValue(ItemTypeProperty, value);
    }

    /// <summary>
    /// Gets the item type for an object.
    /// </summary>
    /// <param name="obj">The object on which to read the value.</param>
    /// <returns>
    /// The item type for the object.
    /// </returns>
    public static DockingWindowItemType GetItemType(System.Windows.DependencyObject obj) {
      if (obj == null)
        throw new ArgumentNullException("obj");

      // This returns the enum's zero value for an object that never had ItemType set, so it cannot
      // tell "unset" apart from an explicit choice.
      return (DockingWindowItemType)obj.GetValue(ItemTypeProperty);
    }

    /// <summary>
    /// Sets the specified item type on the specified object.
    /// </summary>
    /// <param name="obj">The object on which to set the value.</param>
    /// <param name="value">The value to set.</param>
    public static void SetItemType(System.Windows.DependencyObject obj, DockingWindowItemType value) {
      if (obj == null)
        throw new ArgumentNullException("obj");

      obj.SetValue(ItemTypeProperty, value);
    }

    /// <summary>
    /// Gets the <see cref="IDockingWindowItemTypeProvider"/> for an object.
    /// </summary>
    /// <param name="obj">The object on which to read the value.</param>
    /// <returns>
    /// The <see cref="IDockingWindowItemTypeProvider"/> for the object.
    /// </returns>
    public static IDockingWindowItemTypeProvider GetProvider(System.Windows.DependencyObject obj) {
      if (obj == null)
        throw new ArgumentNullException("obj");

      // This returns null when no provider is attached. Callers fall through to other rules in
      // that case rather than treating it as an error.
      return (IDockingWindowItemTypeProvider)obj.GetValue(ProviderProperty);
    }

    /// <summary>
    /// Sets the specified <see cref="IDockingWindowItemTypeProvider"/> on the specified object.
    /// </summary>
    /// <param name="obj">The object on which to set the value.</param>
    /// <param name="value">The value to set.</param>
    public static void SetProvider(System.Windows.DependencyObject obj, IDockingWindowItemTypeProvider value) {
      if (obj == null)
        throw new ArgumentNullException("obj");

      obj.SetValue(ProviderProperty, value);
    }
  }
}
