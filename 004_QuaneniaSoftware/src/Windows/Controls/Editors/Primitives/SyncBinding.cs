namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives;

using QuaneniaSoftware.Windows.Media;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

/// <summary>Provides a simpler API than <see cref="T:System.Windows.Data.Binding" /> for synchronizing the value of a <see cref="T:System.Windows.Data.Binding.Source" /> to the value of a <see cref="T:System.Windows.Data.Binding.Target" /> property.</summary>
public class SyncBinding : StaticResourceExtension
{
    private IValueConverter converter;
    private string elementName;
    private string path;
    private RelativeSource relativeSource;
    private FrameworkElement source;
    private UpdatedBoundPropertyCallback updatedBoundPropertyCallback;
    private UpdateSourceTrigger updateSourceTrigger;

    /// <summary>Initializes a new instance of the <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.Primitives.SyncBinding" /> class.</summary>
    public SyncBinding()
    {
    }

    /// <summary>Initializes a new instance of the <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.Primitives.SyncBinding" /> class using the path provided.</summary>
    /// <param name="path">The path.</param>
    public SyncBinding(string path) => this.Path = path;

    [SuppressMessage(
        "Microsoft.Naming",
        "CA2204:Literals should be spelled correctly",
        MessageId = "PreviousData")]
    private SyncBindingWorker CreateWorker(FrameworkElement targetElement, object targetProperty)
    {
        // Both targets are required. A null value fails here rather than inside the worker.
        if (targetElement == null)
            throw new ArgumentNullException(nameof(targetElement));
        if (targetProperty == null)
            throw new ArgumentNullException(nameof(targetProperty));
        // The source is resolved in a fixed order: an explicit Source wins, then a non-empty
        // ElementName, then RelativeSource. The later ones are ignored when an earlier one is set.
        FrameworkElement source = this.Source;
        if (source == null)
        {
            if (!string.IsNullOrEmpty(this.ElementName))
                source = targetElement.FindName(this.ElementName) as FrameworkElement;
            else if (this.RelativeSource != null)
            {
                switch (this.RelativeSource.Mode)
                {
                    case RelativeSourceMode.FindAncestor:
                        // Each pass starts from the previous result, so AncestorLevel 2 calls
                        // GetAncestor twice. A level of zero or less skips the loop and leaves the
                        // target itself as the source.
                        int ancestorLevel = this.RelativeSource.AncestorLevel;
                        source = targetElement;
                        while (ancestorLevel-- > 0)
                            source =
                                VisualTreeHelperExtended.GetAncestor((DependencyObject)source, this.RelativeSource.AncestorType) as
                                    FrameworkElement;
                        break;
                    // PreviousData has no element to resolve to, so it fails at once instead of
                    // reaching the generic "not found" error.
                    case RelativeSourceMode.PreviousData:
                        throw new InvalidOperationException(
                            "Only QuaneniaSoftware.Windows.Data.RelativeSourceMode.Self, QuaneniaSoftware.Windows.Data.RelativeSourceMode.TemplatedParent, and QuaneniaSoftware.Windows.Data.RelativeSourceMode.FindAncestor are supported.");
                    case RelativeSourceMode.Self:
                        source = targetElement;
                        break;
                    case RelativeSourceMode.TemplatedParent:
                        source = targetElement.TemplatedParent as FrameworkElement;
                        break;
                }
            }
            // Reached with null when no locating property is set, when a lookup finds nothing, or
            // when a mode has no case above. An explicit Source skips this check entirely.
            if (source == null)
                throw new InvalidOperationException("Unable to find visual source.");
        }
        // The worker receives Path as a property name string. Unlike the static overloads, it is
        // not given a DependencyProperty.
        return new SyncBindingWorker(
            source,
            this.Path,
            targetElement,
            targetProperty,
            this.UpdateSourceTrigger,
            this.Converter,
            this.UpdatedBoundPropertyCallback);
    }

    /// <summary>Gets or sets a user-defined object that participates in the synchronization of a target and source object.</summary>
    /// <returns>The <see cref="P:QuaneniaSoftware.Windows.Controls.Editors.Primitives.SyncBinding.Converter" /> property value represents an object that is involved in synchronization of the source and target values at the operational level and can be used to provide culture-specific conversion logic for an operation. This property is frequently used when the source and target values are not the same type.</returns>
    public IValueConverter Converter
    {
        get => this.converter;
        set => this.converter = value;
    }

    /// <summary>Creates the binding.</summary>
    /// <param name="targetElement">The element where to set the target property.</param>
    /// <param name="targetProperty">The target property.</param>
    public void CreateBinding(FrameworkElement targetElement, object targetProperty)
    {
        // The source value is pushed into the target at once. The worker is not returned or stored
        // by this class.
        this.CreateWorker(targetElement, targetProperty).UpdateTarget();
    }

    /// <summary>Creates the specified source binding, provides it with a target to bind to, and makes it active.</summary>
    /// <param name="sourceElement">The source element.</param>
    /// <param name="sourceProperty">The source property.</param>
    /// <param name="targetElement">The target element.</param>
    /// <param name="targetProperty">The target property.</param>
    /// <returns>An <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.Primitives.SyncBindingWorker" /> object.</returns>
    public static SyncBindingWorker CreateBinding(
        FrameworkElement sourceElement,
        DependencyProperty sourceProperty,
        FrameworkElement targetElement,
        DependencyProperty targetProperty)
    {
        // All the shorter overloads funnel into the full one. They default to
        // UpdateSourceTrigger.Default, no converter and no callback.
        return SyncBinding.CreateBinding(
            sourceElement,
            sourceProperty,
            targetElement,
            targetProperty,
            UpdateSourceTrigger.Default,
            (IValueConverter)null,
            (UpdatedBoundPropertyCallback)null);
    }

    /// <summary>Creates the specified source binding, provides it with a target to bind to, and makes it active.</summary>
    /// <param name="sourceElement">The source element.</param>
    /// <param name="sourceProperty">The source property.</param>
    /// <param name="targetElement">The target element.</param>
    /// <param name="targetProperty">The target property.</param>
    /// <param name="updateSourceTrigger">The update source trigger.</param>
    /// <returns>An <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.Primitives.SyncBindingWorker" /> object.</returns>
    public static SyncBindingWorker CreateBinding(
        FrameworkElement sourceElement,
        DependencyProperty sourceProperty,
        FrameworkElement targetElement,
        DependencyProperty targetProperty,
        UpdateSourceTrigger updateSourceTrigger)
    {
        return SyncBinding.CreateBinding(
            sourceElement,
            sourceProperty,
            targetElement,
            targetProperty,
            updateSourceTrigger,
            (IValueConverter)null,
            (UpdatedBoundPropertyCallback)null);
    }

    /// <summary>Creates the specified source binding, provides it with a target to bind to, and makes it active.</summary>
    /// <param name="sourceElement">The source element.</param>
    /// <param name="sourceProperty">The source property.</param>
    /// <param name="targetElement">The target element.</param>
    /// <param name="targetProperty">The target property.</param>
    /// <param name="updateSourceTrigger">The update source trigger.</param>
    /// <param name="converter">The converter.</param>
    /// <returns>An <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.Primitives.SyncBindingWorker" /> object.</returns>
    public static SyncBindingWorker CreateBinding(
        FrameworkElement sourceElement,
        DependencyProperty sourceProperty,
        FrameworkElement targetElement,
        DependencyProperty targetProperty,
        UpdateSourceTrigger updateSourceTrigger,
        IValueConverter converter)
    {
        return SyncBinding.CreateBinding(
            sourceElement,
            sourceProperty,
            targetElement,
            targetProperty,
            updateSourceTrigger,
            converter,
            (UpdatedBoundPropertyCallback)null);
    }

    /// <summary>Creates the specified source binding, provides it with a target to bind to, and makes it active.</summary>
    /// <param name="sourceElement">The source element.</param>
    /// <param name="sourceProperty">The source property.</param>
    /// <param name="targetElement">The target element.</param>
    /// <param name="targetProperty">The target property.</param>
    /// <param name="updateSourceTrigger">The update source trigger.</param>
    /// <param name="converter">The converter.</param>
    /// <param name="updatedBoundPropertyCallback">The update bound property callback.</param>
    /// <returns>An <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.Primitives.SyncBindingWorker" /> object.</returns>
    public static SyncBindingWorker CreateBinding(
        FrameworkElement sourceElement,
        DependencyProperty sourceProperty,
        FrameworkElement targetElement,
        DependencyProperty targetProperty,
        UpdateSourceTrigger updateSourceTrigger,
        IValueConverter converter,
        UpdatedBoundPropertyCallback updatedBoundPropertyCallback)
    {
        SyncBindingWorker syncBindingWorker = new SyncBindingWorker(
            sourceElement,
            sourceProperty,
            targetElement,
            targetProperty,
            updateSourceTrigger,
            converter,
            updatedBoundPropertyCallback);
        // The target already holds the source value when the caller gets the worker back.
        syncBindingWorker.UpdateTarget();
        return syncBindingWorker;
    }

    /// <summary>Gets or sets the name of the source element.</summary>
    /// <returns>The name of the element to use as the <see cref="P:QuaneniaSoftware.Windows.Controls.Editors.Primitives.SyncBinding.Source" />.</returns>
    public string ElementName
    {
        get => this.elementName;
        set => this.elementName = value;
    }

    /// <summary>Gets or sets the source property.</summary>
    /// <returns>The source property (this is a single property name; paths are not supported). The default is an empty string ("").</returns>
    [ConstructorArgument("path")]
    public string Path
    {
        get => this.path;
        set => this.path = value;
    }

    /// <summary>When implemented in a derived class, returns an object that is provided as the value of the target property for this binding.</summary>
    /// <param name="serviceProvider">Object that can provide services for the markup extension.</param>
    /// <returns>The object value to set on the property where the extension is applied.</returns>
    [SuppressMessage(
        "Microsoft.Naming",
        "CA2204:Literals should be spelled correctly",
        MessageId = "IServiceProvider")]
    [SuppressMessage(
        "Microsoft.Naming",
        "CA2204:Literals should be spelled correctly",
        MessageId = "FrameworkElement")]
    [SuppressMessage(
        "Microsoft.Naming",
        "CA2204:Literals should be spelled correctly",
        MessageId = "IProvideValueTarget")]
    public override object ProvideValue(IServiceProvider serviceProvider)
    {
        // The extension needs a service provider, an IProvideValueTarget and a FrameworkElement
        // target. Any missing piece throws rather than yielding a deferred value.
        if (serviceProvider != null)
        {
            IProvideValueTarget service =
                serviceProvider.GetService(typeof(IProvideValueTarget)) as IProvideValueTarget;
            if (service != null)
            {
                FrameworkElement targetObject = service.TargetObject as FrameworkElement;
                if (targetObject != null)
                    return (object)this.CreateWorker(targetObject, service.TargetProperty).GetSourceValue();
                throw new InvalidOperationException("Target object is not a FrameworkElement.");
            }
            throw new InvalidOperationException("IProvideValueTarget could not be located.");
        }
        throw new InvalidOperationException("Missing  IServiceProvider.");
    }

    /// <summary>Gets or sets the binding source by specifying its location relative to the position of the binding target.</summary>
    /// <returns>The location of the binding source by using its position in the application relative to the position of the binding target. The default is null.</returns>
    public RelativeSource RelativeSource
    {
        get => this.relativeSource;
        set => this.relativeSource = value;
    }

    /// <summary>Gets or sets the source element.</summary>
    /// <returns>The source object to use in the data binding.</returns>
    public FrameworkElement Source
    {
        get => this.source;
        set => this.source = value;
    }

    /// <summary>Gets or sets the updated bound property callback.</summary>
    /// <returns>The updated bound property callback.</returns>
    public UpdatedBoundPropertyCallback UpdatedBoundPropertyCallback
    {
        get => this.updatedBoundPropertyCallback;
        set => this.updatedBoundPropertyCallback = value;
    }

    /// <summary>Gets or sets a value that determines how TwoWay or OneWayToSource bindings update the source.</summary>
    /// <returns>One of the <see cref="T:System.Windows.Data.UpdateSourceTrigger" /> values. The default value is <see cref="F:System.Windows.Data.UpdateSourceTrigger.Default" />, which returns the <see cref="P:QuaneniaSoftware.Windows.Controls.Editors.Primitives.SyncBinding.UpdateSourceTrigger" /> default value of the binding target. For most dependency properties, the default value is PropertyChanged. However, the <see cref="P:System.Windows.Controls.TextBox.Text" /> property has a default value of LostFocus.</returns>
    public UpdateSourceTrigger UpdateSourceTrigger
    {
        get => this.updateSourceTrigger;
        set => this.updateSourceTrigger = value;
    }
}
