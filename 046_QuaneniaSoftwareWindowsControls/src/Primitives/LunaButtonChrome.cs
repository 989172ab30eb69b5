using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;

namespace QuaneniaSoftware.Windows.Controls.Primitives
{
	/// <summary>
	/// Represents the Luna Look and Feel button chrome.
	/// </summary>
	[DesignTimeVisible(false)]
	public sealed class LunaButtonChrome : Decorator
	{
		/// <summary>
		/// Identifies the <see cref="LunaButtonChrome.MatingSides"/> WPF dependency property.
		/// </summary>
		public static readonly DependencyProperty MatingSidesProperty = DependencyProperty.Register("MatingSides", typeof(Sides), typeof(LunaButtonChrome), 
			new FrameworkPropertyMetadata(Sides.None, FrameworkPropertyMetadataOptions.AffectsRender));

		/// <summary>
		/// Identifies the <see cref="LunaButtonChrome.ThemeColor"/> WPF dependency property.
		/// </summary>
		public static readonly DependencyProperty ThemeColorProperty = DependencyProperty.Register("ThemeColor", typeof(LunaThemeColor), typeof(LunaButtonChrome), new FrameworkPropertyMetadata(LunaThemeColor.NormalColor, FrameworkPropertyMetadataOptions.AffectsRender), new ValidateValueCallback(LunaButtonChrome.ThemeColorPropertyIsValidValue));

		/// <summary>
		/// Identifies the <see cref="LunaButtonChrome.Padding"/> WPF dependency property.
		/// </summary>
		public static readonly DependencyProperty PaddingProperty = DependencyProperty.Register("Padding", typeof(Thickness), typeof(LunaButtonChrome), new FrameworkPropertyMetadata(new Thickness(4d), FrameworkPropertyMetadataOptions.AffectsRender));

		/// <summary>
		/// Identifies the <see cref="LunaButtonChrome.RoundCorners"/> WPF dependency property.
		/// </summary>
		public static readonly DependencyProperty RoundCornersProperty = DependencyProperty.Register("RoundCorners", typeof(Corners), typeof(LunaButtonChrome), 
			new FrameworkPropertyMetadata(Corners.All, FrameworkPropertyMetadataOptions.AffectsRender));

		/// <summary>
		/// Identifies the <see cref="LunaButtonChrome.RenderTransparentBackground"/> WPF dependency property.
		/// </summary>
		public static readonly DependencyProperty RenderTransparentBackgroundProperty = DependencyProperty.Register("RenderTransparentBackground", typeof(bool), typeof(LunaButtonChrome), 
			new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsRender));

		/// <summary>
		/// Identifies the <see cref="LunaButtonChrome.Fill"/> WPF dependency property.
		/// </summary>
		public static readonly DependencyProperty FillProperty = Shape.FillProperty
			.AddOwner(typeof(LunaButtonChrome), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));

		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static LunaButtonChrome()
		{
			// Fixes the IsEnabled property of the ButtonChrome to AffectsMeasure = false; AffectsArrange = false; AffectsRender = true;
			//   Since the render state is affected by whether the button is enabled or not, this is much better.
			IsEnabledProperty.OverrideMetadata(typeof(LunaButtonChrome), new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.AffectsRender));
		}

		/// <summary>
		/// Determines whether the specified value is valid for the <see cref="LunaButtonChrome.ThemeColor"/> dependency property.
		/// </summary>
		/// <param name="value">
		/// The value to check.
		/// </param>
		/// <returns>
		/// <c>true</c> if the specified value is valid; otherwise, <c>false</c>.
		/// </returns>
		private static bool ThemeColorPropertyIsValidValue(object value)
		{
			// An enum can hold values outside its named members, so the switch is what rejects
			// them. Elsewhere, any colour other than NormalColor or Homestead is treated as
			// Metallic, and this check limits that fallback to Metallic itself.
			LunaThemeColor themeColor = (LunaThemeColor)value;
			switch (themeColor)
			{
				case LunaThemeColor.NormalColor:
				case LunaThemeColor.Homestead:
				case LunaThemeColor.Metallic:
					return true;
			}
			return false;
		}

		#region DefaultableButton Properties and Fields

		/// <summary>
		/// Identifies the <see cref="LunaButtonChrome.RenderDefaulted"/> WPF dependency property.
		/// </summary>
		public static readonly DependencyProperty RenderDefaultedProperty = DependencyProperty.Register("RenderDefaulted", typeof(bool), typeof(LunaButtonChrome), 
			new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsRender));

		#endregion

		#region MouseOverButton Properties and Fields

		/// <summary>
		/// Identifies the <see cref="LunaButtonChrome.RenderMouseOver"/> WPF dependency property.
		/// </summary>
		public static readonly DependencyProperty RenderMouseOverProperty = DependencyProperty.Register("RenderMouseOver", typeof(bool), typeof(LunaButtonChrome), 
			new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsRender));

		#endregion

		#region PressableButton Chrome Properties

		/// <summary>
		/// Identifies the <see cref="LunaButtonChrome.BorderBrush"/> WPF dependency property.
		/// </summary>
		public static readonly DependencyProperty BorderBrushProperty = Border.BorderBrushProperty
			.AddOwner(typeof(LunaButtonChrome), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));

		/// <summary>
		/// Identifies the <see cref="LunaButtonChrome.RenderPressed"/> WPF dependency property.
		/// </summary>
		public static readonly DependencyProperty RenderPressedProperty = DependencyProperty.Register("RenderPressed", typeof(bool), typeof(LunaButtonChrome), 
			new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsRender));

		#endregion

		// Shared resources
		readonly static object syncRoot = new object();
		/// <summary>
		/// Each shared resource is created once on first use, frozen, and then shared by every
		/// instance; frozen Freezables can be used from any thread. pressableBorderPen is built
		/// from the first BorderBrush seen, and the others have fixed colours.
		/// </summary>
		static Pen pressableBorderPen;
		static Pen chromeBorderPen;
		static LinearGradientBrush pressedBottomShadeBrush;
		static LinearGradientBrush pressedLeftShadeBrush;
		static LinearGradientBrush pressedTopShadeBrush;
		// Normal color resources
		static SolidColorBrush normalColorDisabledBrush;
		static Pen normalColorDisabledBorderPen;
		static LinearGradientBrush normalColorPressedBrush;
		static Pen normalColorMouseOverBorderPen;
		static Pen normalColorDefaultedBorderPen;
		static LinearGradientBrush normalColorBottomShadeBrush;
		static LinearGradientBrush normalColorRightShadeBrush;
		// Homestead color resources
		static SolidColorBrush homesteadDisabledBrush;
		static Pen homesteadDisabledBorderPen;
		static LinearGradientBrush homesteadPressedBrush;
		static Pen homesteadMouseOverBorderPen;
		static Pen homesteadDefaultedBorderPen;
		static LinearGradientBrush homesteadBottomShadeBrush;
		static LinearGradientBrush homesteadRightShadeBrush;
		// Metallic color resources
		static SolidColorBrush metallicDisabledBrush;
		static Pen metallicDisabledBorderPen;
		static LinearGradientBrush metallicPressedBrush;
		static LinearGradientBrush metallicMouseOverBrush;
		static Pen metallicMouseOverBorderPen;
		static Pen metallicDefaultedBorderPen;
		static LinearGradientBrush metallicBottomShadeBrush;
		static LinearGradientBrush metallicRightShadeBrush;

		/// <summary>
		/// Gets the background <see cref="Brush"/> to render.
		/// </summary>
		/// <value>
		/// A <see cref="Brush"/> or a value of <c>null</c>.
		/// </value>
		private Brush Background
		{
			get
			{
				// Disabled wins over pressed and mouse-over and uses a fixed solid brush per
				// theme, whatever Fill is.
				if (!this.IsEnabled)
				{
					if (this.ThemeColor == LunaThemeColor.NormalColor)
						return LunaButtonChrome.GetNormalColorDisabledBrush();
					else if (this.ThemeColor == LunaThemeColor.Homestead)
						return LunaButtonChrome.GetHomesteadDisabledBrush();
					else
						return LunaButtonChrome.GetMetallicDisabledBrush();
				}

				LunaThemeColor themeColor = this.ThemeColor;
				// Pressed comes next and also ignores Fill.
				if (this.RenderPressed)
				{
					switch (themeColor)
					{
						case LunaThemeColor.NormalColor:
							return LunaButtonChrome.GetNormalColorPressedBrush();
						case LunaThemeColor.Homestead:
							return LunaButtonChrome.GetHomesteadPressedBrush();
						default:
							return LunaButtonChrome.GetMetallicPressedBrush();
					}
				}

				// Only Metallic has its own mouse-over fill. The other themes keep Fill and mark
				// mouse-over with the highlight pen.
				if ((this.RenderMouseOver) && (themeColor == LunaThemeColor.Metallic))
					return LunaButtonChrome.GetMetallicMouseOverBrush();

				// Fill may be null, and then no background is drawn.
				return this.Fill;
			}
		}

		/// <summary>
		/// Gets the border <see cref="Pen"/> to render.
		/// </summary>
		/// <value>
		/// A <see cref="Pen"/> or a value of <c>null</c>.
		/// </value>
		private Pen BorderPen
		{
			// When enabled, returns a frozen 1px pen built from BorderBrush, or null if
			// BorderBrush is null. When disabled, BorderBrush is ignored and the theme's disabled
			// pen is used.
			get
			{
				if (this.IsEnabled)
				{
					Pen result = null;
					Brush brush = this.BorderBrush;
					if (brush != null)
					{
						// The first BorderBrush seen by any instance fills the static
						// pressableBorderPen, which is shared by every LunaButtonChrome. If that
						// pen cannot freeze it is not stored, and the next call tries again.
						if (LunaButtonChrome.pressableBorderPen is null)
						{
							lock (LunaButtonChrome.syncRoot)
							{
								if (LunaButtonChrome.pressableBorderPen is null)
								{
									// An unfrozen brush is cloned first because freezing the pen
									// also freezes its brush. Without the clone, the caller's own
									// BorderBrush would become frozen.
									if (!brush.IsFrozen && brush.CanFreeze)
									{
										brush = brush.Clone();
										brush.Freeze();
									}

									Pen tempPen = new Pen(brush, 1);

									// Freeze the pen, just to be extra cautious
									if (tempPen.CanFreeze)
									{
										tempPen.Freeze();
										LunaButtonChrome.pressableBorderPen = tempPen;
									}
								}
							}
						}

						// The cached pen is reused only when the brush is the very instance the
						// pen holds. Any other brush gets a new pen on every call. A brush that
						// was unfrozen at caching time is held as a clone, so only an already
						// frozen brush keeps matching on later calls.
						if ((LunaButtonChrome.pressableBorderPen != null) && (brush == LunaButtonChrome.pressableBorderPen.Brush))
							return LunaButtonChrome.pressableBorderPen;

						// Same cloning as above, so this getter never freezes the caller's brush.
						if (!brush.IsFrozen && brush.CanFreeze)
						{
							brush = brush.Clone();
							brush.Freeze();
						}

						result = new Pen(brush, 1);

						// Freeze the pen, just to be extra cautious
						if (result.CanFreeze)
							result.Freeze();
					}

					return result;

				}
				else
				{
					if (this.ThemeColor == LunaThemeColor.NormalColor)
						return LunaButtonChrome.GetNormalColorDisabledBorderPen();
					else if (this.ThemeColor == LunaThemeColor.Homestead)
						return LunaButtonChrome.GetHomesteadDisabledBorderPen();
					else
						return LunaButtonChrome.GetMetallicDisabledBorderPen();
				}
			}
		}

		/// <summary>
		/// Gets the bottom shade brush to render.
		/// </summary>
		/// <value>
		/// A <see cref="LinearGradientBrush"/> or a value of <c>null</c>.
		/// </value>
		private LinearGradientBrush BottomShadeBrush
		{
			get
			{
				if (!this.IsEnabled)
					return null;

				// Pressed uses one bottom shade shared by all themes. Top and left shades exist
				// only while pressed, and the right shade only while not pressed.
				if (this.RenderPressed)
					return LunaButtonChrome.GetPressedBottomShadeBrush();
				else if (this.ThemeColor == LunaThemeColor.NormalColor)
					return LunaButtonChrome.GetNormalColorBottomShadeBrush();
				else if (this.ThemeColor == LunaThemeColor.Homestead)
					return LunaButtonChrome.GetHomesteadBottomShadeBrush();
				else
					return LunaButtonChrome.GetMetallicBottomShadeBrush();
			}
		}

		/// <summary>
		/// Gets the highlight border <see cref="Pen"/> to render.
		/// </summary>
		/// <value>
		/// A <see cref="Pen"/> or a value of <c>null</c>.
		/// </value>
		private Pen GetHighlightBorderPen()
		{
			// Pressed and disabled chrome get no highlight. Mouse-over takes precedence over
			// defaulted, and with neither there is no highlight.
			if ((!this.IsEnabled) || (this.RenderPressed))
				return null;

			if (this.RenderMouseOver)
			{
				if (this.ThemeColor == LunaThemeColor.NormalColor)
					return LunaButtonChrome.GetNormalColorMouseOverBorderPen();
				else if (this.ThemeColor == LunaThemeColor.Homestead)
					return LunaButtonChrome.GetHomesteadMouseOverBorderPen();
				else
					return LunaButtonChrome.GetMetallicMouseOverBorderPen();
			}
			else
			{
				if (!this.RenderDefaulted)
					return null;

				if (this.ThemeColor == LunaThemeColor.NormalColor)
					return LunaButtonChrome.GetNormalColorDefaultedBorderPen();
				else if (this.ThemeColor == LunaThemeColor.Homestead)
					return LunaButtonChrome.GetHomesteadDefaultedBorderPen();
				else
					return LunaButtonChrome.GetMetallicDefaultedBorderPen();
			}
		}

		/// <summary>
		/// Gets the chrome border <see cref="Pen"/> to render.
		/// </summary>
		/// <value>
		/// A <see cref="Pen"/> or a value of <c>null</c>.
		/// </value>
		private Pen GetChromeBorderPen()
		{
			// Disabled chrome has no outline pen, but RenderBorder still insets the rect by 0.75.
			if (!this.IsEnabled)
				return null;
			else
				return LunaButtonChrome.GetChromeBorderResourcePen();
		}

		/// <summary>
		/// Gets the top shade <see cref="LinearGradientBrush"/> to render.
		/// </summary>
		/// <value>
		/// A <see cref="LinearGradientBrush"/> or a value of <c>null</c>.
		/// </value>
		private LinearGradientBrush TopShadeBrush
		{
			get
			{
				if ((!this.IsEnabled) || (!this.RenderPressed))
					return null;
				else
					return LunaButtonChrome.GetPressedTopShadeBrush();
			}
		}

		/// <summary>
		/// Gets the left shade <see cref="LinearGradientBrush"/> to render.
		/// </summary>
		/// <value>
		/// A <see cref="LinearGradientBrush"/> or a value of <c>null</c>.
		/// </value>
		private LinearGradientBrush LeftShadeBrush
		{
			get
			{
				if ((!this.IsEnabled) || (!this.RenderPressed))
					return null;
				else
					return LunaButtonChrome.GetPressedLeftShadeBrush();
			}
		}

		/// <summary>
		/// Gets the right shade <see cref="LinearGradientBrush"/> to render.
		/// </summary>
		/// <value>
		/// A <see cref="LinearGradientBrush"/> or a value of <c>null</c>.
		/// </value>
		private LinearGradientBrush RightShadeBrush
		{
			get
			{
				if ((!this.IsEnabled) || (this.RenderPressed))
					return null;
				else if (this.ThemeColor == LunaThemeColor.NormalColor)
					return LunaButtonChrome.GetNormalColorRightShadeBrush();
				else if (this.ThemeColor == LunaThemeColor.Homestead)
					return LunaButtonChrome.GetHomesteadRightShadeBrush();
				else
					return LunaButtonChrome.GetMetallicRightShadeBrush();
			}
		}

		/// <summary>
		/// Gets the background resource brush.
		/// </summary>
		/// <value>
		/// A <see cref="SolidColorBrush"/>.
		/// </value>
		private static SolidColorBrush GetHomesteadDisabledBrush()
		{
			// Double-checked lock on syncRoot. The brush is built and frozen in a local and
			// assigned only after Freeze, so the field is either null or holds a frozen brush.
			// Every other resource getter follows the same pattern.
			if (LunaButtonChrome.homesteadDisabledBrush is null)
			{
				lock (LunaButtonChrome.syncRoot)
				{
					if (LunaButtonChrome.homesteadDisabledBrush is null)
					{
						SolidColorBrush tempBrush = new SolidColorBrush(Color.FromArgb(255, 246, 242, 233));
						tempBrush.Freeze();
						LunaButtonChrome.homesteadDisabledBrush = tempBrush;
					}
				}
			}
			return LunaButtonChrome.homesteadDisabledBrush;
		}

		/// <summary>
		/// Gets the background resource brush.
		/// </summary>
		/// <value>
		/// A <see cref="SolidColorBrush"/>.
		/// </value>
		private static SolidColorBrush GetMetallicDisabledBrush()
		{
			if (LunaButtonChrome.metallicDisabledBrush is null)
			{
				lock (LunaButtonChrome.syncRoot)
				{
					if (LunaButtonChrome.metallicDisabledBrush is null)
					{
						SolidColorBrush tempBrush = new SolidColorBrush(Color.FromArgb(255, 241, 241, 237));
						tempBrush.Freeze();
						LunaButtonChrome.metallicDisabledBrush = tempBrush;
					}
				}
			}
			return LunaButtonChrome.metallicDisabledBrush;
		}

		/// <summary>
		/// Gets the background resource brush.
		/// </summary>
		/// <value>
		/// A <see cref="SolidColorBrush"/>.
		/// </value>
		private static SolidColorBrush GetNormalColorDisabledBrush()
		{
			if (LunaButtonChrome.normalColorDisabledBrush is null)
			{
				lock (LunaButtonChrome.syncRoot)
				{
					if (LunaButtonChrome.normalColorDisabledBrush is null)
					{
						SolidColorBrush tempBrush = new SolidColorBrush(Color.FromArgb(255, 245, 244, 234));
						tempBrush.Freeze();
						LunaButtonChrome.normalColorDisabledBrush = tempBrush;
					}
				}
			}
			return LunaButtonChrome.normalColorDisabledBrush;
		}

		/// <summary>
		/// Gets the disabled border <see cref="Pen"/>.
		/// </summary>
		/// <value>
		/// A <see cref="Pen"/>.
		/// </value>
		private static Pen GetNormalColorDisabledBorderPen()
		{
			if (LunaButtonChrome.normalColorDisabledBorderPen is null)
			{
				lock (LunaButtonChrome.syncRoot)
				{
					if (LunaButtonChrome.normalColorDisabledBorderPen is null)
					{
						Pen tempPen = new Pen(new SolidColorBrush(Color.FromArgb(255, 201, 199, 186)), 1);
						tempPen.Freeze();
						LunaButtonChrome.normalColorDisabledBorderPen = tempPen;
					}
				}
			}
			return LunaButtonChrome.normalColorDisabledBorderPen;
		}

		/// <summary>
		/// Gets the disabled border <see cref="Pen"/>.
		/// </summary>
		/// <value>
		/// A <see cref="Pen"/>.
		/// </value>
		private static Pen GetHomesteadDisabledBorderPen()
		{
			if (LunaButtonChrome.homesteadDisabledBorderPen is null)
			{
				lock (LunaButtonChrome.syncRoot)
				{
					if (LunaButtonChrome.homesteadDisabledBorderPen is null)
					{
						Pen tempPen = new Pen(new SolidColorBrush(Color.FromArgb(255, 202, 196, 184)), 1);
						tempPen.Freeze();
						LunaButtonChrome.homesteadDisabledBorderPen = tempPen;
					}
				}
			}
			return LunaButtonChrome.homesteadDisabledBorderPen;
		}

		/// <summary>
		/// Gets the disabled border <see cref="Pen"/>.
		/// </summary>
		/// <value>
		/// A <see cref="Pen"/>.
		/// </value>
		private static Pen GetMetallicDisabledBorderPen()
		{
			if (LunaButtonChrome.metallicDisabledBorderPen is null)
			{
				lock (LunaButtonChrome.syncRoot)
				{
					if (LunaButtonChrome.metallicDisabledBorderPen is null)
					{
						Pen tempPen = new Pen(new SolidColorBrush(Color.FromArgb(255, 196, 195, 191)), 1);
						tempPen.Freeze();
						LunaButtonChrome.metallicDisabledBorderPen = tempPen;
					}
				}
			}
			return LunaButtonChrome.metallicDisabledBorderPen;
		}

		/// <summary>
		/// Returns the metallic mouse over brush.
		/// </summary>
		/// <returns>
		/// A <see cref="LinearGradientBrush"/>.
		/// </returns>
		private static LinearGradientBrush GetMetallicMouseOverBrush()
		{
			if (LunaButtonChrome.metallicMouseOverBrush is null)
			{
				lock (LunaButtonChrome.syncRoot)
				{
					if (LunaButtonChrome.metallicMouseOverBrush is null)
					{
						LinearGradientBrush tempBrush = new LinearGradientBrush()
						{
							StartPoint = new Point(0.5, 0),
							EndPoint = new Point(0.5, 1),
							GradientStops = new GradientStopCollection
							{
								new GradientStop(Color.FromArgb(255, 255, 255, 255), 0.0),
								new GradientStop(Color.FromArgb(255, 227, 229, 240), 0.7),
								new GradientStop(Color.FromArgb(255, 198, 197, 215), 1.0)
							}
						};
						tempBrush.Freeze();
						LunaButtonChrome.metallicMouseOverBrush = tempBrush;
					}
				}
			}
			return LunaButtonChrome.metallicMouseOverBrush;
		}

		/// <summary>
		/// Gets the mouse over border <see cref="Pen"/>.
		/// </summary>
		/// <value>
		/// A <see cref="Pen"/>.
		/// </value>
		private static Pen GetNormalColorMouseOverBorderPen()
		{
			if (LunaButtonChrome.normalColorMouseOverBorderPen is null)
			{
				lock (LunaButtonChrome.syncRoot)
				{
					if (LunaButtonChrome.normalColorMouseOverBorderPen is null)
					{
						// The 2.6666666667 width must stay in step with RenderHighlightBorderPen,
						// which insets by half of it and skips rects smaller than it.
						Pen tempPen = new Pen(new LinearGradientBrush()
						{
							StartPoint = new Point(0.5, 0),
							EndPoint = new Point(0.5, 1),
							GradientStops = new GradientStopCollection
							{
								new GradientStop(Color.FromArgb(255, 255, 240, 207), 0.0),
								new GradientStop(Color.FromArgb(255, 252, 210, 121), 0.03),
								new GradientStop(Color.FromArgb(255, 248, 183, 59), 0.75),
								new GradientStop(Color.FromArgb(255, 229, 151, 0), 1.0)
							}
						}, 2.6666666667);
						tempPen.Freeze();
						LunaButtonChrome.normalColorMouseOverBorderPen = tempPen;
					}
				}
			}
			return LunaButtonChrome.normalColorMouseOverBorderPen;
		}

		/// <summary>
		/// Gets the mouse over border <see cref="Pen"/>.
		/// </summary>
		/// <value>
		/// A <see cref="Pen"/>.
		/// </value>
		private static Pen GetHomesteadMouseOverBorderPen()
		{
			if (LunaButtonChrome.homesteadMouseOverBorderPen is null)
			{
				lock (LunaButtonChrome.syncRoot)
				{
					if (LunaButtonChrome.homesteadMouseOverBorderPen is null)
					{
						Pen tempPen = new Pen(new LinearGradientBrush()
						{
							StartPoint = new Point(0.5, 0),
							EndPoint = new Point(0.5, 1),
							GradientStops = new GradientStopCollection
							{
								new GradientStop(Color.FromArgb(255, 252, 197, 149), 0.0),
								new GradientStop(Color.FromArgb(255, 237, 189, 150), 0.03),
								new GradientStop(Color.FromArgb(255, 227, 145, 79), 0.97),
								new GradientStop(Color.FromArgb(255, 207, 114, 37), 1.0)
							}
						}, 2.6666666667);
						tempPen.Freeze();
						LunaButtonChrome.homesteadMouseOverBorderPen = tempPen;
					}
				}
			}
			return LunaButtonChrome.homesteadMouseOverBorderPen;
		}

		/// <summary>
		/// Gets the mouse over border <see cref="Pen"/>.
		/// </summary>
		/// <value>
		/// A <see cref="Pen"/>.
		/// </value>
		private static Pen GetMetallicMouseOverBorderPen()
		{
			if (LunaButtonChrome.metallicMouseOverBorderPen is null)
			{
				lock (LunaButtonChrome.syncRoot)
				{
					if (LunaButtonChrome.metallicMouseOverBorderPen is null)
					{
						// Same stops as the NormalColor mouse-over pen, but kept as a separate
						// resource, so changing one leaves the other as it is.
						Pen tempPen = new Pen(new LinearGradientBrush()
						{
							StartPoint = new Point(0.5, 0),
							EndPoint = new Point(0.5, 1),
							GradientStops = new GradientStopCollection
							{
								new GradientStop(Color.FromArgb(255, 255, 240, 207), 0.0),
								new GradientStop(Color.FromArgb(255, 252, 210, 121), 0.03),
								new GradientStop(Color.FromArgb(255, 248, 183, 59), 0.75),
								new GradientStop(Color.FromArgb(255, 229, 151, 0), 1.0)
							}
						}, 2.6666666667);
						tempPen.Freeze();
						LunaButtonChrome.metallicMouseOverBorderPen = tempPen;
					}
				}
			}
			return LunaButtonChrome.metallicMouseOverBorderPen;
		}

		/// <summary>
		/// Gets the pressed brush.
		/// </summary>
		/// <value>
		/// A <see cref="LinearGradientBrush"/>.
		/// </value>
		private static LinearGradientBrush GetNormalColorPressedBrush()
		{
			if (LunaButtonChrome.normalColorPressedBrush is null)
			{
				lock (LunaButtonChrome.syncRoot)
				{
					if (LunaButtonChrome.normalColorPressedBrush is null)
					{
						// Start and end are swapped, so offset 0 is the bottom edge.
						LinearGradientBrush tempBrush = new LinearGradientBrush()
						{
							StartPoint = new Point(0.5, 1),
							EndPoint = new Point(0.5, 0),
							GradientStops = new GradientStopCollection
							{
								new GradientStop(Color.FromArgb(255, 230, 230, 224), 0.0),
								new GradientStop(Color.FromArgb(255, 226, 226, 218), 1.0)
							}
						};
						tempBrush.Freeze();
						LunaButtonChrome.normalColorPressedBrush = tempBrush;
					}
				}
			}
			return LunaButtonChrome.normalColorPressedBrush;
		}

		/// <summary>
		/// Gets the defaulted border <see cref="Pen"/>.
		/// </summary>
		/// <value>
		/// A <see cref="Pen"/>.
		/// </value>
		private static Pen GetMetallicDefaultedBorderPen()
		{
			if (LunaButtonChrome.metallicDefaultedBorderPen is null)
			{
				lock (LunaButtonChrome.syncRoot)
				{
					if (LunaButtonChrome.metallicDefaultedBorderPen is null)
					{
						// Same stops as the NormalColor defaulted pen, but kept as a separate
						// resource, so changing one leaves the other as it is.
						Pen tempPen = new Pen(new LinearGradientBrush()
						{
							StartPoint = new Point(0.5, 0),
							EndPoint = new Point(0.5, 1),
							GradientStops = new GradientStopCollection
							{
								new GradientStop(Color.FromArgb(255, 206, 231, 255), 0.0),
								new GradientStop(Color.FromArgb(255, 188, 212, 246), 0.3),
								new GradientStop(Color.FromArgb(255, 137, 173, 228), 0.97),
								new GradientStop(Color.FromArgb(255, 105, 130, 238), 1.0)
							}
						}, 2.6666666667);
						tempPen.Freeze();
						LunaButtonChrome.metallicDefaultedBorderPen = tempPen;
					}
				}
			}
			return LunaButtonChrome.metallicDefaultedBorderPen;
		}

		/// <summary>
		/// Gets the defaulted border <see cref="Pen"/>.
		/// </summary>
		/// <value>
		/// A <see cref="Pen"/>.
		/// </value>
		private static Pen GetHomesteadDefaultedBorderPen()
		{
			if (LunaButtonChrome.homesteadDefaultedBorderPen is null)
			{
				lock (LunaButtonChrome.syncRoot)
				{
					if (LunaButtonChrome.homesteadDefaultedBorderPen is null)
					{
						Pen tempPen = new Pen(new LinearGradientBrush()
						{
							StartPoint = new Point(0.5, 0),
							EndPoint = new Point(0.5, 1),
							GradientStops = new GradientStopCollection
							{
								new GradientStop(Color.FromArgb(255, 194, 209, 143), 0.0),
								new GradientStop(Color.FromArgb(255, 177, 203, 128), 0.3),
								new GradientStop(Color.FromArgb(255, 144, 193, 84), 0.97),
								new GradientStop(Color.FromArgb(255, 168, 167, 102), 1.0)
							}
						}, 2.6666666667);
						tempPen.Freeze();
						LunaButtonChrome.homesteadDefaultedBorderPen = tempPen;
					}
				}
			}
			return LunaButtonChrome.homesteadDefaultedBorderPen;
		}

		/// <summary>
		/// Gets the defaulted border <see cref="Pen"/>.
		/// </summary>
		/// <value>
		/// A <see cref="Pen"/>.
		/// </value>
		private static Pen GetNormalColorDefaultedBorderPen()
		{
			if (LunaButtonChrome.normalColorDefaultedBorderPen is null)
			{
				lock (LunaButtonChrome.syncRoot)
				{
					if (LunaButtonChrome.normalColorDefaultedBorderPen is null)
					{
						Pen tempPen = new Pen(new LinearGradientBrush()
						{
							StartPoint = new Point(0.5, 0),
							EndPoint = new Point(0.5, 1),
							GradientStops = new GradientStopCollection
							{
								new GradientStop(Color.FromArgb(255, 206, 231, 255), 0.0),
								new GradientStop(Color.FromArgb(255, 188, 212, 246), 0.3),
								new GradientStop(Color.FromArgb(255, 137, 173, 228), 0.97),
								new GradientStop(Color.FromArgb(255, 105, 130, 238), 1.0)
							}
						}, 2.6666666667);
						tempPen.Freeze();
						LunaButtonChrome.normalColorDefaultedBorderPen = tempPen;
					}
				}
			}
			return LunaButtonChrome.normalColorDefaultedBorderPen;
		}

		/// <summary>
		/// Gets the chrome border <see cref="Pen"/>.
		/// </summary>
		/// <value>
		/// A <see cref="Pen"/>.
		/// </value>
		private static Pen GetChromeBorderResourcePen()
		{
			if (LunaButtonChrome.chromeBorderPen is null)
			{
				lock (LunaButtonChrome.syncRoot)
				{
					if (LunaButtonChrome.chromeBorderPen is null)
					{
						// The 1.3333333333 width must stay in step with RenderBorder, which insets
						// the stroke by half of it (0.667) and skips rects smaller than it.
						Pen tempPen = new Pen(new LinearGradientBrush()
						{
							StartPoint = new Point(0, 0),
							EndPoint = new Point(0.4, 1),
							GradientStops = new GradientStopCollection
							{
								new GradientStop(Color.FromArgb(32, 0, 0, 0), 0.0),
								new GradientStop(Color.FromArgb(0, 255, 255, 255), 0.5),
								new GradientStop(Color.FromArgb(128, 255, 255, 255), 1.0)
							}
						}, 1.3333333333);
						tempPen.Freeze();
						LunaButtonChrome.chromeBorderPen = tempPen;
					}
				}
			}
			return LunaButtonChrome.chromeBorderPen;
		}

		/// <summary>
		/// Gets the bottom shade <see cref="LinearGradientBrush"/> for a pressed state.
		/// </summary>
		/// <value>
		/// A <see cref="LinearGradientBrush"/>.
		/// </value>
		private static LinearGradientBrush GetPressedBottomShadeBrush()
		{
			if (LunaButtonChrome.pressedBottomShadeBrush is null)
			{
				lock (LunaButtonChrome.syncRoot)
				{
					if (LunaButtonChrome.pressedBottomShadeBrush is null)
					{
						// Transparent over the top 60% of the 6px strip (3.6px), then fading in to
						// full opacity at the bottom edge.
						LinearGradientBrush tempBrush = new LinearGradientBrush()
						{
							StartPoint = new Point(0.5, 0),
							EndPoint = new Point(0.5, 1),
							GradientStops = new GradientStopCollection
							{
								new GradientStop(Color.FromArgb(0, 255, 255, 255), 0.6),
								new GradientStop(Color.FromArgb(255, 255, 255, 255), 1.0)
							}
						};
						tempBrush.Freeze();
						LunaButtonChrome.pressedBottomShadeBrush = tempBrush;
					}
				}
			}
			return LunaButtonChrome.pressedBottomShadeBrush;
		}

		/// <summary>
		/// Gets the bottom shade <see cref="LinearGradientBrush"/>.
		/// </summary>
		/// <value>
		/// A <see cref="LinearGradientBrush"/>.
		/// </value>
		private static LinearGradientBrush GetNormalColorBottomShadeBrush()
		{
			if (LunaButtonChrome.normalColorBottomShadeBrush is null)
			{
				lock (LunaButtonChrome.syncRoot)
				{
					if (LunaButtonChrome.normalColorBottomShadeBrush is null)
					{
						// Transparent over the top half of the 6px strip (3px), then fading in
						// toward the bottom edge.
						LinearGradientBrush tempBrush = new LinearGradientBrush()
						{
							StartPoint = new Point(0.5, 0),
							EndPoint = new Point(0.5, 1),
							GradientStops = new GradientStopCollection
							{
								new GradientStop(Color.FromArgb(0, 255, 255, 255), 0.5),
								new GradientStop(Color.FromArgb(53, 89, 47, 0), 1.0)
							}
						};
						tempBrush.Freeze();
						LunaButtonChrome.normalColorBottomShadeBrush = tempBrush;
					}
				}
			}
			return LunaButtonChrome.normalColorBottomShadeBrush;
		}

		/// <summary>
		/// Gets the bottom shade <see cref="LinearGradientBrush"/>.
		/// </summary>
		/// <value>
		/// A <see cref="LinearGradientBrush"/>.
		/// </value>
		private static LinearGradientBrush GetHomesteadBottomShadeBrush()
		{
			if (LunaButtonChrome.homesteadBottomShadeBrush is null)
			{
				lock (LunaButtonChrome.syncRoot)
				{
					if (LunaButtonChrome.homesteadBottomShadeBrush is null)
					{
						LinearGradientBrush tempBrush = new LinearGradientBrush()
						{
							StartPoint = new Point(0.5, 0),
							EndPoint = new Point(0.5, 1),
							GradientStops = new GradientStopCollection
							{
								new GradientStop(Color.FromArgb(0, 255, 255, 255), 0.5),
								new GradientStop(Color.FromArgb(255, 227, 209, 184), 1.0)
							}
						};
						tempBrush.Freeze();
						LunaButtonChrome.homesteadBottomShadeBrush = tempBrush;
					}
				}
			}
			return LunaButtonChrome.homesteadBottomShadeBrush;
		}

		/// <summary>
		/// Gets the bottom shade <see cref="LinearGradientBrush"/>.
		/// </summary>
		/// <value>
		/// A <see cref="LinearGradientBrush"/>.
		/// </value>
		private static LinearGradientBrush GetMetallicBottomShadeBrush()
		{
			if (LunaButtonChrome.metallicBottomShadeBrush is null)
			{
				lock (LunaButtonChrome.syncRoot)
				{
					if (LunaButtonChrome.metallicBottomShadeBrush is null)
					{
						LinearGradientBrush tempBrush = new LinearGradientBrush()
						{
							StartPoint = new Point(0.5, 0),
							EndPoint = new Point(0.5, 1),
							GradientStops = new GradientStopCollection
							{
								new GradientStop(Color.FromArgb(0, 227, 209, 184), 0.5),
								new GradientStop(Color.FromArgb(255, 227, 209, 184), 1.0)
							}
						};
						tempBrush.Freeze();
						LunaButtonChrome.metallicBottomShadeBrush = tempBrush;
					}
				}
			}
			return LunaButtonChrome.metallicBottomShadeBrush;
		}

		/// <summary>
		/// Gets the left shade <see cref="LinearGradientBrush"/> for a pressed state.
		/// </summary>
		/// <value>
		/// A <see cref="LinearGradientBrush"/>.
		/// </value>
		private static LinearGradientBrush GetPressedLeftShadeBrush()
		{
			if (LunaButtonChrome.pressedLeftShadeBrush is null)
			{
				lock (LunaButtonChrome.syncRoot)
				{
					if (LunaButtonChrome.pressedLeftShadeBrush is null)
					{
						// Runs from the right edge (offset 0) to the left edge (offset 1). Stops
						// are sorted by offset, so their listed order does not matter. In the 6px
						// left strip the colour is opaque at the left edge and fully transparent
						// from 2.4px in (0.4 × 6) to the right edge.
						LinearGradientBrush tempBrush = new LinearGradientBrush()
						{
							StartPoint = new Point(1d, 0.5),
							EndPoint = new Point(0, 0.5),
							GradientStops = new GradientStopCollection
							{
								new GradientStop(Color.FromArgb(255, 170, 157, 135), 1),
								new GradientStop(Color.FromArgb(0, 255, 255, 255), 0.6)
							}
						};
						tempBrush.Freeze();
						LunaButtonChrome.pressedLeftShadeBrush = tempBrush;
					}
				}
			}
			return LunaButtonChrome.pressedLeftShadeBrush;
		}

		/// <summary>
		/// Gets the top shade <see cref="LinearGradientBrush"/> for a pressed state.
		/// </summary>
		/// <value>
		/// A <see cref="LinearGradientBrush"/>.
		/// </value>
		private static LinearGradientBrush GetPressedTopShadeBrush()
		{
			if (LunaButtonChrome.pressedTopShadeBrush is null)
			{
				lock (LunaButtonChrome.syncRoot)
				{
					if (LunaButtonChrome.pressedTopShadeBrush is null)
					{
						// Offset 1 is the top edge, so the 6px strip is opaque at the top and
						// fully transparent from 2.4px down.
						LinearGradientBrush tempBrush = new LinearGradientBrush()
						{
							StartPoint = new Point(0.5, 1),
							EndPoint = new Point(0.5, 0),
							GradientStops = new GradientStopCollection
							{
								new GradientStop(Color.FromArgb(255, 151, 139, 114), 1),
								new GradientStop(Color.FromArgb(0, 255, 255, 255), 0.6)
							}
						};
						tempBrush.Freeze();
						LunaButtonChrome.pressedTopShadeBrush = tempBrush;
					}
				}
			}
			return LunaButtonChrome.pressedTopShadeBrush;
		}

		/// <summary>
		/// Gets the right shade <see cref="LinearGradientBrush"/>.
		/// </summary>
		/// <value>
		/// A <see cref="LinearGradientBrush"/>.
		/// </value>
		private static LinearGradientBrush GetNormalColorRightShadeBrush()
		{
			if (LunaButtonChrome.normalColorRightShadeBrush is null)
			{
				lock (LunaButtonChrome.syncRoot)
				{
					if (LunaButtonChrome.normalColorRightShadeBrush is null)
					{
						// Horizontal gradient: transparent over the left half of the 6px strip
						// (3px), then darkening toward the right edge.
						LinearGradientBrush tempBrush = new LinearGradientBrush()
						{
							StartPoint = new Point(0d, 0.5),
							EndPoint = new Point(1d, 0.5),
							GradientStops = new GradientStopCollection
							{
								new GradientStop(Color.FromArgb(0, 89, 47, 0), 0.5),
								new GradientStop(Color.FromArgb(40, 89, 47, 0), 1)
							}
						};
						tempBrush.Freeze();
						LunaButtonChrome.normalColorRightShadeBrush = tempBrush;
					}
				}
			}
			return LunaButtonChrome.normalColorRightShadeBrush;
		}

		/// <summary>
		/// Gets the right shade <see cref="LinearGradientBrush"/>.
		/// </summary>
		/// <value>
		/// A <see cref="LinearGradientBrush"/>.
		/// </value>
		private static LinearGradientBrush GetHomesteadRightShadeBrush()
		{
			if (LunaButtonChrome.homesteadRightShadeBrush is null)
			{
				lock (LunaButtonChrome.syncRoot)
				{
					if (LunaButtonChrome.homesteadRightShadeBrush is null)
					{
						LinearGradientBrush tempBrush = new LinearGradientBrush()
						{
							StartPoint = new Point(0d, 0.5),
							EndPoint = new Point(1d, 0.5),
							GradientStops = new GradientStopCollection
							{
								new GradientStop(Color.FromArgb(0, 227, 209, 184), 0.5),
								new GradientStop(Color.FromArgb(255, 227, 209, 184), 1)
							}
						};
						tempBrush.Freeze();
						LunaButtonChrome.homesteadRightShadeBrush = tempBrush;
					}
				}
			}
			return LunaButtonChrome.homesteadRightShadeBrush;
		}

		/// <summary>
		/// Gets the right shade <see cref="LinearGradientBrush"/>.
		/// </summary>
		/// <value>
		/// A <see cref="LinearGradientBrush"/>.
		/// </value>
		private static LinearGradientBrush GetMetallicRightShadeBrush()
		{
			if (LunaButtonChrome.metallicRightShadeBrush is null)
			{
				lock (LunaButtonChrome.syncRoot)
				{
					if (LunaButtonChrome.metallicRightShadeBrush is null)
					{
						LinearGradientBrush tempBrush = new LinearGradientBrush()
						{
							StartPoint = new Point(0.0, 0.5),
							EndPoint = new Point(1.0, 0.5),
							GradientStops = new GradientStopCollection
							{
								new GradientStop(Color.FromArgb(0, 89, 47, 0), 0.5),
								new GradientStop(Color.FromArgb(40, 89, 47, 0), 1)
							}
						};
						tempBrush.Freeze();
						LunaButtonChrome.metallicRightShadeBrush = tempBrush;
					}
				}
			}
			return LunaButtonChrome.metallicRightShadeBrush;
		}

		/// <summary>
		/// Gets the pressed brush.
		/// </summary>
		/// <value>
		/// A <see cref="LinearGradientBrush"/>.
		/// </value>
		private static LinearGradientBrush GetHomesteadPressedBrush()
		{
			if (LunaButtonChrome.homesteadPressedBrush is null)
			{
				lock (LunaButtonChrome.syncRoot)
				{
					if (LunaButtonChrome.homesteadPressedBrush is null)
					{
						LinearGradientBrush tempBrush = new LinearGradientBrush()
						{
							StartPoint = new Point(0.5, 1),
							EndPoint = new Point(0.5, 0),
							GradientStops = new GradientStopCollection
							{
								new GradientStop(Color.FromArgb(255, 238, 233, 213), 0.0),
								new GradientStop(Color.FromArgb(255, 236, 228, 206), 1.0)
							}
						};
						tempBrush.Freeze();
						LunaButtonChrome.homesteadPressedBrush = tempBrush;
					}
				}
			}
			return LunaButtonChrome.homesteadPressedBrush;
		}

		/// <summary>
		/// Gets the pressed brush.
		/// </summary>
		/// <value>
		/// A <see cref="LinearGradientBrush"/>.
		/// </value>
		private static LinearGradientBrush GetMetallicPressedBrush()
		{
			if (LunaButtonChrome.metallicPressedBrush is null)
			{
				lock (LunaButtonChrome.syncRoot)
				{
					if (LunaButtonChrome.metallicPressedBrush is null)
					{
						// The last stop is at 0.8, so the bottom 20% uses that stop's colour
						// unchanged.
						LinearGradientBrush tempBrush = new LinearGradientBrush()
						{
							StartPoint = new Point(0.5, 0),
							EndPoint = new Point(0.5, 1),
							GradientStops = new GradientStopCollection
							{
								new GradientStop(Color.FromArgb(255, 179, 178, 197), 0.0),
								new GradientStop(Color.FromArgb(255, 218, 219, 229), 0.6),
								new GradientStop(Color.FromArgb(255, 255, 255, 255), 0.8)
							}
						};
						tempBrush.Freeze();
						LunaButtonChrome.metallicPressedBrush = tempBrush;
					}
				}
			}
			return LunaButtonChrome.metallicPressedBrush;
		}

		#region DrawingContext Rendering Methods

		/// <summary>
		/// Returns a geometry figure to use for rendering.
		/// </summary>
		/// <param name="rect">
		/// A reference to the <see cref="Rect"/> the geometry is being rendered for.
		/// </param>
		/// <param name="roundRadius">
		/// The round radius to apply.
		/// </param>
		/// <returns>
		/// A <see cref="PathFigure"/> reference.
		/// </returns>
		private PathFigure GetGeometryFigure(ref Rect rect, double roundRadius)
		{
			// Builds one closed outline, anticlockwise from the top edge: top-left, down the left
			// side, bottom-left, along the bottom, bottom-right, up the right side, top-right,
			// then closed along the top. Each corner set in RoundCorners becomes an arc, and the
			// others become a sharp point.
			Corners roundCorners = this.RoundCorners;
			// Straight edges stop radius + 0.5 short of a rounded corner, while the arc itself
			// uses radius. Example: rect (0, 0, 20, 10), radius 4, only TopLeft rounded: start at
			// (4.5, 0), arc to (0, 4.5), lines to (0, 10), (20, 10) and (20, 0), then close back
			// to the start.
			double roundRadiusPlus = roundRadius + 0.5;
			Size arcSize = new Size(roundRadius, roundRadius);

			PathFigure result = new PathFigure();

			// Starting point and top-left
			if ((roundCorners & Corners.TopLeft) != 0)
			{
				result.StartPoint = new Point(rect.Left + roundRadiusPlus, rect.Top);
				result.Segments.Add(new ArcSegment(new Point(rect.Left, rect.Top + roundRadiusPlus), arcSize, 0, false, SweepDirection.Counterclockwise, true));
			}
			else
				result.StartPoint = new Point(rect.Left, rect.Top);

			// Bottom-left
			if ((roundCorners & Corners.BottomLeft) != 0)
			{
				result.Segments.Add(new LineSegment(new Point(rect.Left, rect.Bottom - roundRadiusPlus), true));
				result.Segments.Add(new ArcSegment(new Point(rect.Left + roundRadiusPlus, rect.Bottom), arcSize, 0, false, SweepDirection.Counterclockwise, true));
			}
			else
				result.Segments.Add(new LineSegment(new Point(rect.Left, rect.Bottom), true));

			// Bottom-right
			if ((roundCorners & Corners.BottomRight) != 0)
			{
				result.Segments.Add(new LineSegment(new Point(rect.Right - roundRadiusPlus, rect.Bottom), true));
				result.Segments.Add(new ArcSegment(new Point(rect.Right, rect.Bottom - roundRadiusPlus), arcSize, 0, false, SweepDirection.Counterclockwise, true));
			}
			else
				result.Segments.Add(new LineSegment(new Point(rect.Right, rect.Bottom), true));

			// Top-right
			if ((roundCorners & Corners.TopRight) != 0)
			{
				result.Segments.Add(new LineSegment(new Point(rect.Right, rect.Top + roundRadiusPlus), true));
				result.Segments.Add(new ArcSegment(new Point(rect.Right - roundRadiusPlus, rect.Top), arcSize, 0, false, SweepDirection.Counterclockwise, true));
			}
			else
				result.Segments.Add(new LineSegment(new Point(rect.Right, rect.Top), true));

			result.IsClosed = true;
			return result;
		}

		/// <summary>
		/// Shrinks rect by thickness on each side. Width and height are clamped at zero, but the
		/// origin is not. Example: (0, 0, 30, 10) with padding 4 gives (4, 4, 22, 2), and a 6x6
		/// rect gives (4, 4, 0, 0). A negative thickness grows the rect.
		/// </summary>
		private static Rect GetInflatedRect(Rect rect, Thickness thickness)
		{
			return new Rect(rect.Left + thickness.Left, rect.Top + thickness.Top, Math.Max(0, rect.Width - thickness.Left - thickness.Right), Math.Max(0, rect.Height - thickness.Top - thickness.Bottom));
		}

		/// <summary>
		/// Draws over a copy of rect, so the caller's rect is not changed even though it is passed
		/// by ref. penOffset moves edges inward: with respectMatingSides only sides absent from
		/// MatingSides move, otherwise all four do. Example: (0, 0, 80, 24) with penOffset 0.5 and
		/// MatingSides Right gives (0.5, 0.5, 79.5, 23).
		/// </summary>
		private void RenderGeometry(DrawingContext drawingContext, Brush brush, Pen pen, ref Rect rect, double roundRadius, double penOffset, bool respectMatingSides)
		{
			Corners roundCorners = this.RoundCorners;
			Rect brushRect = rect;

			if (respectMatingSides)
			{
				Sides matingSides = this.MatingSides;
				if ((Sides.Left & matingSides) == 0)
				{
					brushRect.X += penOffset;
					brushRect.Width = Math.Max(0, brushRect.Width - penOffset);
				}

				if ((Sides.Top & matingSides) == 0)
				{
					brushRect.Y += penOffset;
					brushRect.Height = Math.Max(0, brushRect.Height - penOffset);
				}

				if ((Sides.Right & matingSides) == 0)
					brushRect.Width = Math.Max(0, brushRect.Width - penOffset);

				if ((Sides.Bottom & matingSides) == 0)
					brushRect.Height = Math.Max(0, brushRect.Height - penOffset);
			}
			else
			{
				brushRect.X += penOffset;
				brushRect.Width = Math.Max(0, brushRect.Width - penOffset - penOffset);
				brushRect.Y += penOffset;
				brushRect.Height = Math.Max(0, brushRect.Height - penOffset - penOffset);
			}

			// Fast path
			if (roundCorners == Corners.All)
				drawingContext.DrawRoundedRectangle(brush, pen, brushRect, roundRadius, roundRadius);
			else if (roundCorners == 0)
				drawingContext.DrawRectangle(brush, pen, brushRect);
			else
			{
				// Slow path
				PathGeometry pathGeometry = new PathGeometry();
				// Any mix of corners other than all or none is built as a path geometry, allocated
				// on every call.
				pathGeometry.Figures.Add(this.GetGeometryFigure(ref brushRect, roundRadius));
				drawingContext.DrawGeometry(brush, pen, pathGeometry);
			}
		}

		private bool RenderBackground(DrawingContext drawingContext, ref Rect rect)
		{
			Brush brush = this.Background;
			if (brush != null)
			{
				// This is the same condition that sends OnRender down its full path, so there the
				// first branch always runs. The Transparent branch serves OnRender's resting
				// transparent path.
				if ((!this.RenderTransparentBackground) || (this.RenderDefaulted) || (this.RenderMouseOver) || (this.RenderPressed))
					RenderGeometry(drawingContext, brush, null, ref rect, 4, 0, true);
				else
					RenderGeometry(drawingContext, Brushes.Transparent, null, ref rect, 4, 0, true);
			}

			// Checked after drawing, so even a tiny rect gets its background. A true result tells
			// OnRender to stop before the shades and pens.
			if ((rect.Width < 0.6) || (rect.Height < 0.6))
				return true;

			return false;
		}

		private void RenderBorderPen(DrawingContext drawingContext, ref Rect rect)
		{
			Pen borderPen = this.BorderPen;
			if ((borderPen == null) || (rect.Width < 1) || (rect.Height < 1))
				return;

			// The 0.5 offset is half of the 1px pen, so the stroke lies inside the rect on
			// non-mating sides and is centred on the edge of mating ones. The radius is 3, against
			// 4 for the background and shades.
			RenderGeometry(drawingContext, null, borderPen, ref rect, 3, 0.5, true);
		}

		private void RenderShades(DrawingContext drawingContext, ref Rect rect)
		{
			Brush brush;

			// Deflating by 0.3 per side needs at least 0.6 in each dimension, which
			// RenderBackground's early return guarantees before this is called. A negative size
			// would turn the rect into Rect.Empty, and Inflate throws on Rect.Empty, so the rect
			// could not be restored at the end.
			rect.Inflate(-0.3, -0.3);

			// Top shade
			brush = this.TopShadeBrush;
			if (brush != null)
			{
				// Each shade is a 6px strip along one edge of the deflated rect, with the same
				// radius 4 as the background. With penOffset 0, the mating-sides handling in
				// RenderGeometry changes nothing for these strips.
				Rect brushRect = new Rect(rect.Left, rect.Top, rect.Width, 6);
				RenderGeometry(drawingContext, brush, null, ref brushRect, 4, 0, true);
			}

			// Bottom shade
			brush = this.BottomShadeBrush;
			if (brush != null)
			{
				// The strip's top is Bottom - 6, so on a rect shorter than 6 it reaches above the
				// rect's top edge.
				Rect brushRect = new Rect(rect.Left, rect.Bottom - 6, rect.Width, 6);
				RenderGeometry(drawingContext, brush, null, ref brushRect, 4, 0, true);
			}

			// Left shade
			brush = this.LeftShadeBrush;
			if (brush != null)
			{
				Rect brushRect = new Rect(rect.Left, rect.Top, 6, rect.Height);
				RenderGeometry(drawingContext, brush, null, ref brushRect, 4, 0, true);
			}

			// Right shade
			brush = this.RightShadeBrush;
			if (brush != null)
			{
				Rect brushRect = new Rect(rect.Right - 6, rect.Top, 6, rect.Height);
				RenderGeometry(drawingContext, brush, null, ref brushRect, 4, 0, true);
			}

			// Restores the caller's rect, which is passed by ref, so the highlight and border pens
			// see the same rect the background used.
			rect.Inflate(0.3, 0.3);
		}

		private bool RenderBorder(DrawingContext drawingContext, ref Rect rect)
		{
			Sides matingSides = this.MatingSides;
			// Each pen layer is skipped when the rect is smaller than that pen is thick: 1.333 for
			// the chrome outline here, 1 for the border pen and 2.667 for the highlight.
			if (rect.Width < 1.3333333333333333 || rect.Height < 1.3333333333333333)
				return true;

			// Chrome gradient border outline
			Pen pen = this.GetChromeBorderPen();
			if (pen != null)
				RenderGeometry(drawingContext, null, pen, ref rect, 3, 0.6666666666666666, true);

			// 1.5 is the 0.75 inset taken from both opposite sides.
			if (rect.Width < 1.5 || rect.Height < 1.5)
				return true;

			// Only sides absent from MatingSides are inset, so on a mating edge the inner layers
			// stay flush with the bounds. The inset also happens when no outline pen was drawn,
			// which keeps the inner layers at the same place in every state.
			if ((Sides.Left & matingSides) == 0)
			{
				rect.X += 0.75;
				rect.Width = Math.Max(0, rect.Width - 0.75);
			}

			if ((Sides.Top & matingSides) == 0)
			{
				rect.Y += 0.75;
				rect.Height = Math.Max(0, rect.Height - 0.75);
			}

			if ((Sides.Right & matingSides) == 0)
				rect.Width = Math.Max(0, rect.Width - 0.75);

			if ((Sides.Bottom & matingSides) == 0)
				rect.Height = Math.Max(0, rect.Height - 0.75);

			return false;
		}

		private void RenderHighlightBorderPen(DrawingContext drawingContext, ref Rect rect)
		{
			Pen pen = this.GetHighlightBorderPen();
			if (pen == null || rect.Width < 2.6666666666666665 || rect.Height < 2.6666666666666665)
				return;

			// respectMatingSides is false here, so the highlight is inset by half its 2.667 width
			// on every side, mating or not, and the stroke stays inside the rect. Example: on
			// (0.75, 0.75, 78.5, 22.5) it is stroked around (2.083, 2.083, 75.833, 19.833).
			RenderGeometry(drawingContext, null, pen, ref rect, 3, 1.3333333333333333, false);
		}

		#endregion

		#region Property Implementations

		/// <summary>
		/// Gets or sets the <see cref="Brush"/> used to render the button border.
		/// </summary>
		/// <value>
		/// A <see cref="Brush"/> or a value of <c>null</c>. The default is <c>null</c>.
		/// </value>
		public Brush BorderBrush
		{
			get
			{
				return (Brush)this.GetValue(LunaButtonChrome.BorderBrushProperty);
			}
			set
			{
				this.SetValue(LunaButtonChrome.BorderBrushProperty, value);
			}
		}

		/// <summary>
		/// Gets or sets the background <see cref="Brush"/>.
		/// </summary>
		/// <value>
		/// A <see cref="Brush"/> or a value of <c>null</c>. The default is <c>null</c>.
		/// </value>
		public Brush Fill
		{
			get
			{
				return (Brush)this.GetValue(LunaButtonChrome.FillProperty);
			}
			set
			{
				this.SetValue(LunaButtonChrome.FillProperty, value);
			}
		}

		/// <summary>
		/// Specifies which sides may mate with other user interface elements in the window.
		/// </summary>
		/// <value>
		/// <para>The default value is <see cref="Sides"/> <c>None</c>.</para>
		/// </value>
		public Sides MatingSides
		{
			get
			{
				return (Sides)this.GetValue(LunaButtonChrome.MatingSidesProperty);
			}
			set
			{
				this.SetValue(LunaButtonChrome.MatingSidesProperty, value);
			}
		}

		/// <summary>
		/// Gets or sets the inner spacing between the edges of the border and the content of the control.
		/// </summary>
		/// <value>
		/// <para>A <see cref="Thickness"/> specifying the thickness of the inner spacing.</para>
		/// <para>The default value is 4.</para>
		/// </value>
		public Thickness Padding
		{
			get
			{
				return (Thickness)this.GetValue(LunaButtonChrome.PaddingProperty);
			}
			set
			{
				this.SetValue(LunaButtonChrome.PaddingProperty, value);
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the chrome should be rendered with default styling.
		/// </summary>
		/// <value>
		/// <para><c>true</c> if the chrome should be rendered with default styling; otherwise, <c>false</c>. The default is <c>false</c>.</para>
		/// </value>
		public bool RenderDefaulted
		{
			get
			{
				return (bool)this.GetValue(LunaButtonChrome.RenderDefaultedProperty);
			}
			set
			{
				this.SetValue(LunaButtonChrome.RenderDefaultedProperty, value);
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the chrome should be rendered with mouse-over styling.
		/// </summary>
		/// <value>
		/// <para><c>true</c> if the chrome should be rendered with mouse-over styling; otherwise, <c>false</c>. The default is <c>false</c>.</para>
		/// </value>
		public bool RenderMouseOver
		{
			get
			{
				return (bool)this.GetValue(LunaButtonChrome.RenderMouseOverProperty);
			}
			set
			{
				this.SetValue(LunaButtonChrome.RenderMouseOverProperty, value);
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the chrome should be rendered with pressed styling.
		/// </summary>
		/// <value>
		/// <para><c>true</c> if the chrome should be rendered with pressed styling; otherwise, <c>false</c>. The default is <c>false</c>.</para>
		/// </value>
		public bool RenderPressed
		{
			get
			{
				return (bool)this.GetValue(LunaButtonChrome.RenderPressedProperty);
			}
			set
			{
				this.SetValue(LunaButtonChrome.RenderPressedProperty, value);
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the <see cref="LunaButtonChrome"/> should be rendered with a transparent background.
		/// </summary>
		/// <value>
		/// <para><c>true</c> if the <see cref="LunaButtonChrome"/> should be rendered with a transparent background unless drawing default, mouse over, or pressed chrome; otherwise, <c>false</c>.</para>
		/// </value>
		public bool RenderTransparentBackground
		{
			get
			{
				return (bool)this.GetValue(LunaButtonChrome.RenderTransparentBackgroundProperty);
			}
			set
			{
				this.SetValue(LunaButtonChrome.RenderTransparentBackgroundProperty, value);
			}
		}

		/// <summary>
		/// Specifies which corners are rounded.
		/// </summary>
		/// <value>
		/// <para>The default value is <see cref="Corners"/> <c>All</c>.</para>
		/// </value>
		public Corners RoundCorners
		{
			get
			{
				return (Corners)this.GetValue(LunaButtonChrome.RoundCornersProperty);
			}
			set
			{
				this.SetValue(LunaButtonChrome.RoundCornersProperty, value);
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="LunaThemeColor"/> to apply to the button chrome.
		/// </summary>
		/// <value>
		/// A <see cref="LunaThemeColor"/> enumeration value.
		/// </value>
		public LunaThemeColor ThemeColor
		{
			get
			{
				return (LunaThemeColor)this.GetValue(LunaButtonChrome.ThemeColorProperty);
			}
			set
			{
				this.SetValue(LunaButtonChrome.ThemeColorProperty, value);
			}
		}

		#endregion

		/// <summary>
		/// When implemented in a derived class, returns class-specific arrangement/layout behavior.
		/// </summary>
		/// <param name="finalSize">The final size that this element should use to arrange itself and its children.</param>
		/// <returns>
		/// The actual size of the element that is used after the element is arranged in layout.
		/// </returns>
		protected override Size ArrangeOverride(Size finalSize)
		{
			UIElement child = this.Child;
			// The child gets finalSize minus Padding, clamped to zero size, so a chrome smaller
			// than its padding arranges the child with zero width or height.
			if (child != null)
				child.Arrange(GetInflatedRect(new Rect(finalSize), this.Padding));

			return finalSize;
		}

		/// <summary>
		/// When implemented in a derived class, returns class-specific arrangement/layout behavior.
		/// </summary>
		/// <param name="availableSize">The available size that was given to the child during layout.</param>
		/// <returns>
		/// The desired size of this element after the measurements, which may be constrained by the available size.
		/// </returns>
		protected override Size MeasureOverride(Size availableSize)
		{
			// Calculate chrome thickness
			UIElement child = this.Child;
			// Padding is the only space reserved around the child; the pens and shades are drawn
			// inside it, not added to it. With no child, the desired size is this padding, capped
			// by the available size.
			Size chromeThickness = new Size(this.Padding.Left + this.Padding.Right, this.Padding.Top + this.Padding.Bottom);

			// Measure child element
			if (child == null)
				return new Size(System.Math.Min(chromeThickness.Width, availableSize.Width), System.Math.Min(chromeThickness.Height, availableSize.Height));
			else
			{
				Size childAvailableSize = new Size();
				bool isWidthTooSmall = availableSize.Width < chromeThickness.Width;
				bool isHeightTooSmall = availableSize.Height < chromeThickness.Height;
				// On an axis where the available size is below the padding total, the child is
				// measured with 0 on that axis and the padding is left out of the result for that
				// axis. Example: padding 4 all round, available 100x6: the child is measured with
				// 92x0, and the result height is the child's desired height alone.
				if (!isWidthTooSmall)
					childAvailableSize.Width = availableSize.Width - chromeThickness.Width;
				if (!isHeightTooSmall)
					childAvailableSize.Height = availableSize.Height - chromeThickness.Height;

				child.Measure(childAvailableSize);
				Size measuredSize = child.DesiredSize;

				Size result = new Size();
				if (isWidthTooSmall)
					result.Width = measuredSize.Width;
				else
					result.Width = measuredSize.Width + chromeThickness.Width;

				if (isHeightTooSmall)
					result.Height = measuredSize.Height;
				else
					result.Height = measuredSize.Height + chromeThickness.Height;

				return result;
			}
		}

		/// <summary>
		/// Renders the visual content of the associated <see cref="LunaButtonChrome"/>.
		/// </summary>
		/// <param name="drawingContext">The drawing context of the control to render.</param>
		protected override void OnRender(DrawingContext drawingContext)
		{
			// Layers are painted back to front and share one rect passed by ref. RenderBorder
			// draws the outer chrome outline and then shrinks the rect by 0.75 on each side that
			// does not mate. The background, shades, highlight and 1px border are all drawn inside
			// that smaller rect. Example, 80x24 with no mating sides: the outline is stroked
			// around (0.667, 0.667, 78.667, 22.667), and the later layers start from (0.75, 0.75,
			// 78.5, 22.5).
			Rect rect = new Rect(0, 0, this.ActualWidth, this.ActualHeight);
			// In the resting transparent state only the background call runs. It paints
			// Brushes.Transparent instead of the fill, so the area still takes mouse input while
			// no outline, shade or pen is drawn. When enabled with a null Fill, nothing is drawn
			// at all on this path.
			if ((this.RenderTransparentBackground) && (!this.RenderDefaulted) && (!this.RenderMouseOver) && (!this.RenderPressed))
				this.RenderBackground(drawingContext, ref rect);
			else if (!RenderBorder(drawingContext, ref rect))
			{
				// Returns true once the shrunk rect is under 0.6 in either dimension. That minimum
				// is what lets RenderShades deflate by 0.3 per side without the size going
				// negative.
				if (!this.RenderBackground(drawingContext, ref rect))
				{
					this.RenderShades(drawingContext, ref rect);
					// The highlight must come before the 1px border pen. The highlight stroke
					// covers the outer 2.667 of the rect, and the border pen's stroke is painted
					// over the outer 1 of it.
					this.RenderHighlightBorderPen(drawingContext, ref rect);
					this.RenderBorderPen(drawingContext, ref rect);
				}
			}
		}
	}
}
