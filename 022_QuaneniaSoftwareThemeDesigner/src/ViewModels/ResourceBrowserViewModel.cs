/*
 * Builds a sorted list of theme asset resources by reflecting over the static ResourceKey
 * properties of AssetResourceKeys. Each resource is classified by the suffix of its key name and
 * its value is resolved from application resources. When the theme manager reports a theme change,
 * a fresh resolution is posted at idle priority, and a version counter drops posts that a later
 * change has superseded. Three lazily created commands copy the selected resource's key, its
 * dynamic resource reference or its solid brush color to the clipboard, and the SelectedResource
 * setter tells them to re-check whether they can run. A nested adapter shows the list as flat,
 * childless tree items.
 */
using QuaneniaSoftware.ThemeDesigner.Models;
using QuaneniaSoftware.Windows;
using QuaneniaSoftware.Windows.Controls;
using QuaneniaSoftware.Windows.Controls.Grids;
using QuaneniaSoftware.Windows.Input;
using QuaneniaSoftware.Windows.Media;
using QuaneniaSoftware.Windows.Themes;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

namespace QuaneniaSoftware.ThemeDesigner.ViewModels
{
  public class ResourceBrowserViewModel : ObservableObjectBase
  {
    private ThemeAssetResource selectedResource;
    private List<ThemeAssetResource> resources = new List<ThemeAssetResource>();
    /// <summary>
    /// Incremented on every theme change; each queued idle callback compares its captured copy
    /// against this to tell whether it is still the latest.
    /// </summary>
    private int themeUpdateVersion;
    private DelegateCommand<object> copyResourceKeyCommand;
    private DelegateCommand<object> copyResourceKeyAsDynamicResourceCommand;
    private DelegateCommand<object> copyResourceColorValueCommand;

    public ResourceBrowserViewModel()
    {
      // The list must be filled before UpdateThemeValues runs, because that method only walks the
      // existing entries.
      InitializeResourceList();
      UpdateThemeValues();

      this.TreeListBoxItemAdapter = new ResourceTreeListBoxItemAdapter();

      ThemeManager.CurrentThemeChanged += OnThemeManagerCurrentThemeChanged;
    }

    private void InitializeResourceList()
    {
      // Only properties typed exactly as ResourceKey whose value is a ComponentResourceKey are
      // kept; any other property is skipped silently.
      var fields = typeof(AssetResourceKeys).GetProperties(BindingFlags.Static | BindingFlags.Public);
      foreach (var f in fields)
      {
        if (f.PropertyType == typeof(System.Windows.ResourceKey))
        {
          var resourceKey = f.GetValue(null) as ComponentResourceKey;
          if (resourceKey != null)
          {
            var resource = new ThemeAssetResource(resourceKey);

            resources.Add(resource);
          }
        }
      }

      // Key is a string, so this is a culture-aware string comparison, not an ordinal one.
      resources.Sort((x, y) => { return x.Key.CompareTo(y.Key); });
    }

    private void OnThemeManagerCurrentThemeChanged(object sender, EventArgs e)
    {
      // Wraps back to 0 once the counter passes 1000000, so repeated theme changes can never
      // overflow the int.
      themeUpdateVersion = themeUpdateVersion > 1000000 ? 0 : themeUpdateVersion + 1;
      int currentFocusVersion = themeUpdateVersion;

      // Each handler captures its own version. If another change arrives before the application is
      // idle, the earlier callback sees a mismatch and returns, so a burst of changes triggers
      // only one update.
      System.Windows.Threading.Dispatcher.CurrentDispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.ApplicationIdle, (Action)(() =>
      {
        // Post operation aborted
        if (currentFocusVersion != themeUpdateVersion) return;

        UpdateThemeValues();
      }));
    }

    private void UpdateThemeValues()
    {
      string[] resourceKindNames = Enum.GetNames(typeof(ResourceKind));
      foreach (var item in resources)
      {
        // For example, "FooBrushKey" becomes "FooBrush" and is classified as Brush. Keys without
        // the "Key" suffix keep whatever Kind they already had.
        if (item.Key.EndsWith("Key"))
        {
          string s = item.Key;
          s = s.Substring(0, s.Length - 3);

          if (s.EndsWith("Brush"))
          {
            item.Kind = ResourceKind.Brush;
          }
          else
          {
            // The loop never breaks, so when several enum names match the stripped key, the one
            // that comes last in Enum.GetNames order wins.
            foreach (string resourceType in resourceKindNames)
            {
              if (s.EndsWith(resourceType))
              {
                item.Kind = (ResourceKind)Enum.Parse(typeof(ResourceKind), resourceType);
              }
            }
          }
        }

        // TryFindResource returns null for keys that cannot be found, so ThemeValue is null for
        // resources the current theme lacks.
        item.ThemeValue = Application.Current.TryFindResource(item.ComponentResourceKey);
      }
    }

    private class ResourceTreeListBoxItemAdapter : TreeListBoxItemAdapter
    {
      /// <summary>Determines whether the specified item can have children.</summary>
      /// <param name="ownerControl">The <see cref="TreeListBox"/> that owns this node.</param>
      /// <param name="item">The item to check.</param>
      /// <returns>
      /// <c>true</c> if the item can have children; otherwise, <c>false</c>.
      /// </returns>
      public override bool CanHaveChildren(TreeListBox ownerControl, object item)
      {
        // No item ever expands, so the tree shows as a flat list.
        return false;
      }

      /// <summary>Gets the children items for the specified item.</summary>
      /// <param name="ownerControl">The <see cref="TreeListBox"/> that owns this node.</param>
      /// <param name="item">The item for which to get children.</param>
      /// <returns>
      /// The children; <c>null</c> if there are no children.
      /// </returns>
      public override IEnumerable GetChildren(TreeListBox ownerControl, object item)
      {
        // The root item is the view model itself; its only children are the resource entries.
        if (item is ResourceBrowserViewModel vm) return vm.Resources;
        return null;
      }

    }

    public ICommand CopyResourceKeyCommand
    {
      get
      {
        if (copyResourceKeyCommand == null)
        {
          copyResourceKeyCommand = new DelegateCommand<object>(
            p =>
            {
              try
              {
                // CanExecute guarantees a selection exists. Any failure, such as the clipboard
                // being locked, is shown in a message box instead of being thrown.
                Clipboard.SetText(selectedResource.Key);
              }
              catch (Exception ex)
              {
                ThemedMessageBox.Show("An error occurred: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
              }
            },
            p => (selectedResource != null)
          );
        }

        return copyResourceKeyCommand;
      }
    }

    public ICommand CopyResourceKeyAsDynamicResourceCommand
    {
      get
      {
        if (copyResourceKeyAsDynamicResourceCommand == null)
        {
          copyResourceKeyAsDynamicResourceCommand = new DelegateCommand<object>(
            p =>
            {
              try
              {
                Clipboard.SetText(selectedResource.DynamicResourceReference);
              }
              catch (Exception ex)
              {
                ThemedMessageBox.Show("An error occurred: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
              }
            },
            p => (selectedResource != null)
          );
        }

        return copyResourceKeyAsDynamicResourceCommand;
      }
    }

    public ICommand CopyResourceColorValueCommand
    {
      get
      {
        if (copyResourceColorValueCommand == null)
        {
          copyResourceColorValueCommand = new DelegateCommand<object>(
            p =>
            {
              try
              {
                // These checks repeat the CanExecute conditions, so Execute is also safe when it
                // is called directly.
                if (selectedResource.Kind == ResourceKind.Brush)
                {
                  if (selectedResource.ThemeValue is SolidColorBrush brush)
                  {
                    string clipboardText;
                    // A transparent color is copied as the word "Transparent". Any other color is
                    // copied in web format, with alpha included only when A is below 255.
                    if (brush.Color == Colors.Transparent)
                    {
                      clipboardText = "Transparent";
                    }
                    else
                    {
                      var uiColor = UIColor.FromColor(brush.Color);
                      clipboardText = uiColor.ToWebColor(uiColor.A < 255);
                    }

                    Clipboard.SetText(clipboardText);
                  }
                }
              }
              catch (Exception ex)
              {
                ThemedMessageBox.Show("An error occurred: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
              }
            },
            p => (selectedResource != null && selectedResource.Kind == ResourceKind.Brush && selectedResource.ThemeValue is SolidColorBrush)
          );
        }

        return copyResourceColorValueCommand;
      }
    }

    /// <summary>
    /// Returns the backing list itself, not a copy.
    /// </summary>
    public IList<ThemeAssetResource> Resources => resources;

    public ThemeAssetResource SelectedResource
    {
      get => selectedResource;
      set
      {
        // Notifications fire only on a real change. The null-conditional calls are needed because
        // each command exists only after its getter has first been read.
        if (selectedResource != value)
        {
          selectedResource = value;
          NotifyPropertyChanged(nameof(SelectedResource));

          copyResourceKeyCommand?.RaiseCanExecuteChanged();
          copyResourceKeyAsDynamicResourceCommand?.RaiseCanExecuteChanged();
          copyResourceColorValueCommand?.RaiseCanExecuteChanged();
        }
      }
    }

    /// <summary>
    /// Assigned once, in the constructor.
    /// </summary>
    public TreeListBoxItemAdapter TreeListBoxItemAdapter { get; private set; }
  }
}
