using System.Collections.ObjectModel;

namespace QuaneniaSoftware.ProductSamples.WizardSamples.QuickStart.CustomPageClasses {
  /// <summary>
  /// Holds the items that the start page builds; the wizard keeps it in its Tag for the later pages.
  /// </summary>
  public class ItemStore {

    private readonly ObservableCollection<Item> items = new ObservableCollection<Item>();

    /// <summary>
    /// Gets the items.
    /// </summary>
    public ObservableCollection<Item> Items {
      get { return this.items; }
    }

  }

  /// <summary>
  /// Represents one repeated item.
  /// </summary>
  public class Item {

    /// <summary>
    /// Gets or sets the one-based index of the item.
    /// </summary>
    public int Index { get; set; }

  }
}
