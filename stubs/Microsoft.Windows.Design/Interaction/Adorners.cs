// Stand-in for the older Visual Studio designer API (Microsoft.Windows.Design.Interaction), which no registry serves: only the members its callers use.
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Windows.Design.Features;
using Microsoft.Windows.Design.Model;

namespace Microsoft.Windows.Design.Interaction {

	/// <summary>Adds adorners (UI over the design surface) for a model item.</summary>
	public abstract class AdornerProvider : FeatureProvider {
		private readonly Collection<UIElement> adorners = new Collection<UIElement>();

		public Collection<UIElement> Adorners {
			get { return adorners; }
		}

		public EditingContext Context { get; private set; }

		/// <summary>Called by the host when the provider starts for an item.</summary>
		public void Activate(EditingContext context, ModelItem item) {
			// With no designer host here, callers must use this public overload. It stores the
			// context before the protected Activate runs, so overrides can read Context.
			if (context == null) throw new ArgumentNullException("context");
			this.Context = context;
			this.Activate(item);
		}

		/// <summary>Called by the host when the provider stops.</summary>
		public void Deactivate(bool keepContext) {
			this.Deactivate();
			if (!keepContext) this.Context = null;
		}

		/// <summary>Ties each adorner to the item, so AdornerProperties.GetModel finds it.</summary>
		protected virtual void Activate(ModelItem item) {
			// In this stub only this base method ties the adorners to the item. An override that
			// skips base.Activate leaves GetModel returning null, unless the Model property is set
			// some other way. The Inherits option passes the item down to elements inside each
			// adorner.
			foreach (UIElement adorner in adorners)
				AdornerProperties.SetModel(adorner, item);
		}

		protected virtual void Deactivate() {
			foreach (UIElement adorner in adorners)
				adorner.ClearValue(AdornerProperties.ModelProperty);
		}

		public virtual bool IsToolSupported(Tool tool) {
			return tool is SelectionTool;
		}
	}

	/// <summary>An adorner provider shown for the primary selection.</summary>
	[RequiresContextItem(typeof(Selection))]
	public abstract class PrimarySelectionAdornerProvider : AdornerProvider {
	}

	/// <summary>Attached properties of adorners.</summary>
	public static class AdornerProperties {
		public static readonly DependencyProperty ModelProperty = DependencyProperty.RegisterAttached(
			"Model", typeof(ModelItem), typeof(AdornerProperties), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

		public static ModelItem GetModel(DependencyObject adorner) {
			if (adorner == null) throw new ArgumentNullException("adorner");
			return (ModelItem)adorner.GetValue(ModelProperty);
		}

		public static void SetModel(DependencyObject adorner, ModelItem model) {
			if (adorner == null) throw new ArgumentNullException("adorner");
			adorner.SetValue(ModelProperty, model);
		}
	}

	/// <summary>Where an adorner panel sits in the adorner layer.</summary>
	public sealed class AdornerOrder {
		private readonly int value;

		private AdornerOrder(int value) {
			this.value = value;
		}

		/// <summary>
		/// Content is the only order offered here, and its number is never read, so Order does not
		/// change stacking. The designer's AdornerOrder also has Background, Foreground and orders
		/// made relative to another.
		/// </summary>
		public static readonly AdornerOrder Content = new AdornerOrder(200);
	}

	internal enum AdornerPlacementKind {
		PositionX, PositionY, SizeX, SizeY,
	}

	internal struct AdornerPlacement {
		public AdornerPlacementKind Kind;
		public bool RelativeToContent;
		public double Factor;
		public double Offset;
	}

	/// <summary>Places an adorner relative to the adorned content or to its own desired size.</summary>
	public class AdornerPlacementCollection : Collection<object> {
		private void Add(AdornerPlacementKind kind, bool relativeToContent, double factor, double offset) {
			this.Add(new AdornerPlacement { Kind = kind, RelativeToContent = relativeToContent, Factor = factor, Offset = offset });
		}

		public void PositionRelativeToAdornerHeight(double factor, double offset) { this.Add(AdornerPlacementKind.PositionY, false, factor, offset); }
		public void PositionRelativeToAdornerWidth(double factor, double offset) { this.Add(AdornerPlacementKind.PositionX, false, factor, offset); }
		public void PositionRelativeToContentHeight(double factor, double offset) { this.Add(AdornerPlacementKind.PositionY, true, factor, offset); }
		public void PositionRelativeToContentWidth(double factor, double offset) { this.Add(AdornerPlacementKind.PositionX, true, factor, offset); }
		public void SizeRelativeToAdornerDesiredHeight(double factor, double offset) { this.Add(AdornerPlacementKind.SizeY, false, factor, offset); }
		public void SizeRelativeToAdornerDesiredWidth(double factor, double offset) { this.Add(AdornerPlacementKind.SizeX, false, factor, offset); }
		public void SizeRelativeToContentHeight(double factor, double offset) { this.Add(AdornerPlacementKind.SizeY, true, factor, offset); }
		public void SizeRelativeToContentWidth(double factor, double offset) { this.Add(AdornerPlacementKind.SizeX, true, factor, offset); }

		/// <summary>Sums the terms of the placements of one kind (the content or adorner size times factor, plus offset).</summary>
		internal double Compute(AdornerPlacementKind kind, double contentLength, double adornerLength, double fallback) {
			bool any = false;
			double result = 0;
			foreach (object entry in this) {
				if (entry is AdornerPlacement placement && placement.Kind == kind) {
					any = true;
					result += placement.Factor * (placement.RelativeToContent ? contentLength : adornerLength) + placement.Offset;
				}
			}
			return any ? result : fallback;
		}
	}

	/// <summary>A panel over the adorned element that places its children by their placements.</summary>
	public class AdornerPanel : Panel {
		public static readonly DependencyProperty PlacementsProperty = DependencyProperty.RegisterAttached(
			"Placements", typeof(AdornerPlacementCollection), typeof(AdornerPanel), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsParentArrange));

		public static readonly DependencyProperty TaskProperty = DependencyProperty.RegisterAttached(
			"Task", typeof(Task), typeof(AdornerPanel), new PropertyMetadata(null, OnTaskChanged));

		public AdornerOrder Order { get; set; } = AdornerOrder.Content;

		public static AdornerPlacementCollection GetPlacements(UIElement adorner) {
			if (adorner == null) throw new ArgumentNullException("adorner");
			return (AdornerPlacementCollection)adorner.GetValue(PlacementsProperty);
		}

		public static void SetPlacements(UIElement adorner, AdornerPlacementCollection placements) {
			if (adorner == null) throw new ArgumentNullException("adorner");
			adorner.SetValue(PlacementsProperty, placements);
		}

		public static Task GetTask(DependencyObject adorner) {
			if (adorner == null) throw new ArgumentNullException("adorner");
			return (Task)adorner.GetValue(TaskProperty);
		}

		public static void SetTask(DependencyObject adorner, Task task) {
			if (adorner == null) throw new ArgumentNullException("adorner");
			adorner.SetValue(TaskProperty, task);
		}

		/// <summary>A click on an element with a task runs the task's command for the Click gesture.</summary>
		private static void OnTaskChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			UIElement element = d as UIElement;
			if (element == null) return;
			// The designer routes input to a task through the active tool. This stub instead runs
			// the task only when the left button is released over the element. The handler is
			// removed first so that replacing one task with another does not attach it twice.
			element.MouseLeftButtonUp -= OnTaskElementMouseLeftButtonUp;
			if (e.NewValue != null) element.MouseLeftButtonUp += OnTaskElementMouseLeftButtonUp;
		}

		private static void OnTaskElementMouseLeftButtonUp(object sender, MouseButtonEventArgs e) {
			Task task = GetTask((DependencyObject)sender);
			if (task != null && task.Invoke(ToolAction.Click, e))
				e.Handled = true;
		}

		protected override Size MeasureOverride(Size availableSize) {
			foreach (UIElement child in this.InternalChildren)
				child.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
			return new Size();
		}

		/// <summary>
		/// This stub has no adorned element and uses the panel's own final size as the content
		/// size. For example, on a panel 100 wide, SizeRelativeToContentWidth(1, 0) gives width
		/// 100, and PositionRelativeToAdornerWidth(-1, 0) then gives x = -100. Sizes are computed
		/// first because adorner-relative positions use them.
		/// </summary>
		protected override Size ArrangeOverride(Size finalSize) {
			foreach (UIElement child in this.InternalChildren) {
				Size desired = child.DesiredSize;
				AdornerPlacementCollection placements = GetPlacements(child) ?? new AdornerPlacementCollection();
				double width = Math.Max(0, placements.Compute(AdornerPlacementKind.SizeX, finalSize.Width, desired.Width, desired.Width));
				double height = Math.Max(0, placements.Compute(AdornerPlacementKind.SizeY, finalSize.Height, desired.Height, desired.Height));
				double x = placements.Compute(AdornerPlacementKind.PositionX, finalSize.Width, width, 0);
				double y = placements.Compute(AdornerPlacementKind.PositionY, finalSize.Height, height, 0);
				child.Arrange(new Rect(x, y, width, height));
			}
			return finalSize;
		}
	}
}
