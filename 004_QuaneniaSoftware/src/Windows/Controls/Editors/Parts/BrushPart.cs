namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {

	using System;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Globalization;
	using System.Windows;
	using System.Windows.Media;
	using QuaneniaSoftware.Internal;
	using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
	using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;

	#region BrushPart Class

	/// <summary>
	/// Represents an editable "part" used to capture <see cref="Brush"/> values entered by an end-user.
	/// </summary>
	[DesignTimeVisible(false)]
	public class BrushPart : TypeSpecificPartBase<Brush> {

		// Fields
		/// <summary>Identifies the IsAlphaComponentEditable dependency property.</summary>
		public static readonly DependencyProperty IsAlphaComponentEditableProperty;
		/// <summary>Identifies the IsAlphaComponentVisible dependency property.</summary>
		public static readonly DependencyProperty IsAlphaComponentVisibleProperty;

		/// <summary>
		/// Initializes a static instance of the <see cref="BrushPart"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static BrushPart() {
			// Register dependency properties
			IsAlphaComponentEditableProperty = DependencyProperty.Register(@"IsAlphaComponentEditable", typeof(bool), typeof(BrushPart), new FrameworkPropertyMetadata(true, new PropertyChangedCallback(OnBrushPartStatePropertyChanged)));
			// Shares ColorPart's property and inherits it, so setting it on an ancestor reaches
			// this part.
			IsAlphaComponentVisibleProperty = ColorPart.IsAlphaComponentVisibleProperty.AddOwner(typeof(BrushPart), new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.Inherits, new PropertyChangedCallback(OnIsAlphaComponentVisibleChanged)));

			// Override the StyleKeyProperty
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(BrushPart), new FrameworkPropertyMetadata(typeof(BrushPart)));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="BrushPart"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public BrushPart() : base() {
			// Initialize masks
			this.UpdateMask();
		}

		/// <summary>
		/// Called when the <see cref="BrushPart"/> state properties are changed.
		/// </summary>
		private static void OnBrushPartStatePropertyChanged(DependencyObject element, DependencyPropertyChangedEventArgs e) {
			// Forward the change
			BrushPart target = element as BrushPart;
			if (target != null)
				target.UpdateMask();
		}

		/// <summary>
		/// Called when the <see cref="IsAlphaComponentVisible"/> dependency property changes.
		/// </summary>
		private static void OnIsAlphaComponentVisibleChanged(DependencyObject element, DependencyPropertyChangedEventArgs e) {
			// Forward the change
			BrushPart target = element as BrushPart;
			if (target != null)
				target.UpdateMask();
		}

		/// <summary>
		/// Updates the <see cref="PartBase.Mask"/> to the appropriate value based on the current properties.
		/// </summary>
		private void UpdateMask() {
			// Determine if the alpha component is editable
			string maskString;
			if (this.IsAlphaComponentEditable) {
				// An editable alpha gets its own field, but only while it is visible. Otherwise
				// only red, green and blue are masked.
				maskString = (this.IsAlphaComponentVisible ? @"aaa rrr gg bb" : @"rrr gg bb");
			}
			else {
				// With alpha locked, its current value goes into the mask as fixed text rather
				// than an editable field. For alpha 128 the mask is "rrr gg bb;128;_", and when
				// alpha is hidden it is "rrr gg bb;;_".
				Color currentValue;
				BrushHelper.TryGetBrushColor(this.EffectiveValue, out currentValue);
				string maskChars = string.Empty;
				if (this.IsAlphaComponentVisible)
					maskChars = currentValue.A.ToString(@"D", CultureInfo.CurrentCulture);
				maskString = string.Format(CultureInfo.CurrentCulture, @"rrr gg bb;{0};_", maskChars);
			}

			// Set the mask
			if (this.Mask != maskString) {
				// The text is rewritten only when the mask actually changes, so it stays
				// consistent with the new layout.
				this.Mask = maskString;

				// Refresh the string value
				this.BeginStringValueUpdate();
				try {
					this.StringValue = this.GetString(this.DisplayValue);
				}
				finally {
					// The finally block keeps Begin and End paired even if GetString throws.
					this.EndStringValueUpdate();
				}
			}
		}

		/// <summary>
		/// Returns the <see cref="IStringValueConverter{T}.ConvertToString"/> string.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <returns>The <see cref="IStringValueConverter{T}.ConvertToString"/> string.</returns>
		protected override string GetString(Brush value) {
			// The description includes alpha only while it is visible, which matches the mask.
			return BrushHelper.GetBrushDescription(value, this.IsAlphaComponentVisible);
		}

		/// <summary>
		/// Gets or sets whether the the alpha value component of the color is editable within the color editor.
		/// </summary>
		public bool IsAlphaComponentEditable {
			get { return (bool)GetValue(IsAlphaComponentEditableProperty); }
			set { SetValue(IsAlphaComponentEditableProperty, value); }
		}
		/// <summary>
		/// Gets or sets whether the alpha component of the color is visible within the color editor.
		/// </summary>
		public bool IsAlphaComponentVisible {
			get { return (bool)GetValue(IsAlphaComponentVisibleProperty); }
			set { SetValue(IsAlphaComponentVisibleProperty, value); }
		}

		/// <summary>
		/// Returns the <see cref="IStringValueConverter{T}.ConvertFromString"/> value.
		/// </summary>
		/// <param name="stringValue">The string value.</param>
		/// <param name="value">The typed value.</param>
		/// <returns>
		/// <c>true</c> if the string could be converted successfully; otherwise, <c>false</c>.
		/// </returns>
		protected override bool TryGetEffectiveValue(string stringValue, out Brush value) {
			// Value stays null on every path that does not build a brush.
			value = null;

			// Verify there's a string to convert
			if (string.IsNullOrEmpty(stringValue))
				return this.IsNullAllowed;

			// Empty text counts as a valid entry only when null is allowed, and it then yields a
			// null brush.
			try {
				// Update a brush color with the updated colors
				Color currentValue;
				BrushHelper.TryGetBrushColor(this.EffectiveValue, out currentValue);

				// Channels that are not editable come from the current color. With alpha locked,
				// typed text cannot change alpha.
				Color? newColor = ColorHelper.MergeEditableChannels(this.IsAlphaComponentEditable && this.IsAlphaComponentVisible ? ColorEditableParts.AlphaRGB : ColorEditableParts.RGB, currentValue, ColorHelper.ParseColor(stringValue));
				if (newColor.HasValue)
					value = BrushHelper.CreateFrozenSolidBrush(newColor.Value);
				// Reports success only when the merge gives a color.
				return newColor.HasValue;
			}
			catch (FormatException) {
				// Only a FormatException is treated as invalid input. Other exceptions propagate.
				return false;
			}
		}
	}

	#endregion

}
