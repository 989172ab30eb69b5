/*
 * Paints a layered button face behind a single child and lays that child out inside Padding.
 * OnRender draws, back to front, a background fill, edge gradient strips, an inner border and an
 * outer border. Each layer asks a state-selecting getter, which reads IsEnabled, RenderPressed,
 * RenderMouseOver and RenderDefaulted, for a brush or pen, or for null to skip that layer. Those
 * getters hand out static frozen brushes and pens, built on first use under one shared lock and
 * reused by every instance. DrawShape is the common drawing step: it insets the rectangle and
 * chooses a rounded rectangle, a plain rectangle or a path according to RoundCorners.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
namespace QuaneniaSoftware.Windows.Controls.Primitives { 
  /// <summary>
  /// Renders a button chrome.
  /// </summary>
  [DesignTimeVisible(false)] public sealed class RoyaleButtonChrome: Decorator {
    
    /// <summary>
    /// Static brush and pen caches shared by every instance. Each starts null and is filled once by
    /// its getter below under syncRoot, then frozen so the same object can be handed to any
    /// element. cachedBorderPen differs: it holds the first pen built from a BorderBrush, and it is
    /// reused only when a later brush is that same object.
    /// </summary>
    private static Pen cachedBorderPen;
    private static LinearGradientBrush bottomShadeBrush;
    private static Pen defaultedInnerBorderPen;
    private static Pen disabledBorderPen;
    private static Pen mouseOverInnerBorderPen;
    private static LinearGradientBrush leftHighlightBrush;
    private static Pen innerShadowPen;
    private static LinearGradientBrush pressedBottomHighlightBrush;
    private static LinearGradientBrush pressedBackgroundBrush;
    private static LinearGradientBrush pressedLeftShadeBrush;
    private static LinearGradientBrush pressedTopShadeBrush;
    private static LinearGradientBrush rightHighlightBrush;
    
    /// <summary>
    /// Single lock object guarding creation of all the static caches above. It is assigned in the
    /// static constructor, which runs before any getter can lock on it.
    /// </summary>
    private static Object syncRoot;
    
    /// <summary>
    /// Identifies the <see cref="BorderBrush"/> dependency property.
    /// </summary>
    /// <value>The identifier for the <see cref="BorderBrush"/> dependency property.</value>
    public static readonly DependencyProperty BorderBrushProperty;
    /// <summary>
    /// Identifies the <see cref="Fill"/> dependency property.
    /// </summary>
    /// <value>The identifier for the <see cref="Fill"/> dependency property.</value>
    public static readonly DependencyProperty FillProperty;
    /// <summary>
    /// Identifies the <see cref="MatingSides"/> dependency property.
    /// </summary>
    /// <value>The identifier for the <see cref="MatingSides"/> dependency property.</value>
    public static readonly DependencyProperty MatingSidesProperty;
    /// <summary>
    /// Identifies the <see cref="Padding"/> dependency property.
    /// </summary>
    /// <value>The identifier for the <see cref="Padding"/> dependency property.</value>
    public static readonly DependencyProperty PaddingProperty;
    /// <summary>
    /// Identifies the <see cref="RenderDefaulted"/> dependency property.
    /// </summary>
    /// <value>The identifier for the <see cref="RenderDefaulted"/> dependency property.</value>
    public static readonly DependencyProperty RenderDefaultedProperty;
    /// <summary>
    /// Identifies the <see cref="RenderMouseOver"/> dependency property.
    /// </summary>
    /// <value>The identifier for the <see cref="RenderMouseOver"/> dependency property.</value>
    public static readonly DependencyProperty RenderMouseOverProperty;
    /// <summary>
    /// Identifies the <see cref="RenderPressed"/> dependency property.
    /// </summary>
    /// <value>The identifier for the <see cref="RenderPressed"/> dependency property.</value>
    public static readonly DependencyProperty RenderPressedProperty;
    /// <summary>
    /// Identifies the <see cref="RenderTransparentBackground"/> dependency property.
    /// </summary>
    /// <value>The identifier for the <see cref="RenderTransparentBackground"/> dependency property.</value>
    public static readonly DependencyProperty RenderTransparentBackgroundProperty;
    /// <summary>
    /// Identifies the <see cref="RoundCorners"/> dependency property.
    /// </summary>
    /// <value>The identifier for the <see cref="RoundCorners"/> dependency property.</value>
    public static readonly DependencyProperty RoundCornersProperty;

    
    /// <summary>
    /// Gets the brush that describes the shape's background.
    /// </summary>
    private Brush Background { get {
      // Disabled is checked before pressed, so a disabled chrome gets the disabled brush even
      // while pressed. Only the normal state uses the caller's Fill, and when Fill is null
      // DrawBackground paints nothing.
      if (!this.IsEnabled) return GetDisabledBackgroundBrush(); 
      if (RenderPressed) return GetPressedBackgroundBrush(); 
      return Fill; 
    } }
    /// <summary>
    /// Returns the 1-unit outer border pen. A disabled chrome gets the shared disabled pen, a null
    /// BorderBrush gives null, and otherwise the result is a pen over BorderBrush, frozen when
    /// possible. The static cache is seeded by whichever instance asks first. After that it is
    /// returned only when the current brush is the same object as the cached pen's brush, and any
    /// other brush gets a fresh pen on each call.
    /// </summary>
    [SpecialName] private Pen GetBorderPen() {
      if (!this.IsEnabled) return GetDisabledBorderPen(); 
      Pen pen;
      Brush brush;
      brush = BorderBrush; 
      pen = null; 
      if (brush != null) { 
        // Double-checked locking: the outer test skips the lock once the cache is seeded, and the
        // inner test stops a thread that waited on the lock from replacing the pen already stored.
        if (cachedBorderPen == null) {
          lock(syncRoot) {
            if (cachedBorderPen == null) {
              // A brush that is still mutable is cloned before freezing, so the element's own
              // BorderBrush value stays unfrozen and editable. A brush that cannot freeze is used
              // as it is.
              if (!brush.IsFrozen && brush.CanFreeze) { 
                brush = brush.Clone(); 
                brush.Freeze(); 
              } 
              Pen newPen;
              newPen = new Pen(brush, 1); 
              // A pen that cannot freeze is not cached, so cachedBorderPen stays null and the next
              // call tries again.
              if (newPen.CanFreeze) {
                newPen.Freeze(); 
                cachedBorderPen = newPen; 
              }
            }
          }
        }
        
        bool onCache;
        // This is a reference comparison. After seeding on this call, brush is the clone just
        // stored, so the first caller hits the cache.
        onCache = cachedBorderPen != null && brush == cachedBorderPen.Brush; 
        if (onCache) {
          return cachedBorderPen; 
        }
        else {
          // Same clone-and-freeze step as above, applied to a brush that missed the cache, so the
          // returned pen is frozen whenever both objects can freeze.
          if (!brush.IsFrozen && brush.CanFreeze) { 
            brush = brush.Clone(); 
            brush.Freeze(); 
          } 
          pen = new Pen(brush, 1); 
          if (pen.CanFreeze) {
            pen.Freeze(); 
          }
        }
      } 
      return pen; 
    }
    
    /// <summary>
    /// Bottom strip brush for DrawEdgeGradients: null when disabled, the pressed gradient when
    /// pressed, otherwise the resting gradient.
    /// </summary>
    [SpecialName] private LinearGradientBrush GetBottomBrush() {
      if (!this.IsEnabled) return null; 
      if (RenderPressed) return GetPressedBottomHighlightBrush(); 
      return GetBottomShadeBrush(); 
    }
    /// <summary>
    /// Vertical gradient from top (0.5,0) to bottom (0.5,1). Its first stop, at offset 0.5, has
    /// alpha 0, so the upper half of the 6-unit strip adds nothing and only the lower half tints.
    /// </summary>
    [SpecialName] private static LinearGradientBrush GetBottomShadeBrush() {
      if (bottomShadeBrush != null) return bottomShadeBrush; 
      lock(syncRoot) {
        if (bottomShadeBrush == null) {
          LinearGradientBrush brush;
          brush = new LinearGradientBrush(); 
          brush.StartPoint = new Point(0.5, 0); 
          brush.EndPoint = new Point(0.5, 1); 
          brush.GradientStops.Add(new GradientStop(Color.FromArgb(0, 0xff, 0xff, 0xff), 0.5)); 
          brush.GradientStops.Add(new GradientStop(Color.FromArgb(53, 89, 47, 0), 1)); 
          brush.Freeze(); 
          bottomShadeBrush = brush; 
        }
      }
      return bottomShadeBrush; 
    }
    /// <summary>
    /// Pen shown when RenderDefaulted is set and RenderMouseOver is not. Like the other static
    /// getters, it follows a check, lock, recheck, build, freeze and store sequence, so only one
    /// instance is ever published.
    /// </summary>
    [SpecialName] private static Pen GetDefaultedInnerBorderPen() {
      if (defaultedInnerBorderPen != null) return defaultedInnerBorderPen; 
      lock(syncRoot) {
        if (defaultedInnerBorderPen == null) {
          Pen pen;
          LinearGradientBrush brush;
          brush = new LinearGradientBrush(); 
          brush.StartPoint = new Point(0.5, 0); 
          brush.EndPoint = new Point(0.5, 1); 
          brush.GradientStops.Add(new GradientStop(Color.FromArgb(255, 206, 231, 255), 0)); 
          brush.GradientStops.Add(new GradientStop(Color.FromArgb(255, 188, 212, 246), 0.3)); 
          brush.GradientStops.Add(new GradientStop(Color.FromArgb(255, 137, 173, 228), 0.97)); 
          brush.GradientStops.Add(new GradientStop(Color.FromArgb(255, 105, 130, 238), 1)); 
          // This width is twice the 1.3333 inset DrawInnerBorder uses. Because a WPF stroke is
          // centred on its geometry, the stroke's outer edge lands on the chrome's edge.
          pen = new Pen(brush, 2.6666666667); 
          pen.Freeze(); 
          defaultedInnerBorderPen = pen; 
        }
      }
      return defaultedInnerBorderPen; 
    }
    /// <summary>
    /// Used by GetBorderPen for any disabled chrome, regardless of BorderBrush.
    /// </summary>
    [SpecialName] private static Pen GetDisabledBorderPen() {
      if (disabledBorderPen != null) return disabledBorderPen; 
      lock(syncRoot) {
        if (disabledBorderPen == null) {
          Pen pen;
          SolidColorBrush brush;
          brush = new SolidColorBrush(Color.FromArgb(255, 198, 197, 201)); 
          pen = new Pen(brush, 1); 
          pen.Freeze(); 
          disabledBorderPen = pen; 
        }
      }
      return disabledBorderPen; 
    }


    /// <summary>
    /// Brushes.White is a frozen brush shared by WPF, so no cache or lock is needed here.
    /// </summary>
    [SpecialName] private static SolidColorBrush GetDisabledBackgroundBrush() {
      return Brushes.White; 
    }
    /// <summary>
    /// Inner border pen for the mouse-over state. GetInnerBorderPen prefers it over the defaulted
    /// pen when both flags are set.
    /// </summary>
    [SpecialName] private static Pen GetMouseOverInnerBorderPen() {
      if (mouseOverInnerBorderPen != null) return mouseOverInnerBorderPen; 
      lock(syncRoot) {
        if (mouseOverInnerBorderPen == null) {
          LinearGradientBrush brush;
          Pen pen;
          brush = new LinearGradientBrush(); 
          brush.StartPoint = new Point(0.5, 0); 
          brush.EndPoint = new Point(0.5, 1); 
          brush.GradientStops.Add(new GradientStop(Color.FromArgb(255, 255, 240, 207), 0)); 
          brush.GradientStops.Add(new GradientStop(Color.FromArgb(255, 252, 210, 121), 0.03)); 
          brush.GradientStops.Add(new GradientStop(Color.FromArgb(255, 248, 183, 59), 0.75)); 
          brush.GradientStops.Add(new GradientStop(Color.FromArgb(255, 229, 151, 0), 1)); 
          pen = new Pen(brush, 2.6666666667); 
          pen.Freeze(); 
          mouseOverInnerBorderPen = pen; 
        }
      }
      return mouseOverInnerBorderPen; 
    }
    /// <summary>
    /// Horizontal gradient running right to left, so offset 1 is the left edge of the 6-unit left
    /// strip. It is opaque there and reaches alpha 0 at offset 0.5, which is 3 units in, then stays
    /// transparent to the right.
    /// </summary>
    [SpecialName] private static LinearGradientBrush GetLeftHighlightBrush() {
      if (leftHighlightBrush != null) return leftHighlightBrush; 
      lock(syncRoot) {
        if (leftHighlightBrush == null) {
          LinearGradientBrush brush;
          brush = new LinearGradientBrush(); 
          brush.StartPoint = new Point(1, 0.5); 
          brush.EndPoint = new Point(0, 0.5); 
          brush.GradientStops.Add(new GradientStop(Color.FromArgb(255, 255, 255, 255), 1)); 
          brush.GradientStops.Add(new GradientStop(Color.FromArgb(0, 255, 255, 255), 0.5)); 
          brush.Freeze(); 
          leftHighlightBrush = brush; 
        }
      }
      return leftHighlightBrush; 
    }
    /// <summary>
    /// Start and end points are relative to the stroked shape's bounds, so the diagonal direction
    /// of this gradient scales with the chrome's size.
    /// </summary>
    [SpecialName] private static Pen GetInnerShadowPen() {
      if (innerShadowPen != null) return innerShadowPen; 
      lock(syncRoot) {
        if (innerShadowPen == null) {
          Pen pen;
          LinearGradientBrush brush;
          brush = new LinearGradientBrush(); 
          brush.StartPoint = new Point(0, 0); 
          brush.EndPoint = new Point(0.4, 1); 
          brush.GradientStops.Add(new GradientStop(Color.FromArgb(32, 0, 0, 0), 0)); 
          brush.GradientStops.Add(new GradientStop(Color.FromArgb(0, 255, 255, 255), 0.5)); 
          brush.GradientStops.Add(new GradientStop(Color.FromArgb(128, 255, 255, 255), 1)); 
          pen = new Pen(brush, 1.3333333333); 
          pen.Freeze(); 
          innerShadowPen = pen; 
        }
      }
      return innerShadowPen; 
    }
    /// <summary>
    /// Same lazy pattern, written as a single outer null test around the lock. The result is the
    /// same as the early-return form the other getters use.
    /// </summary>
    [SpecialName] private static LinearGradientBrush GetPressedBottomHighlightBrush() {
      if (pressedBottomHighlightBrush == null) {
        lock(syncRoot) {
          if (pressedBottomHighlightBrush == null) {
            LinearGradientBrush brush;
            brush = new LinearGradientBrush(); 
            brush.StartPoint = new Point(0.5, 0); 
            brush.EndPoint = new Point(0.5, 1); 
            brush.GradientStops.Add(new GradientStop(Color.FromArgb(0, 255, 255, 255), 0.6)); 
            brush.GradientStops.Add(new GradientStop(Color.FromArgb(255, 255, 255, 255), 1)); 
            brush.Freeze(); 
            pressedBottomHighlightBrush = brush; 
          }
        }
      }
      return pressedBottomHighlightBrush; 
    }


    /// <summary>
    /// Background for the pressed state, painted from bottom (0.5,1) to top (0.5,0). The two stops
    /// that both sit at offset 0.5 make a hard colour step at mid-height instead of a blend.
    /// </summary>
    [SpecialName] private static LinearGradientBrush GetPressedBackgroundBrush() {
      if (pressedBackgroundBrush != null) return pressedBackgroundBrush; 
      lock(syncRoot) {
        if (pressedBackgroundBrush == null) {
          LinearGradientBrush brush;
          brush = new LinearGradientBrush(); 
          brush.StartPoint = new Point(0.5, 1); 
          brush.EndPoint = new Point(0.5, 0); 
          brush.GradientStops.Add(new GradientStop(Color.FromArgb(255, 0xff, 0xff, 0xff), 0)); 
          brush.GradientStops.Add(new GradientStop(Color.FromArgb(255, 227, 235, 243), 0.5)); 
          brush.GradientStops.Add(new GradientStop(Color.FromArgb(255, 208, 220, 235), 0.5)); 
          brush.GradientStops.Add(new GradientStop(Color.FromArgb(255, 166, 184, 207), 1)); 
          brush.Freeze(); 
          pressedBackgroundBrush = brush; 
        }
      }
      return pressedBackgroundBrush; 
    }
    /// <summary>
    /// Left strip in the pressed state. As with the left highlight, the gradient runs right to
    /// left, so the opaque stop at offset 1 sits on the outer edge and fades out by offset 0.6.
    /// </summary>
    [SpecialName] private static LinearGradientBrush GetPressedLeftShadeBrush() {
      if (pressedLeftShadeBrush != null) return pressedLeftShadeBrush; 
      lock(syncRoot) {
        if (pressedLeftShadeBrush == null) {
          LinearGradientBrush brush;
          brush = new LinearGradientBrush(); 
          brush.StartPoint = new Point(1, 0.5); 
          brush.EndPoint = new Point(0, 0.5); 
          brush.GradientStops.Add(new GradientStop(Color.FromArgb(255, 170, 157, 135), 1)); 
          brush.GradientStops.Add(new GradientStop(Color.FromArgb(0, 255, 255, 255), 0.6)); 
          brush.Freeze(); 
          pressedLeftShadeBrush = brush; 
        }
      }
      return pressedLeftShadeBrush; 
    }
    /// <summary>
    /// Top strip in the pressed state. It runs bottom to top, so offset 1 is the top edge.
    /// GetTopBrush returns nothing in any other state.
    /// </summary>
    [SpecialName] private static LinearGradientBrush GetPressedTopShadeBrush() {
      if (pressedTopShadeBrush != null) return pressedTopShadeBrush; 
      lock(syncRoot) {
        if (pressedTopShadeBrush == null) {
          LinearGradientBrush brush;
          brush = new LinearGradientBrush(); 
          brush.StartPoint = new Point(0.5, 1); 
          brush.EndPoint = new Point(0.5, 0); 
          brush.GradientStops.Add(new GradientStop(Color.FromArgb(255, 151, 139, 114), 1)); 
          brush.GradientStops.Add(new GradientStop(Color.FromArgb(0, 255, 255, 255), 0.6)); 
          brush.Freeze(); 
          pressedTopShadeBrush = brush; 
        }
      }
      return pressedTopShadeBrush; 
    }
    /// <summary>
    /// Mirror of the left highlight: it runs left to right, is opaque at the right edge (offset 1)
    /// and is transparent from the middle inward.
    /// </summary>
    [SpecialName] private static LinearGradientBrush GetRightHighlightBrush() {
      if (rightHighlightBrush == null) {
        lock(syncRoot) {
          if (rightHighlightBrush == null) {
            LinearGradientBrush brush;
            brush = new LinearGradientBrush(); 
            brush.StartPoint = new Point(0, 0.5); 
            brush.EndPoint = new Point(1, 0.5); 
            brush.GradientStops.Add(new GradientStop(Color.FromArgb(0, 255, 255, 255), 0.5)); 
            brush.GradientStops.Add(new GradientStop(Color.FromArgb(255, 255, 255, 255), 1)); 
            brush.Freeze(); 
            rightHighlightBrush = brush; 
          }
        }
      }
      return rightHighlightBrush; 
    }
    
    /// <summary>
    /// The inner border is drawn only for an enabled, unpressed chrome. Mouse-over is checked
    /// first, so with both RenderMouseOver and RenderDefaulted true the mouse-over pen wins. With
    /// neither flag true, no inner border is drawn.
    /// </summary>
    [SpecialName] private Pen GetInnerBorderPen() {
      if (this.IsEnabled && !RenderPressed) { 
        if (RenderMouseOver) return GetMouseOverInnerBorderPen(); 
        if (RenderDefaulted) return GetDefaultedInnerBorderPen(); 
      } 
      return null; 
    }
    /// <summary>
    /// Together with GetTopBrush, GetBottomBrush and GetRightBrush, this picks the strips
    /// DrawEdgeGradients paints. A disabled chrome gets none. A pressed chrome gets top, left and
    /// bottom shades. A resting chrome gets left, right and bottom.
    /// </summary>
    [SpecialName] private LinearGradientBrush GetLeftBrush() {
      if (!this.IsEnabled) return null; 
      if (RenderPressed) return GetPressedLeftShadeBrush(); 
      return GetLeftHighlightBrush(); 
    }
    [SpecialName] private Pen GetShadowPen() {
      if (!this.IsEnabled) return null; 
      return GetInnerShadowPen(); 
    }
    [SpecialName] private LinearGradientBrush GetRightBrush() {
      if (!this.IsEnabled || RenderPressed) return null; 
      return GetRightHighlightBrush(); 
    }
    [SpecialName] private LinearGradientBrush GetTopBrush() {
      if (!this.IsEnabled) return null; 
      if (RenderPressed) return GetPressedTopShadeBrush(); 
      return null; 
    }
    
    /// <summary>
    /// Builds a closed outline that rounds only the corners flagged in RoundCorners, walking
    /// top-left, bottom-left, bottom-right, top-right with counterclockwise arcs. Each rounded
    /// corner starts and ends r = radius + 0.5 from the corner, while the arc itself uses radius.
    /// For radius 3, a rect at (0,0) and a rounded top-left corner, the figure starts at (3.5,0)
    /// and arcs to (0,3.5). An unrounded corner is reached by a straight line to the exact corner
    /// point.
    /// </summary>
    private PathFigure CreatePathFigure(ref Rect rect, double radius) {
      double r;
      Size cornerRadius;
      r = radius + 0.5; 
      PathFigure pathFigure;
      pathFigure = new PathFigure(); 
      cornerRadius = new Size(radius, radius); 
      if ((Corners.TopLeft & RoundCorners) != 0) { 
        pathFigure.StartPoint = new Point(rect.Left + r, rect.Top); 
        pathFigure.Segments.Add(new ArcSegment(new Point(rect.Left, rect.Top + r), cornerRadius, 0, false, SweepDirection.Counterclockwise, true)); 
      } 
      else { 
        pathFigure.StartPoint = new Point(rect.Left, rect.Top); 
      } 
      if ((Corners.BottomLeft & RoundCorners) != 0) { 
        pathFigure.Segments.Add(new LineSegment(new Point(rect.Left, rect.Bottom - r), true)); 
        pathFigure.Segments.Add(new ArcSegment(new Point(rect.Left + r, rect.Bottom), cornerRadius, 0, false, SweepDirection.Counterclockwise, true)); 
      } 
      else { 
        pathFigure.Segments.Add(new LineSegment(new Point(rect.Left, rect.Bottom), true)); 
      } 
      if ((Corners.BottomRight & RoundCorners) != 0) { 
        pathFigure.Segments.Add(new LineSegment(new Point(rect.Right - r, rect.Bottom), true)); 
        pathFigure.Segments.Add(new ArcSegment(new Point(rect.Right, rect.Bottom - r), cornerRadius, 0, false, SweepDirection.Counterclockwise, true)); 
      } 
      else { 
        pathFigure.Segments.Add(new LineSegment(new Point(rect.Right, rect.Bottom), true)); 
      } 
      if ((Corners.TopRight & RoundCorners) != 0) { 
        pathFigure.Segments.Add(new LineSegment(new Point(rect.Right, rect.Top + r), true)); 
        pathFigure.Segments.Add(new ArcSegment(new Point(rect.Right - r, rect.Top), cornerRadius, 0, false, SweepDirection.Counterclockwise, true)); 
      } 
      else { 
        pathFigure.Segments.Add(new LineSegment(new Point(rect.Right, rect.Top), true)); 
      } 
      // Closing adds the final top edge from the top-right corner back to StartPoint, so no
      // explicit segment is needed for it.
      pathFigure.IsClosed = true; 
      return pathFigure; 
    }
    
    /// <summary>
    /// Shrinks r by the thickness on each side and clamps width and height at 0. For a 20×6 rect
    /// and Thickness 4, the result is at (4,4) with width 12 and height 0 rather than −2, because
    /// Rect rejects negative sizes.
    /// </summary>
    private static Rect DeflateRect(Rect r, Thickness th) {
      return new Rect(r.Left + th.Left, r.Top + th.Top, Math.Max(0, r.Width - th.Left - th.Right), Math.Max(0, r.Height - th.Top - th.Bottom)); 
    }
    
    [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
    static RoyaleButtonChrome() {
      syncRoot = new object();
      
      // AddOwner reuses the identifiers of Border.BorderBrush and Shape.Fill instead of
      // registering new ones. Every property here carries AffectsRender, so any change schedules
      // OnRender again, and that is how the state flags repaint the chrome.
      BorderBrushProperty = Border.BorderBrushProperty.AddOwner(typeof(RoyaleButtonChrome), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender)); 
      FillProperty = Shape.FillProperty.AddOwner(typeof(RoyaleButtonChrome), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender)); 
      MatingSidesProperty = DependencyProperty.Register(@"MatingSides", typeof(Sides), typeof(RoyaleButtonChrome), new FrameworkPropertyMetadata(Sides.None, FrameworkPropertyMetadataOptions.AffectsRender)); 
      PaddingProperty = DependencyProperty.Register(@"Padding", typeof(Thickness), typeof(RoyaleButtonChrome), new FrameworkPropertyMetadata(new Thickness(4), FrameworkPropertyMetadataOptions.AffectsRender)); 
      RenderDefaultedProperty = DependencyProperty.Register(@"RenderDefaulted", typeof(Boolean), typeof(RoyaleButtonChrome), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsRender)); 
      RenderMouseOverProperty = DependencyProperty.Register(@"RenderMouseOver", typeof(Boolean), typeof(RoyaleButtonChrome), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsRender)); 
      RenderPressedProperty = DependencyProperty.Register(@"RenderPressed", typeof(Boolean), typeof(RoyaleButtonChrome), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsRender)); 
      RenderTransparentBackgroundProperty = DependencyProperty.Register(@"RenderTransparentBackground", typeof(Boolean), typeof(RoyaleButtonChrome), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsRender)); 
      RoundCornersProperty = DependencyProperty.Register(@"RoundCorners", typeof(Corners), typeof(RoyaleButtonChrome), new FrameworkPropertyMetadata(Corners.All, FrameworkPropertyMetadataOptions.AffectsRender)); 
      // IsEnabled is overridden to add AffectsRender, because every brush and pen getter reads
      // IsEnabled and the chrome must repaint when that value flips.
      UIElement.IsEnabledProperty.OverrideMetadata(typeof(RoyaleButtonChrome), new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.AffectsRender)); 
    }
    /// <summary>
    /// Draws one layer. With adjustNonSharedSides, the rect is inset by offset only on sides not in
    /// MatingSides, so a mated side runs flush to the edge; otherwise all four sides are inset.
    /// Example: rect 0,0,100×30 with offset 0.5 and MatingSides = Left gives (0,0.5) 99.5×29. With
    /// adjustNonSharedSides false and offset 1.3333, the same rect gives (1.3333,1.3333)
    /// 97.333×27.333. rect is passed by ref but only copied, so the caller's value is unchanged.
    /// </summary>
    private void DrawShape(DrawingContext drawingContext, Brush brush, Pen pen, ref Rect rect, double cornerRadius, double offset, bool adjustNonSharedSides) {
      Rect newRect;
      newRect = rect; 
      if (adjustNonSharedSides) { 
        if ((Sides.Left & MatingSides) == 0) { 
          newRect.X += offset; 
          // Clamped at 0 so a narrow rect never gets a negative size, which Rect would reject.
          newRect.Width = Math.Max(0, newRect.Width - offset); 
        } 
        if ((Sides.Top & MatingSides) == 0) { 
          newRect.Y += offset; 
          newRect.Height = Math.Max(0, newRect.Height - offset); 
        } 
        if ((Sides.Right & MatingSides) == 0) { 
          // The right and bottom cases only shrink the size, since moving X or Y would also move
          // the opposite side.
          newRect.Width = Math.Max(0, newRect.Width - offset); 
        } 
        if ((Sides.Bottom & MatingSides) == 0) { 
          newRect.Height = Math.Max(0, newRect.Height - offset); 
        } 
      } 
      else { 
        newRect.X += offset; 
        newRect.Width = Math.Max(0, newRect.Width - offset - offset); 
        newRect.Y += offset; 
        newRect.Height = Math.Max(0, newRect.Height - offset - offset); 
      } 
      // Uniform rounding, or none at all, uses the built-in rectangle calls. Only a partial
      // Corners mask needs the custom path figure.
      if (RoundCorners == Corners.All) 
        drawingContext.DrawRoundedRectangle(brush, pen, newRect, cornerRadius, cornerRadius); 
      else if (RoundCorners == Corners.None) 
        drawingContext.DrawRectangle(brush, pen, newRect); 
      else { 
        PathGeometry pathGeometry;
        pathGeometry = new PathGeometry(); 
        pathGeometry.Figures.Add(CreatePathFigure(ref newRect, cornerRadius)); 
        drawingContext.DrawGeometry(brush, pen, pathGeometry); 
      } 
    }
    
    /// <summary>
    /// Paints the background layer and reports whether the rect is too small for the later layers;
    /// OnRender stops after this when either dimension is under 0.6. The size check runs even when
    /// no brush was drawn. With RenderTransparentBackground set and no state flag, the shape is
    /// filled with Brushes.Transparent rather than skipped, so the area still takes hit tests.
    /// </summary>
    private bool DrawBackground(DrawingContext drawingContext, ref Rect rect) {
      Brush brush;
      brush = Background; 
      if (brush != null) { 
        if (RenderTransparentBackground && !RenderDefaulted && !RenderMouseOver && !RenderPressed) { 
          DrawShape(drawingContext, Brushes.Transparent, null, ref rect, 3.0, 0, true); 
        } 
        else { 
          DrawShape(drawingContext, brush, null, ref rect, 3.0, 0, true); 
        } 
      } 
      if (rect.Width < 0.6) return true; 
      if (rect.Height < 0.6) return true; 
      return false; 
    }
    
    private void DrawBorder(DrawingContext drawingContext, ref Rect rect) {
      Pen pen;
      pen = GetBorderPen(); 
      // Requires at least 1×1. Offset 0.5 is half the 1-unit pen width, which keeps the centred
      // stroke inside the chrome on unmated sides.
      if (pen != null && rect.Width >= 1 && rect.Height >= 1) { 
        DrawShape(drawingContext, null, pen, ref rect, 2.0, 0.5, true); 
      } 
    }
    
    private void DrawInnerBorder(DrawingContext drawingContext, ref Rect rect) {
      Pen pen;
      pen = GetInnerBorderPen(); 
      // The minimum of 2.6666… matches the inner pen width, so the stroke fits. Offset 1.3333 is
      // half of it and is applied on all four sides regardless of MatingSides.
      if (pen != null && rect.Width >= 2.6666666666666665 && rect.Height >= 2.6666666666666665) { 
        DrawShape(drawingContext, null, pen, ref rect, 2.0, 1.3333333333333333, false); 
      } 
    }
    
    /// <summary>
    /// Paints up to four 6-unit gradient strips along the edges, within a rect pulled in by 0.3 on
    /// each side. The rect is passed by ref, so the final Inflate(0.3, 0.3) restores it for
    /// DrawInnerBorder and DrawBorder. Without that restore, both borders would shrink by 0.3 per
    /// side.
    /// </summary>
    private void DrawEdgeGradients(DrawingContext drawingContext, ref Rect rect) {
      Brush brush;
      rect.Inflate(-0.3, -0.3); 
      brush = GetTopBrush(); 
      if (brush != null) { 
        Rect topRect;
        // Each strip is a fixed 6 units deep whatever the chrome's size. The pressed top and
        // bottom strips therefore overlap when the deflated height is below 12.
        topRect = new Rect(rect.Left, rect.Top, rect.Width, 6); 
        DrawShape(drawingContext, brush, null, ref topRect, 3.0, 0, true); 
      } 
      brush = GetBottomBrush(); 
      if (brush != null) { 
        Rect bottomRect;
        bottomRect = new Rect(rect.Left, rect.Bottom - 6, rect.Width, 6); 
        DrawShape(drawingContext, brush, null, ref bottomRect, 3.0, 0, true); 
      } 
      brush = GetLeftBrush(); 
      if (brush != null) { 
        Rect leftRect;
        leftRect = new Rect(rect.Left, rect.Top, 6, rect.Height); 
        DrawShape(drawingContext, brush, null, ref leftRect, 3.0, 0, true); 
      } 
      brush = GetRightBrush(); 
      if (brush != null) { 
        Rect rightRect;
        rightRect = new Rect(rect.Right - 6, rect.Top, 6, rect.Height); 
        DrawShape(drawingContext, brush, null, ref rightRect, 3.0, 0, true); 
      } 
      rect.Inflate(0.3, 0.3); 
    }
    
    /// <summary>
    /// Gets or sets a <see cref="Brush"/> that specifies the brush used to outline the shape.
    /// </summary>
    /// <value>A <see cref="Brush"/> that specifies the brush used to outline the shape.</value>
    public Brush BorderBrush { 
      get { return (Brush)GetValue(BorderBrushProperty); } 
      set { SetValue(BorderBrushProperty, value); } 
    }
    /// <summary>
    /// Gets or sets the <see cref="Brush"/> used when drawing the chrome's colored (middle) section.
    /// </summary>
    /// <value>The <see cref="Brush"/> used when drawing the chrome's colored section.</value>
    public Brush Fill { get {
      return (Brush)GetValue(FillProperty); } set { SetValue(FillProperty, value); } }
    /// <summary>
    /// Gets or sets the sides that are mating with other sides and adjacent.  Shared sides will not have any border or padding drawn.
    /// </summary>
    /// <value>The sides that are mating with other sides.</value>
    public Sides MatingSides { get {
      return (Sides)GetValue(MatingSidesProperty); } set { SetValue(MatingSidesProperty, value); } }
    /// <summary>
    /// Gets or sets the padding placed around the child element.
    /// </summary>
    /// <value>The padding placed around the child element.  The default value is <c>4</c> on each side.</value>
    public Thickness Padding { get { return (Thickness)GetValue(PaddingProperty); } set { SetValue(PaddingProperty, value); } }
    /// <summary>
    /// Gets or sets a value indicating whether the chrome is rendered in a defaulted state.
    /// </summary>
    /// <value>The default value is <c>false</c>.</value>
    public bool RenderDefaulted { get {
      return (bool)GetValue(RenderDefaultedProperty); } set { SetValue(RenderDefaultedProperty, value); } }
    /// <summary>
    /// Gets or sets a value indicating whether the chrome is rendered in a mouse over state.
    /// </summary>
    /// <value>The default value is <c>false</c>.</value>
    public bool RenderMouseOver { get {
      return (bool)GetValue(RenderMouseOverProperty); } set { SetValue(RenderMouseOverProperty, value); } }
    /// <summary>
    /// Gets or sets a value indicating whether the chrome is rendered in a pressed state.
    /// </summary>
    /// <value>The default value is <c>false</c>.</value>
    public bool RenderPressed { get {
      return (bool)GetValue(RenderPressedProperty); } set { SetValue(RenderPressedProperty, value); } }
    /// <summary>
    /// Gets or sets a value indicating whether the background should be transparent when not moused over, defaulted or pressed.
    /// </summary>
    /// <value>The default value is <c>false</c>.</value>
    public bool RenderTransparentBackground { get {
      return (bool)GetValue(RenderTransparentBackgroundProperty); } set { SetValue(RenderTransparentBackgroundProperty, value); } }
    /// <summary>
    /// Gets or sets a value that indicates which corners should be rounded.
    /// </summary>
    /// <value>A <see cref="Corners"/> value that indicates which corners should be rounded.  The default value is all corners.</value>
    public Corners RoundCorners { get {
      return (Corners)GetValue(RoundCornersProperty); } set { SetValue(RoundCornersProperty, value); } }
    
    protected override Size ArrangeOverride(Size finalSize) {
      UIElement child;
      child = Child; 
      if (child != null) { 
        // The child always gets the full final size minus Padding, clamped at zero by DeflateRect,
        // whatever size it asked for during measure.
        child.Arrange(DeflateRect(new Rect(finalSize), Padding)); 
      } 
      return finalSize; 
    }
    /// <summary>Provides the behavior for the Measure pass of layout.</summary>
    /// <param name="availableSize">The available size that was given by the parent.</param>
    protected override Size MeasureOverride(Size availableSize) {
      UIElement child;
      child = Child; 
      
      Thickness childPadding;
      childPadding = Padding; 
      Size extraSize;
      // Total padding on each axis, for example 8×8 for the default Thickness(4).
      extraSize = new Size(childPadding.Left + childPadding.Right, childPadding.Top + childPadding.Bottom); 
      
      // Without a child, the desired size is just the padding, capped by the space offered.
      if (child == null) return new Size(Math.Min(extraSize.Width, availableSize.Width), Math.Min(extraSize.Height, availableSize.Height)); 
      
      bool widthFull;
      bool heightFull;
      Size childAvailSize;
      childAvailSize = new Size(); 
      // When the offer on an axis is smaller than the padding, the child is measured with 0 on
      // that axis and the padding is not added back, so the result reports only the child's size
      // there. Example: an offer of 100×5 with 8×8 padding measures the child at 92×0 and returns
      // the child's width plus 8 and its height plus 0.
      widthFull = (availableSize.Width < extraSize.Width); 
      heightFull = (availableSize.Height < extraSize.Height); 
      if (!widthFull) childAvailSize.Width = availableSize.Width - extraSize.Width; 
      if (!heightFull) childAvailSize.Height = availableSize.Height - extraSize.Height; 
      child.Measure(childAvailSize); 
      
      Size size;
      size = child.DesiredSize; 
      if (!widthFull) size.Width += extraSize.Width; 
      if (!heightFull) size.Height += extraSize.Height; 
      return size; 
    }
    /// <summary>Renders the chrome.</summary>
    /// <param name="drawingContext">The <see cref="DrawingContext"/> used for drawing operations.</param>
    protected override void OnRender(DrawingContext drawingContext) {
      Rect rect;
      // Layers are drawn back to front over the full actual size: background, edge strips, inner
      // border, then outer border, so the outer border ends up on top.
      rect = new Rect(0, 0, ActualWidth, ActualHeight); 
      // In the transparent resting state, only the transparent background is drawn. Its size
      // result is ignored because nothing follows it.
      if (!RenderTransparentBackground || RenderDefaulted || RenderMouseOver || RenderPressed) { 
        // Stops here when the rect is below 0.6 in either dimension.
        if (DrawBackground(drawingContext, ref rect)) return; 
        DrawEdgeGradients(drawingContext, ref rect); 
        DrawInnerBorder(drawingContext, ref rect); 
        DrawBorder(drawingContext, ref rect); 
      } 
      else { 
        DrawBackground(drawingContext, ref rect); 
      } 
    }
  }
}
