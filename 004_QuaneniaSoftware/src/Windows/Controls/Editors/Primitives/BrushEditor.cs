using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using QuaneniaSoftware.Internal;
using QuaneniaSoftware.Windows.Data;
namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	/// <summary>
	/// Represents a control used for editing a <see cref="Brush"/>.
	/// </summary>
	[TemplatePart(Name = "PART_SolidColorBrushRadioButton", Type = typeof(RadioButton))]
	[DesignTimeVisible(false)]
	[TemplatePart(Name = "PART_HorizontalGradientBrushRadioButton", Type = typeof(RadioButton))]
	[TemplatePart(Name = "PART_NoBrushRadioButton", Type = typeof(RadioButton))]
	[TemplatePart(Name = "PART_GradientBrushRadioButton", Type = typeof(RadioButton))]
	[TemplatePart(Name = "PART_RadialGradientBrushRadioButton", Type = typeof(RadioButton))]
	[TemplatePart(Name = "PART_VerticalGradientBrushRadioButton", Type = typeof(RadioButton))]
	public class BrushEditor : Control
	{


		// Private members
		private RadioButton					createHorizontalGradientNullableBoolButton;
		private RadioButton					createSolidColorNullableBoolButton;
		private RadioButton					createLinearGradientNullableBoolButton;
		private RadioButton					noBrushNullableBoolButton;
		private RadioButton					createVerticalGradientNullableBoolButton;
		private RadioButton					createRadialGradientNullableBoolButton;
		/// <summary>
		/// Set while OnBrushChanged or OnEditModeChanged writes the other property, so neither
		/// handler reacts to a write the other one made. Without it, a brush set from outside would
		/// be replaced by the one OnEditModeChanged builds from SolidColor.
		/// </summary>
		private bool								isUpdatingDependencyValue;
		
		
		// Dependency property members
		/// <summary>
		/// Identifies the <see cref="AllowGradientBrushes"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty AllowGradientBrushesProperty = BrushEditBox.AllowGradientBrushesProperty.AddOwner(typeof(BrushEditor), new FrameworkPropertyMetadata(true, (object_, eventArgs_) => ((BrushEditor)object_).CoerceValue(EditModeProperty)));

		/// <summary>
		/// Identifies the <see cref="AreColorComponentSlidersVisible"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty AreColorComponentSlidersVisibleProperty = DependencyProperty.Register("AreColorComponentSlidersVisible", typeof(bool), typeof(BrushEditor), new FrameworkPropertyMetadata(true));

		/// <summary>
		/// Identifies the <see cref="AreEditModeButtonsVisible"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty AreEditModeButtonsVisibleProperty = DependencyProperty.Register("AreEditModeButtonsVisible", typeof(bool), typeof(BrushEditor), new FrameworkPropertyMetadata(true));

		/// <summary>
		/// Identifies the <see cref="Brush"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty BrushProperty = DependencyProperty.Register("Brush", typeof(Brush), typeof(BrushEditor), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (object_, eventArgs_) => ((BrushEditor)object_).OnBrushChanged(eventArgs_.OldValue as Brush, eventArgs_.NewValue as Brush)));

		/// <summary>
		/// Identifies the <see cref="EditMode"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty EditModeProperty = DependencyProperty.Register("EditMode", typeof(BrushEditMode), typeof(BrushEditor), new FrameworkPropertyMetadata(BrushEditMode.NoBrush, (object_, eventArgs_) => ((BrushEditor)object_).OnEditModeChanged((BrushEditMode)eventArgs_.OldValue, (BrushEditMode)eventArgs_.NewValue), (object_, value_) => (!((BrushEditor)object_).AllowGradientBrushes && ((BrushEditMode)value_) == BrushEditMode.GradientBrush ? BrushEditMode.SolidColorBrush : value_)));

		/// <summary>
		/// Identifies the <see cref="IsAlphaComponentEditable"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsAlphaComponentEditableProperty = BrushEditBox.IsAlphaComponentEditableProperty.AddOwner(typeof(BrushEditor));

		/// <summary>
		/// Identifies the <see cref="IsAlphaComponentVisible"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsAlphaComponentVisibleProperty = BrushEditBox.IsAlphaComponentVisibleProperty.AddOwner(typeof(BrushEditor));

		/// <summary>
		/// Identifies the <see cref="IsCloseButtonVisible"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsCloseButtonVisibleProperty = ColorEditor.IsCloseButtonVisibleProperty.AddOwner(typeof(BrushEditor));

		/// <summary>
		/// Identifies the <see cref="SolidColor"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty SolidColorProperty = DependencyProperty.Register("SolidColor", typeof(Color), typeof(BrushEditor), new FrameworkPropertyMetadata(Colors.White, (object_, eventArgs) => ((BrushEditor)object_).OnSolidColorChanged((Color)eventArgs.OldValue, (Color)eventArgs.NewValue)));
		
		/// <summary>
		/// Initializes the <see cref="BrushEditor"/> class.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static BrushEditor() {

			// Override metadata
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(BrushEditor), new FrameworkPropertyMetadata(typeof(BrushEditor)));
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="BrushEditor"/> class.
		/// </summary>
		public BrushEditor() {
			// Binds SolidColor to this editor's own Brush. Convert yields a colour only when
			// BrushHelper can read one from the brush. Otherwise Binding.DoNothing keeps the last
			// SolidColor, and a later switch of mode rebuilds from it. ConvertBack turns each new
			// SolidColor into a frozen solid brush. Setting SolidColor in any mode therefore
			// replaces Brush with a solid brush, and OnBrushChanged then selects SolidColorBrush
			// mode.
			this.SetBinding(SolidColorProperty, new Binding("Brush") { Source = this, Mode = BindingMode.TwoWay, Converter = new DelegateConverter() { ConvertCallback = (value_, type_, parameter_, culture_) => BrushHelper.TryGetBrushColor(value_ as Brush, out var c) ? (object)c : Binding.DoNothing, ConvertBackCallback = (value_, type_, parameter_, culture_) => {
					// Any value that is not a Color clears Brush, which selects NoBrush mode.
					if (!(value_ is Color c))
						return null;
					// When alpha is not editable, the mask limits the merge to the RGB channels.
					var newColor = ColorHelper.MergeEditableChannels(this.IsAlphaComponentEditable ? ColorEditableParts.All : ColorEditableParts.RGB, this.SolidColor, c);
					// A merge with no result clears Brush, which selects NoBrush mode.
					return newColor.HasValue ? BrushHelper.CreateFrozenSolidBrush(newColor.Value) : (object)null;
				}
			} });

			// Update the brush buttons
			this.UpdateBrushButtons();
		}

		/// <summary>
		/// Gets or sets a value indicating whether gradient brushes are allowed.
		/// </summary>
		/// <value>
		/// <see langword="true"/> if gradient brushes are allowed; otherwise, <see langword="false"/>.
		/// </value>
		public bool AllowGradientBrushes {
			get { return (bool)this.GetValue(BrushEditor.AllowGradientBrushesProperty); }
			set { this.SetValue(BrushEditor.AllowGradientBrushesProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether color component sliders are visible.
		/// </summary>
		/// <value>
		/// <see langword="true"/> if color component sliders are visible; otherwise, <see langword="false"/>.
		/// </value>
		public bool AreColorComponentSlidersVisible {
			get { return (bool)this.GetValue(BrushEditor.AreColorComponentSlidersVisibleProperty); }
			set { this.SetValue(BrushEditor.AreColorComponentSlidersVisibleProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether the editor's edit mode buttons are visible.
		/// </summary>
		/// <value>
		/// <see langword="true"/> if the editor's edit mode buttons are visible; otherwise, <see langword="false"/>.
		/// The default is <see langword="true"/>.
		/// </value>
		public bool AreEditModeButtonsVisible {
			get { return (bool)this.GetValue(BrushEditor.AreEditModeButtonsVisibleProperty); }
			set { this.SetValue(BrushEditor.AreEditModeButtonsVisibleProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the brush that is current displayed and being edited.
		/// </summary>
		/// <value>
		/// The brush that is current displayed and being edited.
		/// The default is <see langword="null"/>.
		/// </value>
		public Brush Brush {
			get { return (Brush)this.GetValue(BrushEditor.BrushProperty); }
			set { this.SetValue(BrushEditor.BrushProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the current edit mode.
		/// </summary>
		/// <value>
		/// One of the <see cref="BrushEditMode"/> enumeration values.
		/// The default is <see cref="BrushEditMode.NoBrush"/>.
		/// </value>
		public BrushEditMode EditMode {
			get { return (BrushEditMode)this.GetValue(BrushEditor.EditModeProperty); }
			set { this.SetValue(BrushEditor.EditModeProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether the edit box represents an editable alpha (transparency) component.
		/// </summary>
		/// <value>
		/// <see langword="true"/> if the edit box represents an editable alpha (transparency) component;
		/// otherwise, <see langword="false"/>.
		/// The default is <see langword="false"/>.
		/// </value>
		public bool IsAlphaComponentEditable {
			get { return (bool)this.GetValue(BrushEditor.IsAlphaComponentEditableProperty); }
			set { this.SetValue(BrushEditor.IsAlphaComponentEditableProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether alpha (transparency) controls are visible.
		/// </summary>
		/// <value>
		/// <see langword="true"/> if alpha (transparency) controls are visible; otherwise, <see langword="false"/>.
		/// The default is <see langword="false"/>.
		/// </value>
		public bool IsAlphaComponentVisible {
			get { return (bool)this.GetValue(BrushEditor.IsAlphaComponentVisibleProperty); }
			set { this.SetValue(BrushEditor.IsAlphaComponentVisibleProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether this control's close button is visible.
		/// </summary>
		/// <value>
		/// <see langword="true"/> if this control's close button is visible; otherwise, <see langword="false"/>.
		/// The default is <see langword="true"/>.
		/// </value>
		public bool IsCloseButtonVisible {
			get { return (bool)this.GetValue(BrushEditor.IsCloseButtonVisibleProperty); }
			set { this.SetValue(BrushEditor.IsCloseButtonVisibleProperty, value); }
		}
		
		/// <summary>
		/// Builds the visual tree for the <see cref="BrushEditor"/> when a new template is applied.
		/// </summary>
		public override void OnApplyTemplate() {
			// Handlers are first removed from the previous template's parts, so parts of a
			// replaced template stop changing this editor. Any part may be absent from the
			// template, hence a null check on each one.
			base.OnApplyTemplate();
			
			// Detach event handlers
			if (this.createHorizontalGradientNullableBoolButton != null)
				this.createHorizontalGradientNullableBoolButton.Checked -= new RoutedEventHandler(this.CreateHorizontalGradientButton_Checked);
			if (this.createSolidColorNullableBoolButton != null)
				this.createSolidColorNullableBoolButton.Checked -= new RoutedEventHandler(this.CreateSolidColorButton_Checked);
			if (this.createLinearGradientNullableBoolButton != null)
				this.createLinearGradientNullableBoolButton.Checked -= new RoutedEventHandler(this.CreateLinearGradientButton_Checked);
			if (this.noBrushNullableBoolButton != null)
				this.noBrushNullableBoolButton.Checked -= new RoutedEventHandler(this.NoBrushButton_Checked);
			if (this.createVerticalGradientNullableBoolButton != null)
				this.createVerticalGradientNullableBoolButton.Checked -= new RoutedEventHandler(this.CreateVerticalGradientButton_Checked);
			if (this.createRadialGradientNullableBoolButton != null)
				this.createRadialGradientNullableBoolButton.Checked -= new RoutedEventHandler(this.CreateRadialGradientButton_Checked);

			// Lookup references to the template parts
			this.noBrushNullableBoolButton = this.GetTemplateChild("PART_NoBrushRadioButton") as RadioButton;
			if (this.noBrushNullableBoolButton != null)
				this.noBrushNullableBoolButton.Checked += new RoutedEventHandler(this.NoBrushButton_Checked);

			this.createSolidColorNullableBoolButton = this.GetTemplateChild("PART_SolidColorBrushRadioButton") as RadioButton;
			this.createLinearGradientNullableBoolButton = this.GetTemplateChild("PART_GradientBrushRadioButton") as RadioButton;
			if (this.createSolidColorNullableBoolButton != null)
				this.createSolidColorNullableBoolButton.Checked += new RoutedEventHandler(this.CreateSolidColorButton_Checked);
			if (this.createLinearGradientNullableBoolButton != null)
				this.createLinearGradientNullableBoolButton.Checked += new RoutedEventHandler(this.CreateLinearGradientButton_Checked);

			this.createRadialGradientNullableBoolButton = this.GetTemplateChild("PART_RadialGradientBrushRadioButton") as RadioButton;
			if (this.createRadialGradientNullableBoolButton != null)
				this.createRadialGradientNullableBoolButton.Checked += new RoutedEventHandler(this.CreateRadialGradientButton_Checked);

			this.createVerticalGradientNullableBoolButton = this.GetTemplateChild("PART_VerticalGradientBrushRadioButton") as RadioButton;
			if (this.createVerticalGradientNullableBoolButton != null)
				this.createVerticalGradientNullableBoolButton.Checked += new RoutedEventHandler(this.CreateVerticalGradientButton_Checked);

			this.createHorizontalGradientNullableBoolButton = this.GetTemplateChild("PART_HorizontalGradientBrushRadioButton") as RadioButton;
			if (this.createHorizontalGradientNullableBoolButton != null)
				this.createHorizontalGradientNullableBoolButton.Checked += new RoutedEventHandler(this.CreateHorizontalGradientButton_Checked);

			// Update the brush buttons
			this.UpdateBrushButtons();
		}
		
		/// <summary>
		/// Called when the value of the <see cref="BrushProperty"/> has changed.
		/// </summary>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new property value.</param>
		protected virtual void OnBrushChanged(Brush oldValue, Brush newValue) {
			// Skips changes made by OnEditModeChanged, whose brush already matches the mode.
			if (this.isUpdatingDependencyValue)
				return;

			// EditMode is set while the flag is raised. OnEditModeChanged then only refreshes the
			// buttons and keeps newValue, instead of building a fresh brush.
			this.isUpdatingDependencyValue = true;
			try {
				// Update the relationship between edit mode and brush
				if (newValue != null) {
					// Only solid, linear and radial brushes change the mode. Any other brush type
					// leaves EditMode as it was.
					if (newValue is SolidColorBrush brush1) {
						this.EditMode = BrushEditMode.SolidColorBrush;
					}
					else if (newValue is LinearGradientBrush || newValue is RadialGradientBrush) {
						this.EditMode = BrushEditMode.GradientBrush;
					}
				}
				else {
					this.EditMode = BrushEditMode.NoBrush;
				}
			}
			finally {
				this.isUpdatingDependencyValue = false;
			}
		}

		/// <summary>
		/// Called when the value of the <see cref="EditMode"/> property has changed.
		/// </summary>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new property value.</param>
		protected virtual void OnEditModeChanged(BrushEditMode oldValue, BrushEditMode newValue) {
			// A mode set from outside, including by the radio buttons, rebuilds Brush from
			// SolidColor. A mode set by OnBrushChanged only refreshes the buttons below.
			if (!this.isUpdatingDependencyValue) {
				try {
					this.isUpdatingDependencyValue = true;
				
					// Update the relationship between edit mode and brush
					switch (newValue) {
						case BrushEditMode.NoBrush:
							this.Brush = null;
							break;
						case BrushEditMode.SolidColorBrush:
							// SolidColor still holds the last colour read from a brush, so the
							// colour carries across modes.
							this.Brush = BrushHelper.CreateFrozenSolidBrush(this.SolidColor);
							break;
						case BrushEditMode.GradientBrush:
							// Both stops use SolidColor, so the new gradient first looks solid.
							// Its points, (0,0) to (1,0), pass the horizontal test in
							// UpdateBrushButtons.
							this.Brush = new LinearGradientBrush() { 
								StartPoint = new Point(0.0, 0.0), 
								EndPoint = new Point(1.0, 0.0), 
								GradientStops = { 
									new GradientStop(this.SolidColor, 0.0), 
									new GradientStop(this.SolidColor, 1.0) } };
							break;
					}
				}
				finally {
					this.isUpdatingDependencyValue = false;
				}
			}

			// Runs even when the flag is raised, so the buttons also follow modes set by
			// OnBrushChanged.
			this.UpdateBrushButtons();
		}
		
		/// <summary>
		/// Called when the value of the <see cref="SolidColorProperty"/> has changed.
		/// </summary>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new property value.</param>
		protected virtual void OnSolidColorChanged(Color oldValue, Color newValue) {
		}
		
		/// <summary>
		/// Gets or sets the <see cref="System.Windows.Media.Color"/> to use when representing a solid-color brush.
		/// </summary>
		/// <value>
		/// The <see cref="System.Windows.Media.Color"/> to use when representing a solid-color brush.
		/// The default is <see cref="Colors.White"/> (<c>Color.FromArgb(255, 255, 255, 255)</c>).
		/// </value>
		public Color SolidColor {
			get { return (Color)this.GetValue(BrushEditor.SolidColorProperty); }
			set { this.SetValue(BrushEditor.SolidColorProperty, value); }
		}

		/// <summary>
		/// Updates the brush radio buttons.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		private void UpdateBrushButtons() {
			// Each button is touched only if present and not already checked. Checking a button
			// here raises its Checked handler, so a gradient direction button can replace Brush
			// with a re-pointed copy.
			if (this.EditMode == BrushEditMode.NoBrush) {
				if (this.noBrushNullableBoolButton != null && this.noBrushNullableBoolButton.IsChecked != true)
					this.noBrushNullableBoolButton.IsChecked = true;
			}
			else if (BrushEditMode.SolidColorBrush == this.EditMode) {
				if (this.createSolidColorNullableBoolButton != null && this.createSolidColorNullableBoolButton.IsChecked != true)
					this.createSolidColorNullableBoolButton.IsChecked = true;
			}
			else if (BrushEditMode.GradientBrush == this.EditMode) {
				if (this.createLinearGradientNullableBoolButton != null && this.createLinearGradientNullableBoolButton.IsChecked != true)
					this.createLinearGradientNullableBoolButton.IsChecked = true;
				
				// Update the gradient direction button
				var brush = this.Brush;
				if (brush is RadialGradientBrush) {
					if (this.createRadialGradientNullableBoolButton != null && this.createRadialGradientNullableBoolButton.IsChecked != true)
						this.createRadialGradientNullableBoolButton.IsChecked = true;
				}
				else if (brush is LinearGradientBrush g && g.StartPoint == new Point(0.0, 0.0) && g.EndPoint == new Point(1.0, 0.0)) {
					if (this.createHorizontalGradientNullableBoolButton != null && this.createHorizontalGradientNullableBoolButton.IsChecked != true)
						this.createHorizontalGradientNullableBoolButton.IsChecked = true;
				}
				else {
					// Every linear gradient other than exactly (0,0) to (1,0) is shown as
					// vertical, including diagonal or right-to-left ones.
					if (this.createVerticalGradientNullableBoolButton != null && this.createVerticalGradientNullableBoolButton.IsChecked != true)
						this.createVerticalGradientNullableBoolButton.IsChecked = true;
				}
			}
		}

		/// <summary>
		/// Handles the <see cref="RadioButton.Checked"/> event of the create horizontal gradient button.
		/// </summary>
		private void CreateHorizontalGradientButton_Checked(object sender, RoutedEventArgs e) {
			// The current brush may be frozen, as every brush these handlers assign is. It is
			// therefore cloned before its points change, and its stops are kept.
			var brush = this.Brush as LinearGradientBrush;
			if (brush != null) {
				brush = brush.CloneCurrentValue();
				brush.StartPoint = new Point(0.0, 0.0);
				brush.EndPoint = new Point(1.0, 0.0);
			}
			else if (this.Brush is RadialGradientBrush g) {
				// From a radial brush only the stops carry over; centre and radii are dropped.
				brush = new LinearGradientBrush() { StartPoint = new Point(0.0, 0.0), EndPoint = new Point(1.0, 0.0) };
				foreach (var stop in g.GradientStops)
					brush.GradientStops.Add(stop.CloneCurrentValue());
			}
			else {
				// Without a gradient to start from, both stops take SolidColor.
				brush = new LinearGradientBrush() { 
					StartPoint = new Point(0.0, 0.0), 
					EndPoint = new Point(1.0, 0.0), 
					GradientStops = { 
						new GradientStop(this.SolidColor, 0.0), 
						new GradientStop(this.SolidColor, 1.0) } 
				};
			}

			if (brush != null) {
				// A brush that cannot freeze, such as one with a bound or animated stop, is
				// assigned unfrozen.
				if (brush.CanFreeze)
					brush.Freeze();
				// Assigning Brush makes OnBrushChanged select GradientBrush mode.
				this.Brush = brush;
			}
		}
	
		/// <summary>
		/// Handles the <see cref="RadioButton.Checked"/> event of the create linear gradient button.
		/// </summary>
		private void CreateLinearGradientButton_Checked(object sender, RoutedEventArgs e) {
			// The coerce callback turns GradientBrush into SolidColorBrush when
			// AllowGradientBrushes is false. In that case this button yields a solid brush.
			this.EditMode = BrushEditMode.GradientBrush;
		}
		
		/// <summary>
		/// Handles the <see cref="RadioButton.Checked"/> event of the create radial gradient button.
		/// </summary>
		private void CreateRadialGradientButton_Checked(object sender, RoutedEventArgs e) {
			var currentBrush = this.Brush;

			RadialGradientBrush brush = null;
			// An existing radial brush is reassigned as it is.
			if (currentBrush is RadialGradientBrush g)
				brush = g;

			if (brush == null) {
				if (currentBrush is LinearGradientBrush linearBrush) {
					// From a linear brush only the stops are copied. Its direction is lost, and
					// centre and radii keep the RadialGradientBrush defaults.
					brush = new RadialGradientBrush();
					foreach (var stop in linearBrush.GradientStops)
						brush.GradientStops.Add(stop.CloneCurrentValue());
				}
				else {
					brush = new RadialGradientBrush() { 
						GradientStops = { 
							new GradientStop(this.SolidColor, 0.0), 
							new GradientStop(this.SolidColor, 1.0) } 
					};
				}
			}
			
			if (brush != null) {
				if (brush.CanFreeze)
					brush.Freeze();
				this.Brush = brush;
			}
		}
		
		/// <summary>
		/// Handles the <see cref="RadioButton.Checked"/> event of the create solid color button.
		/// </summary>
		private void CreateSolidColorButton_Checked(object sender, RoutedEventArgs e) {
			this.EditMode = BrushEditMode.SolidColorBrush;
		}

		/// <summary>
		/// Handles the <see cref="RadioButton.Checked"/> event of the create vertical gradient button.
		/// </summary>
		private void CreateVerticalGradientButton_Checked(object sender, RoutedEventArgs e) {
			// Same steps as the horizontal handler, but the end point is (0,1), so the gradient
			// runs top to bottom.
			var brush = this.Brush as LinearGradientBrush;
			if (brush != null) {
				brush = brush.CloneCurrentValue();
				brush.StartPoint = new Point(0.0, 0.0);
				brush.EndPoint = new Point(0.0, 1.0);
			}
			else if (this.Brush is RadialGradientBrush g) {
				brush = new LinearGradientBrush() { StartPoint = new Point(0.0, 0.0), EndPoint = new Point(0.0, 1.0) };
				foreach (var stop in g.GradientStops)
					brush.GradientStops.Add(stop.CloneCurrentValue());
			}
			else {
				brush = new LinearGradientBrush() { 
					StartPoint = new Point(0.0, 0.0), 
					EndPoint = new Point(0.0, 1.0), 
					GradientStops = { 
						new GradientStop(this.SolidColor, 0.0), 
						new GradientStop(this.SolidColor, 1.0) 
					} 
				};
			}

			if (brush != null) {
				if (brush.CanFreeze)
					brush.Freeze();
				this.Brush = brush;
			}
		}

		/// <summary>
		/// Handles the <see cref="RadioButton.Checked"/> event of the no brush button.
		/// </summary>
		private void NoBrushButton_Checked(object sender, RoutedEventArgs e) {
			this.EditMode = BrushEditMode.NoBrush;
		}
	}
}
