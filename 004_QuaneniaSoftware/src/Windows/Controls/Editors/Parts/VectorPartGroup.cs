namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	using QuaneniaSoftware.Internal;
	using QuaneniaSoftware.Windows.Controls.Editors;
	using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
	using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
	using QuaneniaSoftware.Windows.Data;
	using System;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Linq;
	using System.Windows;
	using System.Windows.Automation.Peers;
	using System.Windows.Controls;
	using System.Windows.Data;
	using System.Windows.Ink;
	using System.Windows.Media;
	using System.Windows.Media.Animation;

	/// <summary>Represents a union of all vector editable part types.</summary>
	/// <remarks>
	/// This is a <see cref="PartGroup"/> object that encloses an editable
	/// <see cref="VectorXPart"/> and an editable <see cref="VectorYPart"/>,
	/// separated by a delimiter.
	/// </remarks>
	[DesignTimeVisible(false)]
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class VectorPartGroup : DoublePartGroupBase<Vector?>  {

		/// <summary>Identifies the <see cref="EditableParts"/> dependency property.</summary>
		public static readonly DependencyProperty EditablePartsProperty = DependencyProperty.Register("EditableParts", typeof(VectorEditableParts), typeof(VectorPartGroup), new FrameworkPropertyMetadata(VectorEditableParts.All));

		/// <summary>
		/// Explicitly initializes static members.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static VectorPartGroup() {

			// Override the default style key
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(VectorPartGroup), new FrameworkPropertyMetadata(typeof(VectorPartGroup)));
		}

		/// <summary>
		/// Converts from a <see cref="string"/> to an instance of the <see cref="Part"/>'s type.
		/// </summary>
		/// <param name="text">A <see cref="string"/> value.</param>
		/// <returns>An instance of the <see cref="Part"/>'s type if successful.</returns>
		protected internal override Vector? ConvertFromString(string text) {
			// A converter or parser failure returns null rather than throwing. Only exceptions
			// that ExceptionHelper reports as fatal are rethrown.
			try {
				IStringValueConverter<Vector?> stringValueConverter = this.StringValueConverter;
				// A custom StringValueConverter is used only when it accepts this text. Otherwise
				// the built-in vector parsing below handles it.
				if ((stringValueConverter != null) && stringValueConverter.CanConvertFromString(text)) return stringValueConverter.ConvertFromString(text);
				Vector? value = VectorText.ParseVector(text, this.GetEffectiveFormat());
				// The parsed vector is combined with the current EffectiveValue according to
				// EditableParts, rather than being returned as typed.
				return VectorText.MergeEditableParts(this.EditableParts, this.EffectiveValue, value);
			}
			catch (Exception ex) { if (ExceptionHelper.IsFatalException(ex)) throw; }
			// Reached only after a non-fatal exception, so null here means the text could not be
			// converted.
			return null;
		}

		/// <summary>
		/// Converts to a <see cref="string"/> from the <see cref="Part"/> type.
		/// </summary>
		/// <param name="value">The Part value.</param>
		/// <returns>A <see cref="string"/> if successful.</returns>
		protected internal override string ConvertToString(Vector? value) {
			try {
				IStringValueConverter<Vector?> stringValueConverter = this.StringValueConverter;
				// A custom converter is used only when it accepts this value. Otherwise the
				// built-in formatting with the effective format applies.
				if ((stringValueConverter != null) && stringValueConverter.CanConvertToString(value)) return stringValueConverter.ConvertToString(value);
				return VectorText.FormatVector(value, this.GetEffectiveFormat());
			}
			catch (Exception ex) { if (ExceptionHelper.IsFatalException(ex)) throw; }
			// Reached only after a non-fatal exception, so null here means the value could not be
			// formatted.
			return null;
		}

		/// <summary>
		/// Gets or sets the parts that are editable.
		/// </summary>
		public VectorEditableParts EditableParts {
			get { return (VectorEditableParts)this.GetValue(VectorPartGroup.EditablePartsProperty); }
			set { this.SetValue(VectorPartGroup.EditablePartsProperty, value); }
		}

		/// <summary>
		/// Generates the default set of items to use within the container.
		/// </summary>
		/// <param name="defaultItems">
		/// The default set of items being generated within the container by the
		/// default generation mechanism.
		/// </param>
		[SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "System.Windows.Controls.TextBlock.set_Text(System.String)")]
		protected override void GenerateDefaultItems(SlottedItemCollection defaultItems) {
			if (defaultItems == null) throw new ArgumentNullException("defaultItems");
			// The base items are generated first, so the X part, separator and Y part are appended
			// after them in that order.
			base.GenerateDefaultItems(defaultItems);

			// X Part
			string moveFocusCharacters = NumberFormatHelper.Delimiter.ToString() + "<";
			// The separator TextBlock displays the same delimiter-plus-'<' string that the X part
			// uses as its move-focus characters. The Y part is given no move-focus characters.
			VectorXPart vectorXPart = new VectorXPart();
			// The part is linked to this group before its bindings are created.
			vectorXPart.ParentGroup = this;
			vectorXPart.MoveFocusCharacters = moveFocusCharacters;
			// The X part is editable only while EditableParts includes VectorEditableParts.X. The
			// part stays in the layout either way.
			vectorXPart.SetBinding(Part.IsEditableProperty, new Binding(VectorPartGroup.EditablePartsProperty.Name) { Source = this, Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = VectorEditableParts.X });
			// Both parts are bound to the same group InitialValue and Value. Each part edits only
			// its own component of that shared vector. PropertyChanged pushes every change at once
			// instead of waiting for focus to leave.
			SyncBinding.CreateBinding(this, VectorPartGroup.InitialValueProperty, vectorXPart, VectorXPart.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
			SyncBinding.CreateBinding(this, VectorPartGroup.ValueProperty, vectorXPart, VectorXPart.ValueProperty, UpdateSourceTrigger.PropertyChanged);
			// Items are shown in the order they are added, so the X part must come before the
			// separator.
			defaultItems.Add(vectorXPart);

			// Seperator component
			defaultItems.Add(new TextBlock() { Background = Brushes.Transparent, Text = moveFocusCharacters, Margin = new Thickness(0), Padding = new Thickness(0) });

			// Y Part
			VectorYPart vectorYPart = new VectorYPart();
			// The Y part is set up like the X part, except that it has no move-focus characters.
			vectorYPart.ParentGroup = this;
			// The Y part is editable only while EditableParts includes VectorEditableParts.Y.
			vectorYPart.SetBinding(Part.IsEditableProperty, new Binding(VectorPartGroup.EditablePartsProperty.Name) { Source = this, Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = VectorEditableParts.Y });
			// This shares the same group values as the X part, so editing Y keeps the X component.
			SyncBinding.CreateBinding(this, VectorPartGroup.InitialValueProperty, vectorYPart, VectorYPart.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
			SyncBinding.CreateBinding(this, VectorPartGroup.ValueProperty, vectorYPart, VectorYPart.ValueProperty, UpdateSourceTrigger.PropertyChanged);
			defaultItems.Add(vectorYPart);
		}
	}

	/// <summary>Represents the part editor that edits the X component of a vector value.</summary>
	/// <remarks>
	/// An X part functions as one independent part within a group of parts that manages a vector
	/// value.  This part edits the X component of the vector.
	/// </remarks>
	[DesignTimeVisible(false)]
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class VectorXPart : VectorPartBase {

		/// <summary>
		/// Explicitly initializes static members.
		/// </summary>
		static VectorXPart() {

			// Override the default style key
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(VectorXPart), new FrameworkPropertyMetadata(typeof(VectorXPart)));
		}

		/// <summary>
		/// Gets the effective maximum value for the part.
		/// </summary>
		/// <returns>A <see cref="double"/> value.</returns>
		protected override double EffectivePartMaximum { get { return (this.Maximum is Vector maximum ? maximum.X : double.MaxValue); } }

		/// <summary>
		/// Gets the effective minimum value for the part.
		/// </summary>
		/// <returns>A <see cref="double"/> value.</returns>
		protected override double EffectivePartMinimum { get { return (this.Minimum is Vector minimum ? minimum.X : double.MinValue); } }

		/// <summary>
		/// Gets the part <see cref="double"/> value from a vector value.
		/// </summary>
		/// <param name="vector">The vector value.</param>
		/// <returns>A <see cref="double"/> value.</returns>
		protected override double GetPartValue(Vector vector) { return vector.X; }

		/// <summary>
		/// Sets the part <see cref="double"/> value into a vector value.
		/// </summary>
		/// <param name="vector">The vector value.</param>
		/// <param name="value">The part value.</param>
		/// <returns>A <see cref="Vector"/> value.</returns>
		protected override Vector SetPartValue(Vector vector, double value) { return new Vector(value, vector.Y); }
	}

	/// <summary>Represents the part editor that edits the Y component of a vector value.</summary>
	/// <remarks>
	/// An Y part functions as one independent part within a group of parts that manages a vector
	/// value.  This part edits the Y component of the vector.
	/// </remarks>
	[DesignTimeVisible(false)]
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class VectorYPart : VectorPartBase {

		/// <summary>
		/// Explicitly initializes static members.
		/// </summary>
		static VectorYPart() {

			// Override the default style key
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(VectorYPart), new FrameworkPropertyMetadata(typeof(VectorYPart)));
		}

		/// <summary>
		/// Gets the effective maximum value for the part.
		/// </summary>
		/// <returns>A <see cref="double"/> value.</returns>
		protected override double EffectivePartMaximum { get { return (this.Maximum is Vector maximum ? maximum.Y : double.MaxValue); } }

		/// <summary>
		/// Gets the effective minimum value for the part.
		/// </summary>
		/// <returns>A <see cref="double"/> value.</returns>
		protected override double EffectivePartMinimum { get { return (this.Minimum is Vector minimum ? minimum.Y : double.MinValue); } }

		/// <summary>
		/// Gets the part <see cref="double"/> value from a vector value.
		/// </summary>
		/// <param name="vector">The vector value.</param>
		/// <returns>A <see cref="double"/> value.</returns>
		protected override double GetPartValue(Vector vector) { return vector.Y; }

		/// <summary>
		/// Sets the part <see cref="double"/> value into a vector value.
		/// </summary>
		/// <param name="vector">The vector value.</param>
		/// <param name="value">The part value.</param>
		/// <returns>A <see cref="Vector"/> value.</returns>
		protected override Vector SetPartValue(Vector vector, double value) { return new Vector(vector.X, value); }
	}
}
