using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Parts;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using QuaneniaSoftware.Internal;

namespace QuaneniaSoftware.Windows.Controls.Editors {
	/// <summary>Represents an edit box for a <see cref="Vector"/> value.</summary>
	[DesignTimeVisible(true)]
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class VectorEditBox : DoubleEditBoxBase<Vector?> {
		
		// Static dependency properties

		/// <summary>Identifies the <see cref="EditableParts"/> dependency property.</summary>
		public static readonly DependencyProperty EditablePartsProperty;

		#region Static Constructor

		///<summary>Initializes the <see cref="VectorEditBox"/> class.</summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static VectorEditBox() {
			// Sharing the part group's property keeps one identifier, so EditableParts set on the
			// box and on the group refer to the same property.
			EditablePartsProperty = VectorPartGroup.EditablePartsProperty.AddOwner(typeof(VectorEditBox));

			// Without this, the theme would look up the base class's style instead of one keyed to
			// VectorEditBox.
			DefaultStyleKeyProperty.OverrideMetadata(typeof(VectorEditBox), new FrameworkPropertyMetadata(typeof(VectorEditBox)));
		}

		#endregion

		#region Base Class Overrides

		/// <summary>Converts the <see cref="String"/> provided to a <see cref="Vector"/> value.</summary>
		/// <param name="text">The <see cref="String"/> to convert.</param>
		/// <returns>A <see cref="Vector"/> value.</returns>
		protected internal override Vector? ConvertFromString(string text) {
			try {
				// Use value converter if possible
				var stringValueConverter = StringValueConverter;
				// A converter that reports it cannot handle the text falls back to the built-in
				// parsing below.
				if ((stringValueConverter != null) && stringValueConverter.CanConvertFromString(text))
					return stringValueConverter.ConvertFromString(text);

				// Parse the text and merge it with the current value according to the editable parts
				var result = VectorText.ParseVector(text, GetEffectiveExportFormat());
				return VectorText.MergeEditableParts(EditableParts, EffectiveValue, result);
			}
			catch (Exception exception) {
				// Don't handle exception... just fall through
				if (ExceptionHelper.IsFatalException(exception))
					throw;
			}
			// Any non-fatal failure, including one thrown by a custom converter, ends here, so
			// unparsable text gives a null vector rather than an exception.
			return new Nullable<Vector>();
		}

		/// <summary>Converts the <see cref="Vector"/> value provided to a <see cref="String"/>.</summary>
		/// <param name="value">The value to convert.</param>
		/// <returns>A <see cref="String"/>.</returns>
		protected internal override string ConvertToString(Vector? value) {
			try {
				// Use value converter if possible
				var stringValueConverter = StringValueConverter;
				if ((stringValueConverter != null) && stringValueConverter.CanConvertToString(value))
					return stringValueConverter.ConvertToString(value);

				return VectorText.FormatVector(value, GetEffectiveExportFormat());
			}
			catch (Exception exception) {
				// Don't handle exception... just fall through
				if (ExceptionHelper.IsFatalException(exception))
					throw;
			}
			// As with parsing, a non-fatal formatting failure gives null text instead of throwing.
			return null;
		}

		#endregion

		#region Public Members

		/// <summary>Gets or sets which <see cref="VectorEditableParts"/> are editable.</summary>
		/// <value>A <see cref="VectorEditableParts"/> enumeration value that specifies which parts are editable.</value>
		public VectorEditableParts EditableParts {
			get { return (VectorEditableParts)GetValue(EditablePartsProperty); }
			set { SetValue(EditablePartsProperty, value); }
		}

		/// <summary>Generates the default items for the <see cref="VectorEditBox"/>.</summary>
		/// <param name="defaultItems">The default items to generate.</param>
		/// <exception cref="ArgumentNullException"><i>defaultItems</i> is <see langword="null"/>.</exception>
		protected override void GenerateDefaultItems(SlottedItemCollection defaultItems) {
			if (defaultItems == null)
				throw new ArgumentNullException("defaultItems");
			else {
				// The base items go in first, so the vector group is added after them.
				base.GenerateDefaultItems(defaultItems);

				var vectorPartGroup = new VectorPartGroup {
					ParentEditBox = this,
				};
				// The part group follows the box's Visibility.
				vectorPartGroup.SetBinding(VisibilityProperty, new Binding("Visibility") { Source = this });
				// PropertyChanged pushes each change as it happens rather than waiting for focus
				// loss, so the group and the box never hold different values.
				SyncBinding.CreateBinding(this, ValueProperty, vectorPartGroup, TypeSpecificPartGroupBase<Vector?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
				SyncBinding.CreateBinding(this, InitialValueProperty, vectorPartGroup, TypeSpecificPartGroupBase<Vector?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
				defaultItems.Add(vectorPartGroup);
			}
		}

		#endregion
	}
}
