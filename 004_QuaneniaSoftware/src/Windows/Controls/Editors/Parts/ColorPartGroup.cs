using System;
using System.ComponentModel;
using System.Diagnostics.Contracts;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Media;

using QuaneniaSoftware.Internal;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts
{
	/////////////////////////////////////////////////////////////////////////////////////////////////////
	/// Groups related <see cref="Color"/> parts together.
	/////////////////////////////////////////////////////////////////////////////////////////////////////
	[DesignTimeVisible(false)]
	public class ColorPartGroup : RangeTypeSpecificPartGroupBase<System.Nullable<System.Windows.Media.Color>>
	{
		
		/// <summary>
		/// Identifies the <see cref="EditableParts"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty EditablePartsProperty;
		/// <summary>
		/// Identifies the <see cref="ExportFormat"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ExportFormatProperty;
		/// <summary>
		/// Identifies the <see cref="Format"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty FormatProperty;
		/// <summary>
		/// Identifies the <see cref="IsAlphaComponentVisible"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsAlphaComponentVisibleProperty;
		
		/// <summary>
		/// EditableParts and IsAlphaComponentVisible are shared with ColorPart through AddOwner, so
		/// they keep ColorPart's defaults and callbacks. Format defaults to "HS" and ExportFormat
		/// to null.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static ColorPartGroup()
		{
			EditablePartsProperty = ColorPart.EditablePartsProperty.AddOwner(typeof(ColorPartGroup));
			ExportFormatProperty = DependencyProperty.Register("ExportFormat", typeof(string), typeof(ColorPartGroup), new FrameworkPropertyMetadata(null, new PropertyChangedCallback(ColorPartGroup.OnExportFormatPropertyChanged)));
			FormatProperty = DependencyProperty.Register("Format", typeof(string), typeof(ColorPartGroup), new FrameworkPropertyMetadata((object)"HS", new PropertyChangedCallback(ColorPartGroup.OnFormatPropertyChanged)));
			IsAlphaComponentVisibleProperty = ColorPart.IsAlphaComponentVisibleProperty.AddOwner(typeof(ColorPartGroup));
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(ColorPartGroup), new FrameworkPropertyMetadata(typeof(ColorPartGroup)));
		}
		
		/////////////////////////////////////////////////////////////////////////////////////////////////
		///// Gets an effective format to be used up by the part group.
		/////////////////////////////////////////////////////////////////////////////////////////////////
		private string EffectiveExportFormat
		{
			get
			{
				// A null or empty ExportFormat falls back to Format.
				string exportFormat = ExportFormat;
				if (!string.IsNullOrEmpty(exportFormat))
					return exportFormat;
				return Format;
			}
		}
		
		/////////////////////////////////////////////////////////////////////////////////////////////////
		///// Occurs when the <see cref="ExportFormat" /> dependency property has been changed.
		/////////////////////////////////////////////////////////////////////////////////////////////////
		private static void OnExportFormatPropertyChanged(DependencyObject depObj, DependencyPropertyChangedEventArgs e)
		{
			ColorPartGroup partGroup = depObj as ColorPartGroup;
			if (partGroup != null)
			{
				// ExportFormat only affects conversion, not the generated parts, so a change only
				// refreshes the automation peer.
				AutomationPeer peer = UIElementAutomationPeer.FromElement(partGroup);
				if (peer != null)
					peer.InvalidatePeer();
			}
		}

		/////////////////////////////////////////////////////////////////////////////////////////////////
		///// Occurs when the <see cref="Format"/> dependency property has been changed.
		/////////////////////////////////////////////////////////////////////////////////////////////////
		private static void OnFormatPropertyChanged(DependencyObject depObj, DependencyPropertyChangedEventArgs e) {
			// The default items are built from Format, so a change must regenerate them.
			ColorPartGroup element = depObj as ColorPartGroup;
			if (element != null)
				element.UpdateDefaultItems();
		}
		
		/////////////////////////////////////////////////////////////////////////////////////////////////
		///// When overridden in a derived class, converts a string value to an object value (used to convert group control UI changes to part effective values)
		/////////////////////////////////////////////////////////////////////////////////////////////////
		protected internal override System.Nullable<System.Windows.Media.Color> ConvertFromString(string text)
		{
			try
			{
				// A custom converter that accepts the text takes precedence over the built-in
				// parsing.
				IStringValueConverter<System.Nullable<System.Windows.Media.Color>> converter = this.StringValueConverter;
				if ((converter != null) && converter.CanConvertFromString(text))
					return converter.ConvertFromString(text);
				// Formats are tried in order: the effective export format, then "HS", "A" and "N".
				// The merge keeps channels that are not editable at their EffectiveValue, so typed
				// text cannot change them.
				System.Nullable<System.Windows.Media.Color> value = ColorHelper.ParseColor(text, new string[] { this.EffectiveExportFormat, "HS", "A", "N" });
				return ColorHelper.MergeEditableChannels(this.EditableParts, this.EffectiveValue, value);
			}
			catch (Exception ex)
			{
				// Fatal exceptions are rethrown. Any other failure gives null instead of throwing
				// to the caller.
				if (ExceptionHelper.IsFatalException(ex))
					throw;
				System.Nullable<System.Windows.Media.Color> defaultValue = default(System.Nullable<System.Windows.Media.Color>);
				return defaultValue;
			}
		}

		/////////////////////////////////////////////////////////////////////////////////////////////////
		///// When overridden in a derived class, converts an object value to a string (used to get part UI)
		/////////////////////////////////////////////////////////////////////////////////////////////////
		protected internal override string ConvertToString(System.Nullable<System.Windows.Media.Color> value)
		{
			try
			{
				// A custom converter that accepts the value takes precedence. Otherwise formatting
				// uses the effective export format and follows IsAlphaComponentVisible.
				IStringValueConverter<System.Nullable<System.Windows.Media.Color>> converter = this.StringValueConverter;
				if ((converter != null) && converter.CanConvertToString(value))
					return converter.ConvertToString(value);
				return ColorHelper.FormatColor(value, this.EffectiveExportFormat, this.IsAlphaComponentVisible);
			}
			catch (Exception ex)
			{
				// Fatal exceptions are rethrown. Any other failure gives null text.
				if (ExceptionHelper.IsFatalException(ex))
					throw;
				return default(string);
			}
		}

		/////////////////////////////////////////////////////////////////////////////////////////////////
		///// Gets or sets which parts are editable.
		/////////////////////////////////////////////////////////////////////////////////////////////////
		public ColorEditableParts EditableParts
		{
			get => (ColorEditableParts)GetValue(EditablePartsProperty);
			set => SetValue(EditablePartsProperty, value);
		}

		/////////////////////////////////////////////////////////////////////////////////////////////////
		///// Gets or sets an optional string export format.  If entered, this format will be used when
		///// exporting color values, otherwise the value of <see cref="Format"/> is used.
		/////////////////////////////////////////////////////////////////////////////////////////////////
		public string ExportFormat
		{
			get => (string)GetValue(ExportFormatProperty);
			set => SetValue(ExportFormatProperty, value);
		}

		/////////////////////////////////////////////////////////////////////////////////////////////////
		///// Gets or sets the format used to convert a string to a <see cref="Color"/> value when exporting.
		/////////////////////////////////////////////////////////////////////////////////////////////////
		public string Format
		{
			get => (string)GetValue(FormatProperty);
			set => SetValue(FormatProperty, value);
		}
		
		/////////////////////////////////////////////////////////////////////////////////////////////////
		///// When overridden in a derived class, generates a default items collection.
		/////////////////////////////////////////////////////////////////////////////////////////////////
		protected override void GenerateDefaultItems(SlottedItemCollection defaultItems)
		{
			// The null check runs before the base call, so the base never receives null.
			if (defaultItems == null)
				throw new ArgumentNullException("defaultItems");
			base.GenerateDefaultItems(defaultItems);
			// The color parts are added after the base items and follow Format.
			defaultItems.AddFromEnumerator(ColorHelper.EnumerateParts(this, Format));
		}

		/////////////////////////////////////////////////////////////////////////////////////////////////
		///// Gets or sets whether to display the alpha component.
		/////////////////////////////////////////////////////////////////////////////////////////////////
		public bool IsAlphaComponentVisible
		{
			get => (bool)GetValue(IsAlphaComponentVisibleProperty);
			set => SetValue(IsAlphaComponentVisibleProperty, value);
		}
	}
}
