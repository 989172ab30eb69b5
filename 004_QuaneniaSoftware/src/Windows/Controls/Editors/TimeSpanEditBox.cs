using System;
using System.ComponentModel;
using QuaneniaSoftware.Windows.Controls.Editors.Parts;
using System.Windows;
using System.Windows.Automation.Peers;

namespace QuaneniaSoftware.Windows.Controls.Editors {
	/// <summary>
	/// Represents a <see cref="TimeSpan"/> edit box control.
	/// </summary>
	[DesignTimeVisible(true)]
	public class TimeSpanEditBox : QuaneniaSoftware.Windows.Controls.Editors.Primitives.RangeTypeSpecificEditBoxBase<TimeSpan?> {

		/// <summary>
		/// Identifies the <see cref="EditableParts"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty EditablePartsProperty = TimeSpanPartGroup.EditablePartsProperty.AddOwner(typeof(TimeSpanEditBox));
		
		/// <summary>
		/// Identifies the <see cref="ExportFormat"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ExportFormatProperty = TimeSpanPartGroup.ExportFormatProperty.AddOwner(typeof(TimeSpanEditBox), new FrameworkPropertyMetadata(null, new PropertyChangedCallback(TimeSpanEditBox.OnExportFormatChanged)));
		
		/// <summary>
		/// Identifies the <see cref="Format"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty FormatProperty = TimeSpanPartGroup.FormatProperty.AddOwner(typeof(TimeSpanEditBox));

		/// <summary>
		/// Initializes the <see cref="TimeSpanEditBox"/> class.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification = "Complex static constructor")]
		static TimeSpanEditBox() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(TimeSpanEditBox), new FrameworkPropertyMetadata(typeof(TimeSpanEditBox)));
			// Spinning wraps by default for this type; PartEditBox's own callbacks are reused so
			// only the default value changes.
			PartEditBox.SpinBehaviorProperty.OverrideMetadata(typeof(TimeSpanEditBox), new FrameworkPropertyMetadata(global::QuaneniaSoftware.Windows.Controls.Editors.SpinBehavior.Wrap, PartEditBox.SpinBehaviorProperty.DefaultMetadata.PropertyChangedCallback, PartEditBox.SpinBehaviorProperty.DefaultMetadata.CoerceValueCallback));
		}

		/// <summary>
		/// Returns the export format to use.
		/// </summary>
		private string GetExportFormat() {
			// A null or empty ExportFormat falls back to Format, for both formatting and parsing.
			string format = this.ExportFormat;
			if (string.IsNullOrEmpty(format))
				return this.Format;
			return format;
		}
		
		/// <summary>
		/// Converts the specified <see cref="Object"/> value to its string representation.
		/// </summary>
		/// <param name="value">The <see cref="Object"/> value to convert to a string.</param>
		/// <returns>A string containing the text of the specified T value.</returns>
		protected internal override string ConvertToString(TimeSpan? value) {
			try {
				QuaneniaSoftware.Windows.Controls.Editors.Primitives.IStringValueConverter<TimeSpan?> converter = this.StringValueConverter;
				// A custom StringValueConverter is used only when it accepts the value; otherwise
				// FormatTimeSpan applies the format from GetExportFormat.
				if (converter != null)
					if (converter.CanConvertToString(value))
						return converter.ConvertToString(value);
				return QuaneniaSoftware.Internal.TimeSpanFormatter.FormatTimeSpan(value, this.GetExportFormat());
			}catch(Exception ex) {
				// Fatal exceptions propagate; other failures give null text.
				if (QuaneniaSoftware.Internal.ExceptionHelper.IsFatalException(ex))
					throw;
			}
			return null;
		}
		
		/// <summary>
		/// Converts the specified string value to its equivalent <see cref="Object"/> representation.
		/// </summary>
		/// <param name="text">The string to convert.</param>
		/// <returns>An equivalent <see cref="Object"/> based on the specified text.</returns>
		protected internal override TimeSpan? ConvertFromString(string text) {
			try {
				QuaneniaSoftware.Windows.Controls.Editors.Primitives.IStringValueConverter<TimeSpan?> converter = this.StringValueConverter;
				if (converter != null)
					if (converter.CanConvertFromString(text))
						return converter.ConvertFromString(text);
                // Besides the export format, the four 12-hour patterns with zero to four
                // fractional second digits are offered, so text in either style can be read.
                TimeSpan? value = QuaneniaSoftware.Internal.TimeSpanFormatter.ParseTimeSpan(text, new string[] { this.GetExportFormat(), "hh:mm:ss tt", "hh:mm:ss.ff tt", "hh:mm:ss.fff tt", "hh:mm:ss.ffff tt" });
                // The parsed value goes through MergeEditableParts with EditableParts and the
                // current EffectiveValue rather than being returned as is.
                return QuaneniaSoftware.Internal.TimeSpanFormatter.MergeEditableParts(this.EditableParts, this.EffectiveValue, value);
			}catch(Exception ex) {
				if (QuaneniaSoftware.Internal.ExceptionHelper.IsFatalException(ex))
					throw;
			}
			// A failed parse yields null.
			return default(TimeSpan?);
		}

		/// <summary>
		/// Generates the editor's default items.
		/// </summary>
		/// <param name="defaultItems">The default items.</param>
		protected override void GenerateDefaultItems(QuaneniaSoftware.Windows.Controls.Editors.Primitives.SlottedItemCollection defaultItems) {
			if (defaultItems == null)
				throw new ArgumentNullException(nameof(defaultItems));
			// Base items come first, then the part group.
			base.GenerateDefaultItems(defaultItems);

			var generatedItem = new QuaneniaSoftware.Windows.Controls.Editors.Parts.TimeSpanPartGroup();
			generatedItem.ParentEditBox = this;
			// The part group shows and hides with the edit box.
			generatedItem.SetBinding(UIElement.VisibilityProperty, new System.Windows.Data.Binding("Visibility") { Source = this });
			// InitialValue and Value stay in step with the part group on every change, so part
			// edits reach the edit box right away.
			QuaneniaSoftware.Windows.Controls.Editors.Primitives.SyncBinding.CreateBinding(this, QuaneniaSoftware.Windows.Controls.Editors.Primitives.TypeSpecificEditBoxBase<TimeSpan?>.InitialValueProperty, generatedItem, QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives.TypeSpecificPartGroupBase<TimeSpan?>.InitialValueProperty, System.Windows.Data.UpdateSourceTrigger.PropertyChanged);
			QuaneniaSoftware.Windows.Controls.Editors.Primitives.SyncBinding.CreateBinding(this, QuaneniaSoftware.Windows.Controls.Editors.Primitives.TypeSpecificEditBoxBase<TimeSpan?>.ValueProperty, generatedItem, QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives.TypeSpecificPartGroupBase<TimeSpan?>.ValueProperty, System.Windows.Data.UpdateSourceTrigger.PropertyChanged);
			defaultItems.Add(generatedItem);
		}

		/// <summary>
		/// Gets or sets which parts of the <see cref="TimeSpanEditBox"/> can be edited.  This is a dependency property.
		/// </summary>
		/// <value>The editable parts of the <see cref="TimeSpanEditBox"/>.</value>
		/// <seealso cref="QuaneniaSoftware.Windows.Controls.Editors.Parts.TimeSpanPartGroup.EditableParts"/>
		public TimeSpanEditableParts EditableParts {
			get { return (TimeSpanEditableParts)GetValue(EditablePartsProperty); }
			set { SetValue(EditablePartsProperty, value); }
		}
		
		/// <summary>
		/// Gets the format to use when exporting text.
		/// </summary>
		/// <value>The format to use when exporting text.</value>
		/// <seealso cref="QuaneniaSoftware.Windows.Controls.Editors.TimeSpanEditBox.ExportFormatProperty"/>
		/// <seealso cref="Format"/>
		public string ExportFormat {
			get { return (string)GetValue(ExportFormatProperty); }
			set { SetValue(ExportFormatProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the format to use to convert the value to text.  This is a dependency property.
		/// </summary>
		/// <value>The format to use to convert the value to text.</value>
		/// <seealso cref="QuaneniaSoftware.Windows.Controls.Editors.Parts.TimeSpanPartGroup.Format"/>
		public string Format {
			get { return (string)GetValue(FormatProperty); }
			set { SetValue(FormatProperty, value); }
		}
		
		/// <summary>
		/// Occurs when the <see cref="ExportFormatProperty"/> value changes.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> on which the value changed.</param>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> containing information about the change.</param>
		private static void OnExportFormatChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			// ExportFormat changes how the value is turned into text, so an existing automation
			// peer is told to refresh; none is created just for this.
			var instance = d as TimeSpanEditBox;
			if (instance != null) {
				AutomationPeer peer = UIElementAutomationPeer.FromElement(instance);
				if (peer != null)
					peer.InvalidatePeer();
			}
		}
	}
}
