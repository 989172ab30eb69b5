#define CODE_ANALYSIS

using System;
using System.Windows;
using System.Windows.Automation.Peers;
using QuaneniaSoftware.Internal;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {

	/// <summary>
	/// Represents a group that can be used to manage a set of <see cref="RangeTypeSpecificPart{TimeSpan}"/> objects.
	/// </summary>
	[System.ComponentModel.DesignTimeVisible(false)]
	public class TimeSpanPartGroup : RangeTypeSpecificPartGroupBase<TimeSpan?> {

		/// <summary>
		/// Identifies the <see cref="EditableParts"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty EditablePartsProperty = DependencyProperty.Register(ResourceStrings.oHi(27630), typeof(TimeSpanEditableParts), typeof(TimeSpanPartGroup), new FrameworkPropertyMetadata(TimeSpanEditableParts.All));

		/// <summary>
		/// Identifies the <see cref="ExportFormat"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ExportFormatProperty = DependencyProperty.Register(ResourceStrings.oHi(39146), typeof(string), typeof(TimeSpanPartGroup), new FrameworkPropertyMetadata(null, OnExportFormatPropertyChanged));

		/// <summary>
		/// Identifies the <see cref="Format"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty FormatProperty = DependencyProperty.Register(ResourceStrings.oHi(18012), typeof(string), typeof(TimeSpanPartGroup), new FrameworkPropertyMetadata(ResourceStrings.oHi(17324), OnFormatPropertyChanged));

		/// <summary>
		/// A null or empty ExportFormat falls back to Format, for both parsing and formatting.
		/// </summary>
		private string InternalExportFormatOrFormat => !string.IsNullOrEmpty(ExportFormat) ? ExportFormat : Format;

				/// <summary>
		/// Occurs when the <see cref="ExportFormat"/> property value is changed.
		/// </summary>
		/// <param name="obj">The <see cref="DependencyObject"/> whose property is changed.</param>
		/// <param name="e">An <see cref="DependencyPropertyChangedEventArgs"/> that contains the event data.</param>
		private static void OnExportFormatPropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e) {
			var self = obj as TimeSpanPartGroup;
			// ExportFormat only affects converted text, so the automation peer is refreshed and
			// the child parts are left alone.
			if (self != null)
				UIElementAutomationPeer.FromElement(self)?.InvalidatePeer();
		}
		/// <summary>
		/// Occurs when the <see cref="Format"/> property value is changed.
		/// </summary>
		/// <param name="obj">The <see cref="DependencyObject"/> whose property is changed.</param>
		/// <param name="e">An <see cref="DependencyPropertyChangedEventArgs"/> that contains the event data.</param>
		private static void OnFormatPropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e) {
			(obj as TimeSpanPartGroup)?.UpdateDefaultItems();
		}

			[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
			static TimeSpanPartGroup() {
				// Points DefaultStyleKey at this type so the theme style for this group is used
				// instead of the base class style.
				FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(TimeSpanPartGroup), new FrameworkPropertyMetadata(typeof(TimeSpanPartGroup)));
			}

			/// <summary>
		/// Converts the <c>text</c> to a value.
		/// </summary>
		/// <param name="text">The text to convert.</param>
		/// <returns>The converted value.</returns>
		protected internal override TimeSpan? ConvertFromString(String text) {
			try {
				var converter = this.StringValueConverter;
				// A supplied converter wins when it accepts the text; the format strings below are
				// used only otherwise.
				if ((converter != null) && (converter.CanConvertFromString(text)))
					return converter.ConvertFromString(text);
				
				// Formats are tried in this order, starting with the export or display format and
				// then fixed fallbacks.
				var result = TimeSpanFormatter.ParseTimeSpan(text, new string[] { this.InternalExportFormatOrFormat, ResourceStrings.oHi(17324), ResourceStrings.oHi(23462), ResourceStrings.oHi(23468), ResourceStrings.oHi(23474) });
				// Fields not covered by EditableParts keep their values from the current
				// EffectiveValue rather than the parsed text.
				return TimeSpanFormatter.MergeEditableParts(this.EditableParts, this.EffectiveValue, result);
			}
			catch (Exception e) {
				// Fatal exceptions are rethrown, and any other failure to parse yields null.
				if (ExceptionHelper.IsFatalException(e))
					throw;
			}

			return null;
		}

		/// <summary>
		/// Converts the <c>value</c> to a string.
		/// </summary>
		/// <param name="value">The value to convert.</param>
		/// <returns>The converted string.</returns>
		protected internal override String ConvertToString(TimeSpan? value) {
			try {
				var converter = this.StringValueConverter;
				// A supplied converter wins when it accepts the value.
				if ((converter != null) && (converter.CanConvertToString(value)))
					return converter.ConvertToString(value);

				// Uses the export format when set, so converted text can differ from what the
				// parts display.
				return TimeSpanFormatter.FormatTimeSpan(value, this.InternalExportFormatOrFormat);
			}
			catch (Exception e) {
				// Fatal exceptions are rethrown, and any other formatting failure yields null.
				if (ExceptionHelper.IsFatalException(e))
					throw;
			}

			return null;
		}

		/// <summary>
		/// Gets or sets which portions of the <see cref="TimeSpan"/> value are editable.
		/// </summary>
		/// <value><see cref="TimeSpanEditableParts.All"/>.</value>
		/// <remarks>This property may be obsoleted in a future release.  It is pending further review.</remarks>
		public TimeSpanEditableParts EditableParts {
			get { return (TimeSpanEditableParts)this.GetValue(EditablePartsProperty); }
			set { this.SetValue(EditablePartsProperty, value); }
		}

		/// <summary>
		/// Gets or sets the string used to format the <see cref="TimeSpan"/> object that determines the appearance of strings generated from the values when exporting data or accessing the <see cref="TimeSpan"/> with Silverlight data binding or automation peers.
		/// </summary>
		/// <value>The export format for the object.</value>
		/// <remarks><p>If this property returns an empty string, the <see cref="Format"/> property will be used.</p></remarks>
		public String ExportFormat {
			get { return (String)this.GetValue(ExportFormatProperty); }
			set { this.SetValue(ExportFormatProperty, value); }
		}

		/// <summary>
		/// Gets or sets the format for the datetime as a part of a pattern.
		/// </summary>
		/// <value>The format for the object.</value>
		public String Format {
			get { return (String)this.GetValue(FormatProperty); }
			set { this.SetValue(FormatProperty, value); }
		}

		/// <summary>
		/// Generates the default items for this control.
		/// </summary>
		/// <param name="defaultItems">A <see cref="SlottedItemCollection"/> to which the default items should be appended.</param>
		protected override void GenerateDefaultItems(SlottedItemCollection defaultItems) {
			// Checked before the base call so a null collection fails here with
			// ArgumentNullException.
			if (defaultItems == null)
				throw new ArgumentNullException(ResourceStrings.oHi(1024));

			// Base items come first, and the parts built from Format follow them.
			base.GenerateDefaultItems(defaultItems);

			// Child parts follow Format only; ExportFormat never changes them.
			defaultItems.AddFromEnumerator(TimeSpanFormatter.EnumerateParts(this, Format));
		}
	}

}
