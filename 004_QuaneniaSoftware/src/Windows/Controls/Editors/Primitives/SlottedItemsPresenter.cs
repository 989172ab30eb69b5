/*
 * Sorts an owner control's consolidated items into up to three horizontal stack panels, placed in
 * the left, center and right columns of a three-column grid by each item's placement slot.
 * Attaching subscribes to the owner's collection-change event, and any change rebuilds all panels
 * from scratch. Detaching unsubscribes and empties the panels. Panels are created only when an
 * item first needs them and are kept afterwards. A scrollable owner gets its center panel wrapped
 * in a scroll viewer, whose decorator pins the scroll offset to the left or right end according to
 * the viewer's alignment.
 */
namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives;

using QuaneniaSoftware.Internal;
using QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers;
using QuaneniaSoftware.Windows.Media;
using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Data;

/// <summary>Presents the items when the parent <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.SlottedItemsControl" /> is in an unfocused state.</summary>
[DesignTimeVisible(false)]
public class SlottedItemsPresenter : Grid
{
    /// <summary>
    /// Null while detached, in which case UpdateItems only empties the panels.
    /// </summary>
    private SlottedItemsControl owner;
    private Panel leftStackPanel;
    private Panel centerStackPanel;
    private Panel rightStackPanel;
    /// <summary>
    /// Static and shared by every presenter; each binding resolves against whichever element it is
    /// set on.
    /// </summary>
    private static Binding ParentMarginBinding;
    private static Binding ParentPaddingBinding;
    private static Binding ParentHAlignBinding;
    private static Binding ParentScrollViewerMarginBinding;
    [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
    static SlottedItemsPresenter()
    {
        // The bindings look up the nearest SlottedItemsControl ancestor of the element they are
        // applied to.
        RelativeSource relativeSource =
            new RelativeSource() { AncestorType = typeof(SlottedItemsControl) };

        SlottedItemsPresenter.ParentMarginBinding = new Binding("Margin") { RelativeSource = relativeSource };
        SlottedItemsPresenter.ParentPaddingBinding = new Binding("Padding") { RelativeSource = relativeSource};
        SlottedItemsPresenter.ParentHAlignBinding = new Binding("ParentHAlign") { RelativeSource = relativeSource };
        SlottedItemsPresenter.ParentScrollViewerMarginBinding = new Binding("ScrollViewerMargin") { RelativeSource = relativeSource };
    }

    /// <summary>Initializes a new instance of the <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.Primitives.SlottedItemsPresenter" /> class.</summary>
    public SlottedItemsPresenter()
    {
        // Left and right columns size to their content, and the star-sized center column takes the
        // remaining width; panels are placed in columns 0, 1 and 2.
        this.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Auto });
        this.ColumnDefinitions.Add(new ColumnDefinition()
        {
            Width = new GridLength(1.0, GridUnitType.Star)
        });
        this.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Auto });
    }

    /// <summary>Sets the associated items control.</summary>
    /// <param name="owner">The owner.</param>
    [SuppressMessage(
        "Microsoft.Maintainability",
        "CA1500:VariableNamesShouldNotMatchFieldNames",
        MessageId = "owner")]
    internal void AttachItemsControl(SlottedItemsControl owner)
    {
        // Removing the handler from the previous owner first keeps a re-attach from leaving a
        // second subscription on the old collection.
        if (this.owner != null)
            this.DetachItemsControl();
        this.owner = owner;
        if (this.owner != null)
        {
            // Without change notifications, the panels only show the items present at attach time.
            INotifyCollectionChanged consolidatedItems = this.owner.ConsolidatedItems;
            if (consolidatedItems != null)
                consolidatedItems.CollectionChanged += new NotifyCollectionChangedEventHandler(this.OnCollectionChanged);
            this.UpdateItems();
        }
    }

    private void AddCenterPanel()
    {
        // Called more than once, this only builds the panel the first time.
        if (this.centerStackPanel != null)
            return;
        this.centerStackPanel = (Panel)new SlottedItemsPresenter.SlotStackPanel()
                                    { Orientation = Orientation.Horizontal };
        FrameworkElement frameworkElement = this.centerStackPanel;
        // IsScrollable is read only when the panel is first built, so later changes to it do not
        // re-wrap the panel.
        if (this.owner.IsScrollable)
        {
            // With the bars hidden or disabled, offsets can still be set from code but no scroll
            // bar is drawn.
            ScrollViewer scrollViewer = new BareScrollViewer();
            scrollViewer.Focusable = false;
            scrollViewer.HorizontalScrollBarVisibility = ScrollBarVisibility.Hidden;
            scrollViewer.VerticalScrollBarVisibility = ScrollBarVisibility.Disabled;

            // The decorator sits between the viewer and the panel so it can react to focus and
            // bring-into-view requests from the items.
            SlottedItemsPresenter.ScrollAlignmentDecorator decorator =
                new SlottedItemsPresenter.ScrollAlignmentDecorator(scrollViewer);
            decorator.Child = (UIElement)this.centerStackPanel;

            scrollViewer.Content = (object)decorator;

            // GetScrollViewer returns this; it stays null when the owner is not scrollable.
            this.scrollViewer = scrollViewer;
            frameworkElement = scrollViewer;
        }
        // Alignment and margin go on the outermost element: the scroll viewer when there is one,
        // otherwise the panel itself.
        frameworkElement.SetBinding(FrameworkElement.HorizontalAlignmentProperty, SlottedItemsPresenter.ParentHAlignBinding);
        frameworkElement.SetBinding(FrameworkElement.MarginProperty, SlottedItemsPresenter.ParentScrollViewerMarginBinding);
        Grid.SetColumn((UIElement)frameworkElement, 1);

        // This keeps Children in left, center, right order. With left and right present (count 2),
        // the center goes to index 1; with only right present, it goes to index 0; otherwise it is
        // appended.
        if (this.Children.Count == 2)
            this.Children.Insert(1, (UIElement)frameworkElement);
        else if (this.Children.Count == 1 && this.rightStackPanel != null)
            this.Children.Insert(0, (UIElement)frameworkElement);
        else
            this.Children.Add((UIElement)frameworkElement);
    }

    private void AddLeftPanel()
    {
        if (this.leftStackPanel == null)
        {
            this.leftStackPanel = (Panel)new SlottedItemsPresenter.SlotStackPanel()
                                      { Orientation = Orientation.Horizontal };
            this.leftStackPanel.SetBinding(FrameworkElement.MarginProperty, SlottedItemsPresenter.ParentPaddingBinding);
            Grid.SetColumn((UIElement)this.leftStackPanel, 0);
            // Index 0 keeps the left panel first among the children.
            this.Children.Insert(0, (UIElement)this.leftStackPanel);
        }
    }

    private void AddRightPanel()
    {
        if (this.rightStackPanel == null)
        {
            this.rightStackPanel = (Panel)new SlottedItemsPresenter.SlotStackPanel()
                                       { Orientation = Orientation.Horizontal };
            // The right panel takes the owner's Margin, while the left panel takes its Padding.
            this.rightStackPanel.SetBinding(FrameworkElement.MarginProperty, SlottedItemsPresenter.ParentMarginBinding);
            Grid.SetColumn((UIElement)this.rightStackPanel, 2);
            // Appended so it stays the last child.
            this.Children.Add((UIElement)this.rightStackPanel);
        }
    }

    /// <summary>Detaches the presenter from its items control.</summary>
    internal void DetachItemsControl()
    {
        if (this.owner != null)
        {
            // A freshly built delegate removes the handler because delegate equality compares
            // target and method.
            INotifyCollectionChanged consolidatedItems = this.owner.ConsolidatedItems;
            if (consolidatedItems != null)
                consolidatedItems.CollectionChanged -= new NotifyCollectionChangedEventHandler(this.OnCollectionChanged);
            // Owner is cleared before UpdateItems so that call only empties the panels and
            // returns; the panels stay in the grid.
            this.owner = (SlottedItemsControl)null;
            this.UpdateItems();
        }
    }

    private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        // Every action triggers a full rebuild rather than an incremental update.
        switch (e.Action)
        {
            case NotifyCollectionChangedAction.Add:
            case NotifyCollectionChangedAction.Remove:
            case NotifyCollectionChangedAction.Replace:
            case NotifyCollectionChangedAction.Move:
            case NotifyCollectionChangedAction.Reset:
                this.UpdateItems();
                break;
        }
    }

    private void UpdateItems()
    {
        // Panels are emptied first so items that moved, changed slot or were removed are not left
        // behind.
        if (this.centerStackPanel != null)
            this.centerStackPanel.Children.Clear();
        if (this.leftStackPanel != null)
            this.leftStackPanel.Children.Clear();
        if (this.rightStackPanel != null)
            this.rightStackPanel.Children.Clear();
        if (this.owner == null)
            return;
        foreach (object obj in (IEnumerable)this.owner.ConsolidatedItems)
        {
            // Non-element items get a new ContentPresenter on every rebuild.
            UIElement uiElement = obj as UIElement;
            if (uiElement == null)
                uiElement = (UIElement)new ContentPresenter() { Content = obj };
            // Items whose slot is not Left, Center or Right are skipped and shown nowhere.
            switch (SlottedItemsControl.GetItemPlacementSlot(uiElement))
            {
                case ItemPlacementSlot.Center:
                    if (this.centerStackPanel == null)
                        this.AddCenterPanel();
                    this.centerStackPanel.Children.Add(uiElement);
                    continue;
                case ItemPlacementSlot.Left:
                    if (this.leftStackPanel == null)
                        this.AddLeftPanel();
                    this.leftStackPanel.Children.Add(uiElement);
                    continue;
                case ItemPlacementSlot.Right:
                    if (this.rightStackPanel == null)
                        this.AddRightPanel();
                    this.rightStackPanel.Children.Add(uiElement);
                    continue;
                default:
                    continue;
            }
        }
    }

    /// <summary>Gets the ScrollViewer</summary>
    /// <returns>The ScrollViewer</returns>
    internal ScrollViewer GetScrollViewer()
    {
        // Null until a center panel has been built for a scrollable owner.
        return this.scrollViewer;
    }

    /// <summary>Returns a <see cref="T:System.Windows.Automation.Peers.AutomationPeer" /> for use by the Silverlight automation infrastructure. </summary>
    /// <returns>Object that is providing automation support for the <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.Primitives.SlottedItemsPresenter" />.</returns>
    protected override AutomationPeer OnCreateAutomationPeer()
    {
        return (AutomationPeer)new SlottedItemsPresenterAutomationPeer(this);
    }

    private ScrollViewer scrollViewer;

    /// <summary>
    /// Building the child collection with a null logical parent, and returning null from
    /// LogicalChildren, makes these panels visual hosts only: items get no logical parent from
    /// them.
    /// </summary>
    private class SlotStackPanel : StackPanel
    {
        protected override UIElementCollection CreateUIElementCollection(FrameworkElement logicalParent)
        {
            return base.CreateUIElementCollection((FrameworkElement)null);
        }

        protected override IEnumerator LogicalChildren
        {
            get
            {
                return  null;
            }
        }
    }

    /// <summary>
    /// Keeps a scroll viewer's offset at one end whenever focus leaves the content or content asks
    /// to be brought into view.
    /// </summary>
    private class ScrollAlignmentDecorator : Decorator
    {
        private ScrollViewer scrollViewer;
        static ScrollAlignmentDecorator()
        {
            // RequestBringIntoView bubbles, so a request from any item inside the decorator resets
            // the scroll position rather than scrolling to that item.
            EventManager.RegisterClassHandler(typeof(ScrollAlignmentDecorator), FrameworkElement.RequestBringIntoViewEvent, (Delegate)new RequestBringIntoViewEventHandler(OnRequestBringIntoView));
        }

        public ScrollAlignmentDecorator(ScrollViewer scrollViewer)
        {
            if (scrollViewer == null)
                throw new ArgumentNullException(nameof(scrollViewer));
            this.scrollViewer = scrollViewer;
            // Sets the starting offset before the decorator has content.
            this.SetScrollPosition();
        }

        protected override void OnIsKeyboardFocusWithinChanged(DependencyPropertyChangedEventArgs e)
        {
            // Resets only when keyboard focus leaves the decorator's subtree, not when it enters.
            if (!(bool)e.NewValue)
                this.SetScrollPosition();
            base.OnIsKeyboardFocusWithinChanged(e);
        }

        private static void OnRequestBringIntoView(object sender, RequestBringIntoViewEventArgs e)
        {
            if (!(sender is SlottedItemsPresenter.ScrollAlignmentDecorator decorator))
                return;
            decorator.SetScrollPosition();
        }

        private void SetScrollPosition()
        {
            if (this.scrollViewer == null)
                return;
            // A right-aligned viewer shows the right end of overflowing content; any other
            // alignment, including Stretch, shows the left end.
            if (HorizontalAlignment.Right == this.scrollViewer.HorizontalAlignment)
                this.scrollViewer.ScrollToRightEnd();
            else
                this.scrollViewer.ScrollToLeftEnd();
        }
    }
}
