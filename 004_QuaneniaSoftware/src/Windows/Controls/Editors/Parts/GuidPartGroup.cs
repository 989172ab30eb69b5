using System;
using System.Windows;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Data;
using QuaneniaSoftware.Internal;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using Editors = QuaneniaSoftware.Windows.Controls.Editors;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	/// <summary>
	/// Group holding a single GuidPart. FormatProperty is shared through AddOwner, so the group has
	/// the same "B" default and the same validation as the part.
	/// </summary>
	[DesignTimeVisible(false)]
	public class GuidPartGroup : TypeSpecificPartGroupBase<Guid?> {
		
		// Public constants
		
		public static readonly DependencyProperty FormatProperty = GuidPart.FormatProperty.AddOwner(typeof(GuidPartGroup));

		// Static constructor
		
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static GuidPartGroup() {
			// Indicate that the control's default style can be found keyed by type in the application's resources
			DefaultStyleKeyProperty.OverrideMetadata(typeof(GuidPartGroup), new FrameworkPropertyMetadata(typeof(GuidPartGroup)));
		}

		/// <summary>
		/// Converts valid text into an object of the item's value type.
		/// </summary>
		/// <param name="text">The text to convert.</param>
		/// <returns>
		/// The newly created object.
		/// </returns>
		protected internal override Guid? ConvertFromString(string text) {
			// A StringValueConverter is used only when it reports that it can convert this text.
			// Otherwise GuidFormatter.ParseGuid parses it.
			try {
				var converter = this.StringValueConverter;
				if (converter != null && converter.CanConvertFromString(text))
					return converter.ConvertFromString(text);

				return GuidFormatter.ParseGuid(text);
			} catch (Exception ex) {
				// Non-fatal errors from the converter or the parser are swallowed, so text that
				// can't be parsed yields null instead of an exception. Fatal exceptions are
				// rethrown.
				if (ExceptionHelper.IsFatalException(ex)) throw;
			}
			return null;
		}
		
		/// <summary>
		/// Converts the specified object to its string representation for display.
		/// </summary>
		/// <param name="value">The object to convert.</param>
		/// <returns>
		/// A string that represents the object for display.
		/// </returns>
		protected internal override string ConvertToString(Guid? value) {
			// Follows the same order as parsing: a willing converter first, then GuidFormatter
			// with the group's Format. Any non-fatal failure yields a null string.
			try {
				var converter = this.StringValueConverter;
				if (converter != null && converter.CanConvertToString(value))
					return converter.ConvertToString(value);

				return GuidFormatter.FormatGuid(value, this.Format);
			} catch (Exception ex) {
				if (ExceptionHelper.IsFatalException(ex)) throw;
			}
			return null;
		}

		public string Format {
			get => (string) this.GetValue(GuidPartGroup.FormatProperty);
			set => this.SetValue(GuidPartGroup.FormatProperty, value);
		}
		
		protected override void GenerateDefaultItems(SlottedItemCollection defaultItems) {
			
			// Validate
			if (defaultItems == null)
				throw new ArgumentNullException(nameof(defaultItems));

			// Call base
			base.GenerateDefaultItems(defaultItems);

			GuidPart part = new GuidPart();
			part.ParentGroup = this;
			
			// Setup Bindings
			
			part.SetBinding(GuidPart.FormatProperty, new Binding("Format") { Source = this });
			// InitialValue and Value are synchronized with the part using the PropertyChanged
			// trigger, so edits in the part reach the group as soon as they happen, not when focus
			// is lost.
			SyncBinding.CreateBinding(this, Editors.Parts.Primitives.TypeSpecificPartGroupBase<Guid?>.InitialValueProperty, part, Editors.Parts.Primitives.TypeSpecificPartBase<Guid?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
			SyncBinding.CreateBinding(this, Editors.Parts.Primitives.TypeSpecificPartGroupBase<Guid?>.ValueProperty, part, Editors.Parts.Primitives.TypeSpecificPartBase<Guid?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
			defaultItems.Add(part);
		}
	}
}
