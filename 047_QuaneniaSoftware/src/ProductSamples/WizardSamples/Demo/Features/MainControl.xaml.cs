using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using QuaneniaSoftware;
using QuaneniaSoftware.Compatibility;
using QuaneniaSoftware.Windows;
using QuaneniaSoftware.Windows.Controls.Wizard;
using QuaneniaSoftware.Windows.Data;
using QuaneniaSoftware.Windows.Media;
using QuaneniaSoftware.Windows.Media.Animation;
using QuaneniaSoftware.Windows.Themes;

namespace QuaneniaSoftware.ProductSamples.WizardSamples.Demo.Features
{
	public partial class MainControl : UserControl
	{
		/// <summary>
		/// Each provider is built once per enum type and shared by all instances.
		/// </summary>
		private static readonly EnumValueProvider	flowDirectionProvider = new EnumValueProvider(typeof(FlowDirection));
		private static readonly EnumValueProvider	transitionDirectionProvider = new EnumValueProvider(typeof(TransitionDirection));
		private static readonly EnumValueProvider	wizardPageSequenceTypeProvider = new EnumValueProvider(typeof(WizardPageSequenceType));
		private static readonly EnumValueProvider	wizardPageTypeProvider = new EnumValueProvider(typeof(WizardPageType));
		private static readonly EnumValueProvider	wizardWindowCancelButtonProvider = new EnumValueProvider(typeof(WizardWindowCancelButton));
		private static readonly EnumValueProvider	wizardWindowDefaultButtonProvider = new EnumValueProvider(typeof(WizardWindowDefaultButton));
		private static readonly EnumValueProvider	wizardWindowTitleBehaviorProvider = new EnumValueProvider(typeof(WizardWindowTitleBehavior));

		private BackgroundWorker	simpleProcessingBackgroundWorker;

		#region Static Properties

		/// <summary>
		/// Returns the values of the enumeration as boxed objects.
		/// </summary>
		public static Enum[] FlowDirectionValues
		{
			// ToArray returns a new array on every read.
			get { return flowDirectionProvider.EnumValues.ToArray(); }
		}

		/// <summary>
		/// Returns the values of the enumeration as boxed objects.
		/// </summary>
		public static Enum[] TransitionDirectionValues
		{
			get { return transitionDirectionProvider.EnumValues.ToArray(); }
		}

		/// <summary>
		/// Returns the values of the enumeration as boxed objects.
		/// </summary>
		public static Enum[] WizardPageSequenceTypeValues
		{
			get { return wizardPageSequenceTypeProvider.EnumValues.ToArray(); }
		}

		/// <summary>
		/// Returns the values of the enumeration as boxed objects.
		/// </summary>
		public static Enum[] WizardPageTypeValues
		{
			get { return wizardPageTypeProvider.EnumValues.ToArray(); }
		}

		/// <summary>
		/// Returns the values of the enumeration as boxed objects.
		/// </summary>
		public static Enum[] WizardWindowCancelButtonValues
		{
			get { return wizardWindowCancelButtonProvider.EnumValues.ToArray(); }
		}

		/// <summary>
		/// Returns the values of the enumeration as boxed objects.
		/// </summary>
		public static Enum[] WizardWindowDefaultButtonValues
		{
			get { return wizardWindowDefaultButtonProvider.EnumValues.ToArray(); }
		}

		/// <summary>
		/// Returns the values of the enumeration as boxed objects.
		/// </summary>
		public static Enum[] WizardWindowTitleBehaviorValues
		{
			get { return wizardWindowTitleBehaviorProvider.EnumValues.ToArray(); }
		}

		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="MainControl"/> class.
		/// </summary>
		public MainControl()
		{
			this.InitializeComponent();

			this.transitionEffectsPageRadioButton.Tag = this.transitionEffectsPage;

			this.Loaded += this.OnLoaded;
		}

		/// <summary>
		/// Gets a value indicating whether this is a completely separated sample.
		/// </summary>
		/// <value><c>true</c> if this is an external sample; otherwise, <c>false</c>.</value>
		private bool IsExternalSample
		{
			// This is evaluated on each read, so the answer depends on where the control sits in
			// the tree at that moment.
			get { return (VisualTreeHelperExtended.GetAncestor(this, typeof(QuaneniaSoftware.SampleBrowser.RootControl)) == null); }
		}

		/// <summary>
		/// Called when the control is loaded.
		/// </summary>
		/// <param name="sender">The object that raised the event.</param>
		/// <param name="e">The <see cref="RoutedEventArgs"/> associated with the event.</param>
		private void OnLoaded(object sender, RoutedEventArgs e)
		{
			// This is read in Loaded because the control's ancestors are only known once it is in
			// the visual tree.
			var isExternalSample = this.IsExternalSample;

			// Establish defaults for external sample
			this.wizard.IsWindowClosedOnCancel = isExternalSample;
			// The wizard closes its window on cancel or finish only when running standalone.
			this.wizard.IsWindowClosedOnFinish = isExternalSample;
			if (isExternalSample)
				this.wizard.WindowTitleBehavior = WizardWindowTitleBehavior.ExplicitOnly;
		}

		private void OnProgrammaticSelectedPageNavigationSampleHyperlinkClick(object sender, RoutedEventArgs e)
		{
			this.wizard.SelectedItem = this.transitionEffectsPage;
		}

		private void OnProgrammaticSelectedIndexNavigationSampleHyperlinkClick(object sender, RoutedEventArgs e)
		{
			// The index is zero-based, so 1 selects the second page.
			this.wizard.SelectedIndex = 1;
		}

		/// <summary>
		/// Called when the start processing <see cref="Button"/> is clicked.
		/// </summary>
		/// <param name="sender">The object that raised the event.</param>
		/// <param name="e">The <see cref="RoutedEventArgs"/> associated with the event.</param>
		private void OnStartProcessingButtonClick(object sender, RoutedEventArgs e)
		{
			// Disable the Start Processing button
			this.startProcessingButton.IsEnabled = false;

			// Disable the cancel, back and next buttons
			this.processingPage.IsCancelButtonEnabled = false;
			this.processingPage.IsBackButtonEnabled = false;
			this.processingPage.IsNextButtonEnabled = false;

			// Initialize the background worker
			if (this.simpleProcessingBackgroundWorker == null)
			{
				// The worker and its handlers are created once and reused, so repeated clicks
				// never attach duplicate handlers.
				this.simpleProcessingBackgroundWorker = new BackgroundWorker();
				this.simpleProcessingBackgroundWorker.WorkerReportsProgress = true;

				this.simpleProcessingBackgroundWorker.DoWork += (sndr, eventArgs) =>
					{
						// Simulate processing in steps of 10 percent
						for (int i = 0; i <= 10; i++)
						{
							// The sleep runs on the worker thread, so the UI stays responsive.
							System.Threading.Thread.Sleep(100);
							this.simpleProcessingBackgroundWorker.ReportProgress(i * 10);
						}
					};

				this.simpleProcessingBackgroundWorker.ProgressChanged += (sndr, eventArgs) =>
					{
						// Only a report of exactly 100 switches to the completion text.
						this.progressTextBlock.Text = (eventArgs.ProgressPercentage < 100) ? eventArgs.ProgressPercentage + "% complete" : "Processing completed";
						this.progressBar.Value = eventArgs.ProgressPercentage;
					};

				this.simpleProcessingBackgroundWorker.RunWorkerCompleted += (sndr, eventArgs) =>
					{
						// Enable the Start Processing button
						this.startProcessingButton.IsEnabled = true;

						// Enable the cancel, back and next buttons
						this.processingPage.IsCancelButtonEnabled = null;
						// The properties are nullable, and these lines reset them to null instead
						// of forcing them to true.
						this.processingPage.IsBackButtonEnabled = null;
						this.processingPage.IsNextButtonEnabled = null;
					};
			}

			// Run the worker
			this.simpleProcessingBackgroundWorker.RunWorkerAsync();
		}

		/// <summary>
		/// Called when the theme <see cref="ListBox"/> selection changes.
		/// </summary>
		/// <param name="sender">The object that raised the event.</param>
		/// <param name="e">The <see cref="RoutedEventArgs"/> associated with the event.</param>
		private void OnThemeListBoxSelectionChanged(object sender, RoutedEventArgs e)
		{
			// Selection can change while the XAML is still loading, before this field is assigned.
			if (this.themeListBox == null)
				return;

			var selectedItem = this.themeListBox.SelectedItem as ListBoxItem;

			if ((selectedItem != null) && (selectedItem.Content != null))
			{
				// Determine if the new theme is alternate layout
				var isAlternateLayout = false;
				// A null Tag selects the normal theme. A Tag ending in ".xaml" names a dictionary
				// type in the Themes namespace. Any other Tag is a theme name.
				var themeTag = selectedItem.Tag as String;
				if (themeTag != null)
				{
					// Check if a theme file
					if (themeTag.EndsWith(".xaml"))
					{
						// Force a switch through the default normal theme first
						ThemeManager.CurrentTheme = ThemeName.Normal.ToString();

						// Apply it to the wizard via a dictionary entry
						Type themeDictionaryType = Type.GetType("QuaneniaSoftware.ProductSamples.WizardSamples.Demo.Features.Themes." + themeTag.Replace(".xaml", ""));
						// Nothing is cleared here, so earlier added dictionaries remain. For a
						// duplicated key, the last one added is used.
						this.Resources.MergedDictionaries.Add((ResourceDictionary)Activator.CreateInstance(themeDictionaryType));

						// Check if an alternate layout
						isAlternateLayout = themeTag.StartsWith("Alternate");
					}
					else
					{
						// Clear any resource dictionaries
						this.Resources.MergedDictionaries.Clear();

						// Switch to the theme
						ThemeManager.CurrentTheme = themeTag;
					}
				}
				else
				{
					// Switch to the normal theme
					ThemeManager.CurrentTheme = ThemeName.Normal.ToString();

					// Clear any resource dictionaries
					this.Resources.MergedDictionaries.Clear();
				}

				// Set the alternate layout property to reflect the correct state
				// (Note that the alternate layout properties are already bound to the resources correctly by default, so this is just visually reinforcing that fact)
				this.wizard.IsFinishButtonVisible = !isAlternateLayout;
				// The Finish button is hidden in the alternate layout, and the finish page shows
				// Next instead.
				this.finishPage.IsNextButtonVisible = !isAlternateLayout;
			}
		}

		private void OnWizardCanceled(object sender, RoutedEventArgsEx e)
		{
			// Ignore if external sample and window was being closed automatically
			if (!this.IsExternalSample || !this.wizard.IsWindowClosedOnCancel)
				MessageBox.Show("You clicked the Cancel button while on the '" + this.wizard.SelectedPage.Caption + "' page.", "Wizard Sample", MessageBoxButton.OK);
		}

		private void OnWizardFinished(object sender, RoutedEventArgsEx e)
		{
			// Ignore if external sample and window was being closed automatically
			if (!this.IsExternalSample || !this.wizard.IsWindowClosedOnFinish)
				MessageBox.Show("You clicked the Finish button while on the '" + this.wizard.SelectedPage.Caption + "' page.", "Wizard Sample", MessageBoxButton.OK);
		}

		private void OnWizardHelpRequested(object sender, RoutedEventArgsEx e)
		{
			MessageBox.Show("You clicked the Help button while on the '" + this.wizard.SelectedPage.Caption + "' page.  Thanks for trying the demo of Wizard.  Download our evaluation for the source of this sample.", "Wizard Sample", MessageBoxButton.OK);
		}

		private void OnWizardSelectionChanged(object sender, WizardSelectionChangedEventArgs e)
		{
			// Reset progress related items if entering the processing page
			if ((e.NewValue != null) && (e.NewValue == this.processingPage))
			{
				this.progressBar.Value = 0;
			}

			// Update selection flags TextBlock
			if ((e.NewValue != null) && (e.NewValue == this.cancelSelectionChangePage))
			{
				// This shows the flags of the change that entered this page.
				selectionFlagsTextBlock.Text = e.SelectionFlags.ToString();
			}
		}

		/// <summary>
		/// Called when the wizard selection is changing.
		/// </summary>
		/// <param name="sender">The object that raised the event.</param>
		/// <param name="e">The <see cref="WizardSelectionChangingEventArgs"/> associated with the event.</param>
		private void OnWizardSelectionChanging(object sender, WizardSelectionChangingEventArgs e)
		{
			// Cancel leaving the page if the CheckBox is set
			if ((e.OldValue != null) && (e.OldValue == this.cancelSelectionChangePage))
			{
				// The check runs only when leaving this page, not when entering it.
				if (this.cancelSelectionChangeCheckBox.IsChecked == true)
				{
					MessageBox.Show("The selected page change is canceled because you have the CheckBox set.  Clear the CheckBox to be able to navigate through the wizard again.", "Wizard Sample", MessageBoxButton.OK);
					// Cancelling keeps the old page selected, and SelectionChanged is not raised
					// for this attempt.
					e.Cancel = true;
				}
			}
		}
	}
}
