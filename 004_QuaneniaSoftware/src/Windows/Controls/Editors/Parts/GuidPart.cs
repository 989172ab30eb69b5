/*
 * Edits a nullable Guid as text. The Format dependency property, defaulting to "B" and checked by
 * GuidFormatter.IsValidGuidFormat, drives both the input mask and the displayed text. Construction
 * and every Format change run UpdateMask, which normalizes the format into Mask and re-renders
 * DisplayValue through GetString. Typed text is read back through TryGetEffectiveValue.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using QuaneniaSoftware.Internal;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using QuaneniaSoftware.Windows.Data;
using System.Windows;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using System.Windows.Controls;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	[DesignTimeVisible(false)]
	public class GuidPart : TypeSpecificPartBase<Guid?> {
		
		// Public constants
		
		public static readonly DependencyProperty FormatProperty = DependencyProperty.Register("Format", typeof(string), typeof(GuidPart), new FrameworkPropertyMetadata("B", new PropertyChangedCallback(GuidPart.OnFormatChanged)), new ValidateValueCallback(s => GuidFormatter.IsValidGuidFormat(s as string)));

		// Static constructor
		
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static GuidPart() {
			// Indicate that the control's default style can be found keyed by type in the application's resources
			DefaultStyleKeyProperty.OverrideMetadata(typeof(GuidPart), new FrameworkPropertyMetadata(typeof(GuidPart)));
		}
		
		public GuidPart() {
			// This call is needed here because the property-changed callback does not run for the
			// default "B" value.
			this.UpdateMask();
		}
		
		private static void OnFormatChanged(DependencyObject e, DependencyPropertyChangedEventArgs o) {
			if (e is GuidPart src) src.UpdateMask();
		}

		private void UpdateMask() {

			GuidFormatter.NormalizeGuidFormat(this.Format, out string mask);
			this.Mask = mask;

			this.BeginStringValueUpdate();

			// The finally makes sure EndStringValueUpdate always pairs with the Begin call, even
			// if formatting throws.
			try {
				this.StringValue = this.GetString(this.DisplayValue);
			} finally {
				this.EndStringValueUpdate();
			}
		}

		public string Format {
			get => (string) this.GetValue(GuidPart.FormatProperty);
			set => this.SetValue(GuidPart.FormatProperty, value);
		}
		
		[SuppressMessage("Microsoft.Globalization", "CA1308:NormalizeStringsToUppercase")]
		protected sealed override string GetString(Guid? value) {
			return GuidFormatter.FormatGuid(value, this.Format);
		}
		
		protected override bool TryGetEffectiveValue(string stringValue, out Guid? value) {
			// Empty text counts as valid only when IsNullAllowed; either way the value is null.
			if (string.IsNullOrEmpty(stringValue)) {
				value = null;
				return this.IsNullAllowed;
			}
			
			try {
				// Any layout the Guid constructor accepts is taken, not only the current Format.
				value = new Guid(stringValue);
				return true;
			}
			catch (FormatException) { }
			catch (OverflowException) { }
			
			value = null;
			return false;
		}
	}
}
