using QuaneniaSoftware.Internal;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using System;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	/// <summary>
	/// Represents a group of <see cref="DateTime"/> parts that collaborate to create a <see cref="DateTimePicker" />.
	/// </summary>
	[System.ComponentModel.DesignTimeVisible(false)]
	public class DateTimePartGroup : Primitives.RangeTypeSpecificPartGroupBase<DateTime?> {

		/// <summary>
		/// Identifies the <see cref="EditableParts" /> dependency property.
		/// </summary>
		public static readonly System.Windows.DependencyProperty EditablePartsProperty = System.Windows.DependencyProperty.Register("EditableParts", typeof(DateTimeEditableParts), typeof(DateTimePartGroup), new System.Windows.FrameworkPropertyMetadata(DateTimeEditableParts.DateAndTime));

		/// <summary>
		/// Identifies the <see cref="ExportFormat" /> dependency property.
		/// </summary>
		public static readonly System.Windows.DependencyProperty ExportFormatProperty = System.Windows.DependencyProperty.Register("ExportFormat", typeof(string), typeof(DateTimePartGroup), new System.Windows.FrameworkPropertyMetadata(null, new System.Windows.PropertyChangedCallback(OnExportFormatChanged)));
		
		/// <summary>
		/// Identifies the <see cref="Format" /> dependency property.
		/// </summary>
		public static readonly System.Windows.DependencyProperty FormatProperty = Primitives.DateTimePartBase.FormatProperty.AddOwner(typeof(DateTimePartGroup), new System.Windows.FrameworkPropertyMetadata(Primitives.DateTimePartBase.DefaultFormats.Default, new System.Windows.PropertyChangedCallback(OnFormatChanged)));

		/// <summary>
		/// Performs static initialization for the <see cref="DateTimePartGroup" /> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static DateTimePartGroup() {
			// Set metadata
			System.Windows.FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(DateTimePartGroup), new System.Windows.FrameworkPropertyMetadata(typeof(DateTimePartGroup)));
		}

		/// <summary>
		/// Gets the export format when one is set; otherwise the display format.
		/// </summary>
		/// <returns>The format to use for string conversions.</returns>
		private string GetExportOrDefaultFormat() {
			// An empty export format counts as unset, so "" falls back to Format.
			var exportFormat = this.ExportFormat;
			if (!String.IsNullOrEmpty(exportFormat)) return exportFormat;
			return this.Format;
		}

		/// <summary>
		/// Called when the value of the <see cref="DateTimePartGroup.ExportFormat"/> changes.
		/// </summary>
		/// <param name="d">The object on which the change occurred.</param>
		/// <param name="e">A <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> object containing information about the change.</param>
		private static void OnExportFormatChanged(System.Windows.DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs e) {
			DateTimePartGroup part = d as DateTimePartGroup;
			if (part != null) {
				// The export format only affects string conversion, so the parts are not rebuilt.
				// The automation peer is refreshed, and only if one has already been created.
				var peer = System.Windows.Automation.Peers.UIElementAutomationPeer.FromElement(part);
				if (peer != null) peer.InvalidatePeer();
			}
		}

		/// <summary>
		/// Called when the value of the <see cref="FormatProperty"/> changes.
		/// </summary>
		/// <param name="d">The object on which the change occurred.</param>
		/// <param name="e">A <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> object containing information about the change.</param>
		private static void OnFormatChanged(System.Windows.DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs e) {
			DateTimePartGroup part = d as DateTimePartGroup;
			if (part == null) return;
			// Format decides which parts exist and in what order, so changing it rebuilds the
			// default items.
			part.UpdateDefaultItems();
		}
		
		/// <summary>
		/// Converts the value in <paramref name="text" /> to a <see cref="Nullable{DateTime}"/> and returns the result.
		/// </summary>
		/// <param name="text">The <see cref="System.String" /> to convert.</param>
		/// <returns>
		/// A <see cref="Nullable{DateTime}"/> object.
		/// </returns>
		protected internal override DateTime? ConvertFromString(string text) {
			try {
				// Do we have a converter?
				var converter = this.StringValueConverter;
				// A custom converter is used only if it accepts this particular text. Otherwise
				// the built-in parser uses the export format, or the display format when none is
				// set.
				if ((converter != null) && (converter.CanConvertFromString(text))) {
					// Use the converter to convert from the string to a value
					return converter.ConvertFromString(text);
				}
				else {
					// Let DateTimeHelper handle it
					DateTime? dateTime = DateTimeHelper.ParseDateTime(text, this.GetExportOrDefaultFormat());
					// The result depends on EditableParts and the current effective value as well
					// as on the parsed text.
					return DateTimeHelper.UpdateDateTime(this.EditableParts, this.EffectiveValue, dateTime);
				}
			}
			catch (Exception ex) {
				// Non-fatal failures, such as unparseable text or a throwing converter, are
				// swallowed and yield null. Callers therefore cannot tell bad text from an empty
				// value.
				if (ExceptionHelper.IsFatalException(ex)) throw;
			}
			return null;
		}

		/// <summary>
		/// Converts the value in <paramref name="value" /> to a <see cref="System.String" /> and returns the result.
		/// </summary>
		/// <param name="value">The <see cref="Nullable{DateTime}"/> value to convert.</param>
		/// <returns>
		/// A <see cref="System.String" />.
		/// </returns>
		protected internal override string ConvertToString(DateTime? value) {
			try {
				// Do we have a converter?
				var converter = this.StringValueConverter;
				if ((converter != null) && (converter.CanConvertToString(value))) {
					// Use the converter to convert from the value to a string
					return converter.ConvertToString(value);
				}
				else {
					// Let DateTimeHelper handle it
					return DateTimeHelper.FormatDateTime(value, this.GetExportOrDefaultFormat());
				}
			}
			catch (Exception ex) {
				// As in ConvertFromString, non-fatal failures yield null instead of throwing.
				if (ExceptionHelper.IsFatalException(ex)) throw;
			}
			return null;
		}

		/// <summary>
		/// Gets or sets a value indicating which <see cref="DateTimePart" /> objects are editable within the <see cref="DateTimePartGroup" />.
		/// </summary>
		/// <value>
		/// A value indicating which <see cref="DateTimePart" /> objects are editable within the <see cref="DateTimePartGroup" />. The
		/// default value is <see cref="DateTimeEditableParts.DateAndTime" />.
		/// </value>
		public DateTimeEditableParts EditableParts {
			get { return (DateTimeEditableParts)this.GetValue(DateTimePartGroup.EditablePartsProperty); }
			set { this.SetValue(DateTimePartGroup.EditablePartsProperty, value); }
		}

		/// <summary>
		/// Gets or sets a value describing the format to use when converting the effective value to a string.
		/// </summary>
		/// <value>The display format.</value>
		public string ExportFormat {
			get { return (string)this.GetValue(ExportFormatProperty); }
			set { this.SetValue(ExportFormatProperty, value); }
		}

		/// <summary>
		/// Gets or sets a value describing the format to use when displaying the effective value.
		/// </summary>
		/// <value>The display format.</value>
		public string Format {
			get { return (string)this.GetValue(FormatProperty); }
			set { this.SetValue(FormatProperty, value); }
		}
		
		/// <summary>
		/// Generates the default items using the format.
		/// </summary>
		protected override void GenerateDefaultItems(SlottedItemCollection defaultItems) {
			if (defaultItems == null) throw new ArgumentNullException("defaultItems");

			// Base items are added first, so the format parts always follow them.
			base.GenerateDefaultItems(defaultItems);

			var defaultPart = this.Format;
			// The layout follows Format, not ExportFormat, so the export format never changes
			// which parts are shown.
			var parts = DateTimeHelper.EnumerateParts(this, defaultPart);
			// In right-to-left flow the parts are reversed so their visual order matches the
			// reading direction.
			if ((parts != null) && (this.FlowDirection == System.Windows.FlowDirection.RightToLeft)) parts = System.Linq.Enumerable.Reverse(parts);
			defaultItems.AddRange(parts);
		}

	}

}
