using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Media.Animation;

namespace QuaneniaSoftware.ProductSamples.ViewsSamples.Controls.InertiaScrollViewer {
  /// <summary>
  /// Represents a basic view model to be used with the sample pages.
  /// </summary>
  public class InertiaScrollViewerViewModel : INotifyPropertyChanged {
    #region Private Members

    /// <summary>
    /// The instance is never replaced, so bindings to EasingFunctions stay attached and later Add
    /// calls reach them through CollectionChanged.
    /// </summary>
    private readonly ObservableCollection<IEasingFunction> easingFunctions = new ObservableCollection<IEasingFunction>();
    private IEasingFunction selectedEasingFunction;

    #endregion

    #region Constructor

    /// <summary>
    /// Initialize a new <see cref="InertiaScrollViewerViewModel"/> instance.
    /// </summary>
    public InertiaScrollViewerViewModel() {
      this.InitializeEasingFunctions();
    }

    /// <summary>
    /// Initialize the easing functions.
    /// </summary>
    private void InitializeEasingFunctions() {
      // Kept in a local so the very same instance is both listed and selected; a fresh QuarticEase
      // would match no list item, and a bound selector would show nothing selected.
      var quarticEasing = new QuarticEase { EasingMode = EasingMode.EaseOut };
      // All use EaseOut, so motion is fastest at the start and slows toward the end, as momentum
      // should.
      this.EasingFunctions.Add(new BackEase { EasingMode = EasingMode.EaseOut });
      this.EasingFunctions.Add(new BounceEase { EasingMode = EasingMode.EaseOut });
      this.EasingFunctions.Add(new CircleEase { EasingMode = EasingMode.EaseOut });
      this.EasingFunctions.Add(new CubicEase { EasingMode = EasingMode.EaseOut });
      this.EasingFunctions.Add(new ElasticEase { EasingMode = EasingMode.EaseOut });
      this.EasingFunctions.Add(new ExponentialEase { EasingMode = EasingMode.EaseOut });
      this.EasingFunctions.Add(new PowerEase { EasingMode = EasingMode.EaseOut });
      this.EasingFunctions.Add(new QuadraticEase { EasingMode = EasingMode.EaseOut });
      this.EasingFunctions.Add(quarticEasing);
      this.EasingFunctions.Add(new QuinticEase { EasingMode = EasingMode.EaseOut });
      this.EasingFunctions.Add(new SineEase { EasingMode = EasingMode.EaseOut });
      // Set only after the list is filled, so the selection is always one of its items.
      this.SelectedEasingFunction = quarticEasing;
    }

    #endregion

    #region Properties

    /// <summary>
    /// Gets the easing functions.
    /// </summary>
    /// <value>The easing functions.</value>
    public ObservableCollection<IEasingFunction> EasingFunctions {
      get {
        return this.easingFunctions;
      }
    }

    /// <summary>
    /// Gets or sets the selected easing function.
    /// </summary>
    /// <value>The selected easing function.</value>
    public IEasingFunction SelectedEasingFunction {
      get {
        return this.selectedEasingFunction;
      }
      set {
        // Raises the change even when the same value is assigned again; null is accepted.
        this.selectedEasingFunction = value;
        this.OnPropertyChanged("SelectedEasingFunction");
      }
    }
    #endregion

    #region Methods

    /// <summary>
    /// Raises the PropertyChanged event.
    /// </summary>
    /// <param name="propertyName">The name of the property that changed.</param>
    protected virtual void OnPropertyChanged(string propertyName) {
      // Copied to a local so an unsubscribe between the null check and the call cannot cause a
      // NullReferenceException.
      var eh = this.PropertyChanged;
      if (eh != null) eh(this, new PropertyChangedEventArgs(propertyName));
    }

    #endregion

    #region INotifyPropertyChanged Implementation

    /// <summary>
    /// Occurs when a property value has changed.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;

    #endregion
  }
}
