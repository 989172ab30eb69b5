using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Data;
using QuaneniaSoftware.Internal;
using PointConverter = QuaneniaSoftware.Internal.PointConverter;
using QuaneniaSoftware.Windows.Controls.Editors.Parts;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors
{
    /// <summary>Implements an edit box control for editing a <see cref="Point"/> value.</summary>
    [DesignTimeVisible(true)]
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
    public class PointEditBox : DoubleEditBoxBase<Point?>
    {
        #region Field Declarations

        /// <summary>The dependency property for the <see cref="EditableParts"/> property.</summary>
        public static readonly DependencyProperty EditablePartsProperty = PointPartGroup.EditablePartsProperty.AddOwner(typeof(PointEditBox));

        #endregion

        #region Static Constructor

        /// <summary>Initializes the static members of the <see cref="PointEditBox"/> class.</summary>
        [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
        static PointEditBox()
        {
            // Points the default style lookup at the PointEditBox style rather than the base class
            // style.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(PointEditBox), new FrameworkPropertyMetadata(typeof(PointEditBox)));
        }

        #endregion

        #region Protected Methods

        /// <summary>Converts the specified text value into an actual object value.</summary>
        /// <param name="text">The text value to convert.</param>
        /// <returns>An actual object value of the data type that's applicable to the specific editor control.</returns>
        protected internal override Point? ConvertFromString(string text)
        {
            try
            {
                // If the active string value converter can handle this conversion, use it
                if ((this.StringValueConverter != null) && this.StringValueConverter.CanConvertFromString(text))
                    return this.StringValueConverter.ConvertFromString(text)!;

                // Otherwise, use the standard point converter
                var result = PointConverter.ParsePoint(text, this.GetEffectiveExportFormat());
                // The parsed point is combined with the current effective value according to
                // EditableParts before it is returned.
                return PointConverter.ApplyPointEditableParts(this.EditableParts, this.EffectiveValue, result);
            }
            catch (Exception e)
            {
                // Fatal exceptions propagate. Any other parse failure is swallowed and yields
                // null, which the caller receives as "no value".
                if (ExceptionHelper.IsFatalException(e))
                    throw;
            }

            return null;
        }

        /// <summary>Converts the specified actual object value into its string representation.</summary>
        /// <param name="value">The actual object value to convert.</param>
        /// <returns>The string representation of the actual object value.</returns>
        protected internal override string? ConvertToString(Point? value)
        {
            try
            {
                // If the active string value converter can handle this conversion, use it
                if ((this.StringValueConverter != null) && this.StringValueConverter.CanConvertToString(value))
                    return this.StringValueConverter.ConvertToString(value)!;

                // Otherwise, use the standard point converter
                return PointConverter.FormatPoint(value, this.GetEffectiveExportFormat());
            }
            catch (Exception e)
            {
                // Fatal exceptions propagate. Any other formatting failure yields null.
                if (ExceptionHelper.IsFatalException(e))
                    throw;
            }

            return null;
        }

        /// <summary>Generates the default items for the control.</summary>
        /// <param name="defaultItems">The default items.</param>
        protected override void GenerateDefaultItems(SlottedItemCollection defaultItems)
        {
            // The null check runs before the base call, so a null collection fails with
            // ArgumentNullException here.
            if (defaultItems == null)
                throw new ArgumentNullException(nameof(defaultItems));
            base.GenerateDefaultItems(defaultItems);

            var pointPartGroup = new PointPartGroup
            {
                ParentEditBox = this,
            };
            // The part group hides and shows with the edit box.
            pointPartGroup.SetBinding(VisibilityProperty, new Binding(nameof(Visibility)) { Source = this });

            // The group's InitialValue and Value stay bound to the box's, updating on every
            // property change, so edits in the parts and changes to the box stay in step.
            SyncBinding.CreateBinding(this, InitialValueProperty, pointPartGroup, TypeSpecificPartGroupBase<Point?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
            SyncBinding.CreateBinding(this, ValueProperty, pointPartGroup, TypeSpecificPartGroupBase<Point?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);

            defaultItems.Add(pointPartGroup);
        }

        #endregion

        #region Public Properties

        /// <summary>Gets or sets the editable parts.</summary>
        public PointEditableParts EditableParts
        {
            get => (PointEditableParts)GetValue(EditablePartsProperty);
            set => SetValue(EditablePartsProperty, value);
        }

        #endregion
    }
}
