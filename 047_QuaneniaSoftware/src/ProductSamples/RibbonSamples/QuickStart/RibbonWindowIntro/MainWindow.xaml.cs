/*
 * Declares the ribbon commands for a RibbonWindow sample and binds them on the main window so
 * ribbon controls can switch the color theme and toggle glass and caption button visibility. Each
 * command is created lazily on first access and then reused, and the window's handlers compare
 * e.Command against those same static instances to tell which command fired. CanExecute handlers
 * also fill in checkable command parameters, so toggle and theme buttons show a checked state that
 * matches the window's current settings. The Execute handlers then change the theme through
 * ThemeManager or flip a window property.
 */
using QuaneniaSoftware.Text;
using QuaneniaSoftware.Windows;
using QuaneniaSoftware.Windows.Themes;
using QuaneniaSoftware.Windows.Controls;
using QuaneniaSoftware.Windows.Controls.Ribbon;
using QuaneniaSoftware.Windows.Controls.Ribbon.Input;
using QuaneniaSoftware.Windows.Input;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace QuaneniaSoftware.ProductSamples.RibbonSamples.QuickStart.RibbonWindowIntro {
	/// <summary>
	/// A commands class for an application's commands.
	/// </summary>
	public class ApplicationCommands {
		/// <summary>
		/// Backing fields for the lazily created commands; each stays null until its property
		/// getter first runs.
		/// </summary>
		private static RibbonCommand themeBlack;
		private static RibbonCommand themeBlue;
		private static RibbonCommand themeCustom;
		private static RibbonCommand themeSilver;
		private static RibbonCommand themeSystem;
		private static RibbonCommand toggleGlassEnabled;
		private static RibbonCommand toggleMaximizeButtonVisible;
		private static RibbonCommand toggleMinimizeButtonVisible;

		/// <summary>
		/// Gets a RibbonCommand object for the theme black command.
		/// </summary>
		public static RibbonCommand ThemeBlack {
			get {
				// The first read creates the command and later reads return that same object,
				// which the window's handlers rely on when they compare commands by reference.
				if (themeBlack == null)
					themeBlack = new RibbonCommand("ThemeBlack", typeof(Ribbon), "Black Theme", @"/Resources/Images/ThemeBlack32.png", @"/Resources/Images/ThemeBlack16.png", "Switches the Ribbon to use the built-in black color scheme.");
				return themeBlack;
			}
		}

		/// <summary>
		/// Gets a RibbonCommand object for the theme blue command.
		/// </summary>
		public static RibbonCommand ThemeBlue {
			get {
				if (themeBlue == null)
					themeBlue = new RibbonCommand("ThemeBlue", typeof(Ribbon), "Blue Theme", @"/Resources/Images/ThemeBlue32.png", @"/Resources/Images/ThemeBlue16.png", "Switches the Ribbon to use the built-in blue color scheme.");
				return themeBlue;
			}
		}

		/// <summary>
		/// Gets a RibbonCommand object for the theme custom command.
		/// </summary>
		public static RibbonCommand ThemeCustom {
			get {
				// Unlike the built-in themes, this command gets no label and no images, only a
				// description, so whatever shows it must supply its own text.
				if (themeCustom == null)
					themeCustom = new RibbonCommand("ThemeCustom", typeof(Ribbon), null, (ImageSource)null, (ImageSource)null, "Switches the Ribbon to use a custom color scheme.");
				return themeCustom;
			}
		}

		/// <summary>
		/// Gets a RibbonCommand object for the theme silver command.
		/// </summary>
		public static RibbonCommand ThemeSilver {
			get {
				if (themeSilver == null)
					themeSilver = new RibbonCommand("ThemeSilver", typeof(Ribbon), "Silver Theme", @"/Resources/Images/ThemeSilver32.png", @"/Resources/Images/ThemeSilver16.png", "Switches the Ribbon to use the built-in silver color scheme.");
				return themeSilver;
			}
		}

		/// <summary>
		/// Gets a RibbonCommand object for the theme system command.
		/// </summary>
		public static RibbonCommand ThemeSystem {
			get {
				if (themeSystem == null)
					themeSystem = new RibbonCommand("ThemeSystem", typeof(Ribbon), "System Theme", @"/Resources/Images/ThemeSystem32.png", @"/Resources/Images/ThemeSystem16.png", "Switches the Ribbon to use a built-in system scheme.");
				return themeSystem;
			}
		}

		/// <summary>
		/// Gets a RibbonCommand object for the toggle glass command.
		/// </summary>
		public static RibbonCommand ToggleGlassEnabled {
			get {
				if (toggleGlassEnabled == null)
					toggleGlassEnabled = new RibbonCommand("ToggleGlassEnabled", typeof(Ribbon), "Aero Glass Enabled", @"/Resources/Images/QuickStart32.png", @"/Resources/Images/QuickStart16.png", "Toggles whether glass effects are enabled.");
				return toggleGlassEnabled;
			}
		}

		/// <summary>
		/// Gets a RibbonCommand object for the toggle maximize button visible command.
		/// </summary>
		public static RibbonCommand ToggleMaximizeButtonVisible {
			get {
				// Only a small image is given here, with null for the large one.
				if (toggleMaximizeButtonVisible == null)
					toggleMaximizeButtonVisible = new RibbonCommand("ToggleMaximizeButtonVisible", typeof(Ribbon), "Max Button Visible", null, "/Resources/Images/Maximize16.png", "Toggles whether the maximize button is visible.");
				return toggleMaximizeButtonVisible;
			}
		}

		/// <summary>
		/// Gets a RibbonCommand object for the toggle minimize button visible command.
		/// </summary>
		public static RibbonCommand ToggleMinimizeButtonVisible {
			get {
				if (toggleMinimizeButtonVisible == null)
					toggleMinimizeButtonVisible = new RibbonCommand("ToggleMinimizeButtonVisible", typeof(Ribbon), "Min Button Visible", null, "/Resources/Images/Minimize16.png", "Toggles whether the minimize button is visible.");
				return toggleMinimizeButtonVisible;
			}
		}
	}

	/// <summary>
	/// Interaction logic for MainWindow.xaml
	/// </summary>
	public partial class MainWindow : RibbonWindow {
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the class.
		/// </summary>
		public MainWindow() {
			// InitializeComponent creates the named ribbon element that the toggle CanExecute
			// handlers read, so it runs before the bindings are added.
			InitializeComponent();

			// Since this sample uses multiple controls which can be unloaded and restored, register
			//   command bindings
			this.CommandBindings.Add(new CommandBinding(ApplicationCommands.ThemeBlack, themeChangeCommand_Execute, themeChangeCommand_CanExecute));
			this.CommandBindings.Add(new CommandBinding(ApplicationCommands.ThemeBlue, themeChangeCommand_Execute, themeChangeCommand_CanExecute));
			this.CommandBindings.Add(new CommandBinding(ApplicationCommands.ThemeCustom, themeChangeCommand_Execute, themeChangeCommand_CanExecute));
			this.CommandBindings.Add(new CommandBinding(ApplicationCommands.ThemeSilver, themeChangeCommand_Execute, themeChangeCommand_CanExecute));
			this.CommandBindings.Add(new CommandBinding(ApplicationCommands.ThemeSystem, themeChangeCommand_Execute, themeChangeCommand_CanExecute));
			// The three toggle commands each get their own handler pair, while all five theme
			// commands share one pair that branches on e.Command.
			this.CommandBindings.Add(new CommandBinding(ApplicationCommands.ToggleGlassEnabled, toggleGlassEnabledCommand_Execute, toggleGlassEnabledCommand_CanExecute));
			this.CommandBindings.Add(new CommandBinding(ApplicationCommands.ToggleMaximizeButtonVisible, toggleMaximizeButtonVisibleCommand_Execute, toggleMaximizeButtonVisibleCommand_CanExecute));
			this.CommandBindings.Add(new CommandBinding(ApplicationCommands.ToggleMinimizeButtonVisible, toggleMinimizeButtonVisibleCommand_Execute, toggleMinimizeButtonVisibleCommand_CanExecute));
		}

		#endregion

		#region Event Handlers

		/// <summary>
		/// Theme commands can always run; this handler only decides which theme option appears
		/// checked.
		/// </summary>
		private void themeChangeCommand_CanExecute(object sender, CanExecuteRoutedEventArgs e) {
			e.Handled = true;
			e.CanExecute = true;
			// The current theme name is read once and compared against each built-in ThemeName's
			// string form.
			string currentThemeName = ThemeManager.GetTheme(this);
			ICheckableCommandParameter commandParameter = e.Parameter as ICheckableCommandParameter;
			if (commandParameter != null) {
				commandParameter.Handled = true;
				// Built-in themes are matched by command identity; any other command, such as
				// ThemeCustom, is checked when the parameter's Tag string equals the current theme
				// name. For example, a Tag of "Custom" marks the button checked when ThemeManager
				// reports "Custom".
				if (e.Command == ApplicationCommands.ThemeBlack)
					commandParameter.IsChecked = (currentThemeName == ThemeName.Black.ToString());
				else if (e.Command == ApplicationCommands.ThemeBlue)
					commandParameter.IsChecked = (currentThemeName == ThemeName.Blue.ToString());
				else if (e.Command == ApplicationCommands.ThemeSilver)
					commandParameter.IsChecked = (currentThemeName == ThemeName.Silver.ToString());
				else if (e.Command == ApplicationCommands.ThemeSystem)
					commandParameter.IsChecked = (currentThemeName == ThemeName.System.ToString());
				else
					commandParameter.IsChecked = (currentThemeName == commandParameter.Tag as string);
			}
		}

		/// <summary>
		/// The final else branch expects e.Parameter to be a CheckableCommandParameter with a
		/// non-null Tag, whose string becomes the new theme name. This mirrors the Tag comparison
		/// in the CanExecute handler, so a custom theme button shows as checked after it has been
		/// applied.
		/// </summary>
		private void themeChangeCommand_Execute(object sender, ExecutedRoutedEventArgs e) {
			if (e.Command == ApplicationCommands.ThemeBlack)
				ThemeManager.SetTheme(this, ThemeName.Black.ToString());
			else if (e.Command == ApplicationCommands.ThemeBlue)
				ThemeManager.SetTheme(this, ThemeName.Blue.ToString());
			else if (e.Command == ApplicationCommands.ThemeSilver)
				ThemeManager.SetTheme(this, ThemeName.Silver.ToString());
			else if (e.Command == ApplicationCommands.ThemeSystem)
				ThemeManager.SetTheme(this, ThemeName.System.ToString());
			else
				ThemeManager.SetTheme(this, ((CheckableCommandParameter)e.Parameter).Tag.ToString());
		}

		private void toggleGlassEnabledCommand_CanExecute(object sender, CanExecuteRoutedEventArgs e) {
			// Glass can only be toggled when the ribbon sits inside a RibbonWindow; otherwise the
			// command is disabled.
			e.CanExecute = ribbon.IsHostedInRibbonWindow;
			e.Handled = true;

			ICheckableCommandParameter commandParameter = e.Parameter as ICheckableCommandParameter;
			if (commandParameter != null) {
				commandParameter.Handled = true;
				// The checked state follows IsGlassEnabled, so the button updates each time
				// CanExecute is re-queried.
				commandParameter.IsChecked = this.IsGlassEnabled;
			}
		}

		private void toggleGlassEnabledCommand_Execute(object sender, ExecutedRoutedEventArgs e) {
			// Flips the current value, so repeated invocations alternate between on and off.
			this.IsGlassEnabled = !this.IsGlassEnabled;
		}

		private void toggleMaximizeButtonVisibleCommand_CanExecute(object sender, CanExecuteRoutedEventArgs e) {
			// Like the glass toggle, this is enabled only when the ribbon is hosted in a
			// RibbonWindow.
			e.CanExecute = ribbon.IsHostedInRibbonWindow;
			e.Handled = true;

			ICheckableCommandParameter commandParameter = e.Parameter as ICheckableCommandParameter;
			if (commandParameter != null) {
				// Mark handled so teh command's icon isn't used to draw a checked state for the button
				commandParameter.Handled = true;
				// The checked state mirrors IsMaximizeButtonVisible.
				commandParameter.IsChecked = this.IsMaximizeButtonVisible;
			}
		}

		private void toggleMaximizeButtonVisibleCommand_Execute(object sender, ExecutedRoutedEventArgs e) {
			// Inverts visibility of the window's maximize button.
			this.IsMaximizeButtonVisible = !this.IsMaximizeButtonVisible;
		}

		private void toggleMinimizeButtonVisibleCommand_CanExecute(object sender, CanExecuteRoutedEventArgs e) {
			// Enabled under the same hosting condition as the other window toggles.
			e.CanExecute = ribbon.IsHostedInRibbonWindow;
			e.Handled = true;

			ICheckableCommandParameter commandParameter = e.Parameter as ICheckableCommandParameter;
			if (commandParameter != null) {
				// Mark handled so teh command's icon isn't used to draw a checked state for the button
				commandParameter.Handled = true;
				// The checked state mirrors IsMinimizeButtonVisible.
				commandParameter.IsChecked = this.IsMinimizeButtonVisible;
			}
		}

		private void toggleMinimizeButtonVisibleCommand_Execute(object sender, ExecutedRoutedEventArgs e) {
			// Inverts visibility of the window's minimize button.
			this.IsMinimizeButtonVisible = !this.IsMinimizeButtonVisible;
		}

		#endregion
	}
}
