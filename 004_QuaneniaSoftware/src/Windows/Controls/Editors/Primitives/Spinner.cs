namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives;

using QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers;
using QuaneniaSoftware.Windows.Media;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

/// <summary>Represents a line-by-line navigation control.</summary>
/// <remarks>
/// <para>A <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.Primitives.Spinner" /> control displays up and down arrow buttons for a user to click to step up and down. This functionality can be used with a variety of controls such as <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.NumericEditBox" />.</para>
/// <para>The differences between the <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.Primitives.Spinner" /> and the <see cref="T:System.Windows.Controls.Primitives.RepeatButton" /> are the look of the <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.Primitives.Spinner" />, the fact the <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.Primitives.Spinner" /> can be disabled individually, and that the <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.Primitives.Spinner" />'s orientation can be changed.</para>
/// </remarks>
[DesignTimeVisible(false)]
public class Spinner : Control
{
    /// <summary>
    /// AddOwner reuses the ButtonBase properties, so they share identity and metadata with button
    /// command properties.
    /// </summary>
    public static readonly DependencyProperty CommandParameterProperty = ButtonBase.CommandParameterProperty.AddOwner(
        typeof(Spinner));
    public static readonly DependencyProperty CommandTargetProperty = ButtonBase.CommandTargetProperty.AddOwner(
        typeof(Spinner));
    /// <summary>
    /// Borrows the progress bar's Orientation property, but gives it a Vertical default and a
    /// Spinner-only change callback.
    /// </summary>
    public static readonly DependencyProperty OrientationProperty = AnimatedProgressBar.OrientationProperty.AddOwner(
        typeof(Spinner),
        (PropertyMetadata)new FrameworkPropertyMetadata(
            (object)Orientation.Vertical,
            new PropertyChangedCallback(OnOrientationChanged)));
    private static RoutedCommand decrementValueCommand;
    private static RoutedCommand incrementValueCommand;

    /// <summary>Gets the Spinner's decrement value <see cref="T:System.Windows.RoutedCommand" />.</summary>
    /// <returns>The Spinner's decrement value <see cref="T:System.Windows.RoutedCommand" />.</returns>
    public static RoutedCommand DecrementValue => Spinner.decrementValueCommand;

    /// <summary>Gets the Spinner's increment value <see cref="T:System.Windows.RoutedCommand" />.</summary>
    /// <returns>The Spinner's increment value <see cref="T:System.Windows.RoutedCommand" />.</returns>
    public static RoutedCommand IncrementValue => Spinner.incrementValueCommand;

    [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
    static Spinner()
    {
        // This class handler catches Click bubbling up from any button inside the template. It
        // leaves the event unhandled, so the buttons' own commands and other listeners still run.
        EventManager.RegisterClassHandler(
            typeof(Spinner),
            ButtonBase.ClickEvent,
            (Delegate)new RoutedEventHandler(OnClick));
        // The command names are the field names, such as "decrementValueCommand", not the public
        // property names.
        Spinner.decrementValueCommand =
            new RoutedCommand(nameof(decrementValueCommand), typeof(Spinner));
        Spinner.incrementValueCommand =
            new RoutedCommand(nameof(incrementValueCommand), typeof(Spinner));
        // This makes the theme style keyed by the Spinner type apply by default.
        FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(
            typeof(Spinner),
            (PropertyMetadata)new FrameworkPropertyMetadata((object)typeof(Spinner)));
    }

    /// <summary>Gets or sets the parameter to pass to the command.</summary>
    /// <returns>The command parameter to pass to the command. The default value is null.</returns>
    public object CommandParameter
    {
        get => this.GetValue(Spinner.CommandParameterProperty);
        set => this.SetValue(Spinner.CommandParameterProperty, value);
    }

    /// <summary>Gets or sets the element on which to raise a specified command.</summary>
    /// <returns>The element on which to raise a specified command.</returns>
    public IInputElement CommandTarget
    {
        get => (IInputElement)this.GetValue(Spinner.CommandTargetProperty);
        set => this.SetValue(Spinner.CommandTargetProperty, (object)value);
    }

    /// <summary>Returns a <see cref="T:System.Windows.Automation.Peers.AutomationPeer" /> for use by the Silverlight automation infrastructure. </summary>
    /// <returns>Object that is providing automation support for the <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.Primitives.Spinner" />.</returns>
    protected override AutomationPeer OnCreateAutomationPeer()
    {
        return (AutomationPeer)new SpinnerAutomationPeer(this);
    }

    /// <summary>Gets or sets the orientation of the <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.Primitives.Spinner" />.</summary>
    /// <returns>One of the <see cref="T:System.Windows.Controls.Orientation" /> enumeration values. The default is <see cref="F:System.Windows.Controls.Orientation.Vertical" />.</returns>
    public Orientation Orientation
    {
        get => (Orientation)this.GetValue(Spinner.OrientationProperty);
        set => this.SetValue(Spinner.OrientationProperty, (object)value);
    }

    private static void OnClick(object sender, RoutedEventArgs e)
    {
        if (!(sender is Spinner spinner))
            return;
        // Focus moves to the nearest PartEditBox ancestor only when focus is not already inside
        // it. This avoids pulling focus away from the editor's own text part. Without such an
        // ancestor, a click changes no focus.
        if (VisualTreeHelperExtended.GetAncestor((DependencyObject)spinner, typeof(PartEditBox))
                is PartEditBox partEditBox && !((FrameworkElement)partEditBox).IsKeyboardFocusWithin)
            partEditBox.Focus(true);
    }

    private static void OnOrientationChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
    {
        // FromElement returns only an existing peer and creates none. No peer is built just to be
        // invalidated when automation has never asked for one.
        if (!(sender is Spinner spinner) ||
            !(UIElementAutomationPeer.FromElement((UIElement)spinner) is SpinnerAutomationPeer automationPeer))
            return;
        automationPeer.InvalidatePeer();
    }
}
