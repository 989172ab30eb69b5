using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using QuaneniaSoftware.Products.Docking.Interop.Prism;
using QuaneniaSoftware.Windows.Controls.Docking;
using QuaneniaSoftware.Windows.Prism.Regions.Behaviors;
using Prism.Regions;
using CommonServiceLocator;

namespace QuaneniaSoftware.Windows.Prism.Regions {
  /// <summary>
  /// Represents a <c>RegionAdapterBase</c> class that may be used to adpat a <see cref="DockSite" /> instance as a <c>IRegion</c> interface.
  /// </summary>
  public class DockSiteRegionAdapter : RegionAdapterBase<DockSite>  {

    /// <summary>
    /// Initializes a new instance of the <see cref="DockSiteRegionAdapter"/> class.
    /// </summary>
    /// <param name="regionBehaviorFactory">The region behavior factory.</param>
    public DockSiteRegionAdapter(IRegionBehaviorFactory regionBehaviorFactory)
      : this(regionBehaviorFactory, DockSiteRegionViewType.Both) {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DockSiteRegionAdapter"/> class.
    /// </summary>
    /// <param name="regionBehaviorFactory">The region behavior factory.</param>
    /// <param name="supportedViewType">The value that indicates the supported view type for the region.</param>
    private DockSiteRegionAdapter(IRegionBehaviorFactory regionBehaviorFactory, DockSiteRegionViewType supportedViewType)
      : base(regionBehaviorFactory) {
      // The public constructor always passes Both. Document-only or tool-only adapters can be
      // created only through this private constructor.
      this.SupportedViewType = supportedViewType;
    }

    /// <summary>
    /// Gets the type of <see cref="DockingWindowItem"/> to use for the specified item.
    /// </summary>
    /// <param name="item">The item.</param>
    /// <returns>
    /// The type of <see cref="DockingWindowItem"/> to use for the specified item.
    /// </returns>
    internal static DockingWindowItemType GetDockingWindowItemType(object item) {
      // The checks run in a fixed order of precedence. A concrete window type decides first. Next
      // comes the item itself acting as a provider, then an attached Provider, then an explicitly
      // set attached ItemType, and last an attached initializer that also provides a type. For
      // example, a view with ItemType = Tool and a DocumentWindowInitializer attached resolves to
      // Tool.
      if (item is DocumentWindow)
        return DockingWindowItemType.Document;
      else if (item is ToolWindow)
        return DockingWindowItemType.Tool;

      var dockingWindowItemTypeProvider = item as IDockingWindowItemTypeProvider;
      if (dockingWindowItemTypeProvider != null)
        return dockingWindowItemTypeProvider.GetDockingWindowItemType(item);

      var dependencyObject = item as DependencyObject;
      if (dependencyObject != null) {
        dockingWindowItemTypeProvider = DockingWindowItemTypeProvider.GetProvider(dependencyObject);
        if (dockingWindowItemTypeProvider != null)
          return dockingWindowItemTypeProvider.GetDockingWindowItemType(item);
        else if (DependencyPropertyHelper.GetValueSource(dependencyObject, DockingWindowItemTypeProvider.ItemTypeProperty).BaseValueSource != BaseValueSource.Default)
          return DockingWindowItemTypeProvider.GetItemType(dependencyObject);
        // A DockingWindowInitializer always qualifies here, because it implements
        // IDockingWindowItemTypeProvider. An initializer that only implements
        // IDockingWindowInitializer does not, and falls through.
        dockingWindowItemTypeProvider = DockingWindowInitializer.GetInitializer(dependencyObject) as IDockingWindowItemTypeProvider;
        if (dockingWindowItemTypeProvider != null)
          return dockingWindowItemTypeProvider.GetDockingWindowItemType(item);
      }

      // A view that matches no rule, including one that is not a DependencyObject, becomes a
      // document.
      return DockingWindowItemType.Document;
    }

    /// <summary>
    /// Gets the <see cref="IDockingWindowInitializer"/> instance to use for initializing the specified view.
    /// </summary>
    /// <param name="view">The view.</param>
    /// <returns>
    /// The <see cref="IDockingWindowInitializer"/> instance to use for initializing the view.
    /// </returns>
    internal static IDockingWindowInitializer GetDockingWindowInitializer(object view) {
      // A view that is itself an initializer takes priority over any initializer attached to it.
      IDockingWindowInitializer result = view as IDockingWindowInitializer;
      if (result == null) {
        var dependencyObject = view as DependencyObject;
        if (dependencyObject != null)
          result = DockingWindowInitializer.GetInitializer(dependencyObject);
      }
      return result;
    }

    /// <summary>
    /// Gets the supported view type for the region.
    /// </summary>
    /// <value>
    /// The supported view type for the region.
    /// </value>
    internal DockSiteRegionViewType SupportedViewType { get; private set; }

    /// <summary>
    /// All validation runs before any items source is assigned, so a thrown exception leaves the
    /// DockSite unchanged.
    /// </summary>
    protected override void Adapt(IRegion region, DockSite regionTarget) {
      if (region == null)
        throw new ArgumentNullException("region");
      if (regionTarget == null)
        throw new ArgumentNullException("regionTarget");

      if (this.SupportedViewType != DockSiteRegionViewType.Tool) {
        // Both the current value and any binding are checked, because a binding can exist while
        // still producing null. Assigning region.Views below would replace either one.
        if ((regionTarget.DocumentItemsSource != null) || (BindingOperations.GetBinding(regionTarget, DockSite.DocumentItemsSourceProperty) != null))
          throw new InvalidOperationException(SR.GetString(SRName.ExDockSiteHasDocumentItemsSource));
      }

      if (this.SupportedViewType != DockSiteRegionViewType.Document) {
        if ((regionTarget.ToolItemsSource != null) || (BindingOperations.GetBinding(regionTarget, DockSite.ToolItemsSourceProperty) != null))
          throw new InvalidOperationException(SR.GetString(SRName.ExDockSiteHasToolItemsSource));
      }

      // In single-kind modes the region's view collection is handed over unfiltered, so every view
      // goes to that one list whatever its item type.
      if (this.SupportedViewType == DockSiteRegionViewType.Document)
        regionTarget.DocumentItemsSource = region.Views;
      else if (this.SupportedViewType == DockSiteRegionViewType.Tool)
        regionTarget.ToolItemsSource = region.Views;
      else {
        // In Both mode, both sources are filtered views over the same region.Views. Each view's
        // type is looked up with GetDockingWindowItemType, so its placement follows the precedence
        // described there and is re-evaluated through those filters.
        regionTarget.DocumentItemsSource = new EnumerableView<object>(
          region.Views,
          delegate(object o) {
            return (GetDockingWindowItemType(o) != DockingWindowItemType.Document);
          }
        );
        regionTarget.ToolItemsSource = new EnumerableView<object>(
          region.Views,
          delegate(object o) {
            return (GetDockingWindowItemType(o) != DockingWindowItemType.Tool);
          }
        );
      }

    }

    /// <summary>
    /// When implemented in a deriving class, attaches new behaviors to the created region.
    /// </summary>
    /// <param name="region">The new region being used.</param>
    /// <param name="regionTarget">The object to adapt.</param>
    protected override void AttachBehaviors(IRegion region, DockSite regionTarget) {
      // Only region is checked here. The DockSite is stored on the behavior as it is passed in.
      if (region == null)
        throw new ArgumentNullException("region");

      // The DockSite behavior is added under its own key before the base class attaches the
      // default behaviors.
      region.Behaviors.Add(
        DockSiteRegionBehavior.BehaviorKey,
        new DockSiteRegionBehavior { HostControl = regionTarget }
      );

      base.AttachBehaviors(region, regionTarget);
    }

    protected override IRegion CreateRegion() {
      // Regions for a DockSite are always created as DockSiteRegion rather than the base region
      // type.
      return new DockSiteRegion();
    }

  }
}
