// Stand-in for the wizard library, which this repository lacks: the members its callers use; navigation works, nothing is rendered.
namespace QuaneniaSoftware.Windows.Controls.Wizard {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Input;
	using QuaneniaSoftware.Compatibility;
	using QuaneniaSoftware.Windows.Media.Animation;

	/// <summary>
	/// A control that leads the user through a sequence of <see cref="WizardPage"/> items with Back, Next, Finish, Cancel and Help.
	/// </summary>
	public class Wizard : ItemsControl {

		/// <summary>
		/// Navigation state shared by the whole control. GetNext and GetPrevious choose target
		/// pages through it, and ApplySelection reports each raised selection change to it through
		/// OnSelected, including whether the move went backward.
		/// </summary>
		private readonly WizardPageSequence<WizardPage> sequence = new WizardPageSequence<WizardPage>();
		/// <summary>
		/// Set while ApplySelection writes the three selection properties, so
		/// OnSelectionPropertyChanged ignores those writes instead of treating them as a new
		/// request and re-entering ChangeSelection.
		/// </summary>
		private bool isUpdatingSelection;

		/// <summary>
		/// Every property below is registered through this helper with Wizard as owner. The default
		/// must match the registered type exactly, which is why the sizes use literals such as
		/// 164d.
		/// </summary>
		private static DependencyProperty Register(string name, Type type, object defaultValue, PropertyChangedCallback changed = null) {
			return DependencyProperty.Register(name, type, typeof(Wizard), new FrameworkPropertyMetadata(defaultValue, changed));
		}

		/// <summary>
		/// The button flags all default to true. In each button text the underscore marks the
		/// access key when WPF shows it as button content, so "&lt; _Back" answers to Alt+B.
		/// </summary>
		public static readonly DependencyProperty BackButtonEnabledProperty = Register("BackButtonEnabled", typeof(bool), true);
		public static readonly DependencyProperty BackButtonTextProperty = Register("BackButtonText", typeof(string), "< _Back");
		public static readonly DependencyProperty BackButtonVisibleProperty = Register("BackButtonVisible", typeof(bool), true);
		public static readonly DependencyProperty CancelButtonEnabledProperty = Register("CancelButtonEnabled", typeof(bool), true);
		public static readonly DependencyProperty CancelButtonTextProperty = Register("CancelButtonText", typeof(string), "_Cancel");
		public static readonly DependencyProperty CancelButtonVisibleProperty = Register("CancelButtonVisible", typeof(bool), true);
		public static readonly DependencyProperty FinishButtonEnabledProperty = Register("FinishButtonEnabled", typeof(bool), true);
		public static readonly DependencyProperty FinishButtonTextProperty = Register("FinishButtonText", typeof(string), "_Finish");
		public static readonly DependencyProperty FinishButtonVisibleProperty = Register("FinishButtonVisible", typeof(bool), true);
		public static readonly DependencyProperty HelpButtonEnabledProperty = Register("HelpButtonEnabled", typeof(bool), true);
		public static readonly DependencyProperty HelpButtonTextProperty = Register("HelpButtonText", typeof(string), "_Help");
		public static readonly DependencyProperty HelpButtonVisibleProperty = Register("HelpButtonVisible", typeof(bool), true);
		public static readonly DependencyProperty NextButtonEnabledProperty = Register("NextButtonEnabled", typeof(bool), true);
		public static readonly DependencyProperty NextButtonTextProperty = Register("NextButtonText", typeof(string), "_Next >");
		public static readonly DependencyProperty NextButtonVisibleProperty = Register("NextButtonVisible", typeof(bool), true);
		public static readonly DependencyProperty CancelButtonClosesWindowProperty = Register("CancelButtonClosesWindow", typeof(bool), true);
		public static readonly DependencyProperty FinishButtonClosesWindowProperty = Register("FinishButtonClosesWindow", typeof(bool), true);
		/// <summary>
		/// Defaults to false, so closing on Finish or Cancel leaves DialogResult alone unless this
		/// is turned on.
		/// </summary>
		public static readonly DependencyProperty IsWindowDialogResultUpdatingEnabledProperty = Register("IsWindowDialogResultUpdatingEnabled", typeof(bool), false);
		public static readonly DependencyProperty NavigationCommandsEnabledProperty = Register("NavigationCommandsEnabled", typeof(bool), true);
		public static readonly DependencyProperty BackwardProgressTransitionDurationProperty = Register("BackwardProgressTransitionDuration", typeof(Duration), Duration.Automatic);
		public static readonly DependencyProperty ForwardProgressTransitionDurationProperty = Register("ForwardProgressTransitionDuration", typeof(Duration), Duration.Automatic);
		public static readonly DependencyProperty TransitionDefaultDirectionProperty = Register("TransitionDefaultDirection", typeof(TransitionDirection), TransitionDirection.Forward);
		public static readonly DependencyProperty TransitionSelectorProperty = Register("TransitionSelector", typeof(TransitionSelector), null);
		public static readonly DependencyProperty ButtonContainerPaddingProperty = Register("ButtonContainerPadding", typeof(Thickness), new Thickness(7));
		public static readonly DependencyProperty ExteriorPageWatermarkMinWidthProperty = Register("ExteriorPageWatermarkMinWidth", typeof(double), 164d);
		public static readonly DependencyProperty InteriorPageHeaderMinHeightProperty = Register("InteriorPageHeaderMinHeight", typeof(double), 56d);
		/// <summary>
		/// GetPreviousPage reads this value on each Back request, so changing it takes effect at
		/// the next Back rather than rebuilding anything.
		/// </summary>
		public static readonly DependencyProperty PageSequenceTypeProperty = Register("PageSequenceType", typeof(WizardPageSequenceType), WizardPageSequenceType.Normal);
		public static readonly DependencyProperty WindowCancelButtonProperty = Register("WindowCancelButton", typeof(WizardWindowCancelButton), WizardWindowCancelButton.None);
		public static readonly DependencyProperty WindowDefaultButtonProperty = Register("WindowDefaultButton", typeof(WizardWindowDefaultButton), WizardWindowDefaultButton.None);
		/// <summary>
		/// The three title inputs share one change callback, so changing any of them rebuilds
		/// WindowTitleText and, when a window is found, the window's title.
		/// </summary>
		public static readonly DependencyProperty WindowTitleBaseTextProperty = Register("WindowTitleBaseText", typeof(string), "Wizard", OnWindowTitlePropertyChanged);
		public static readonly DependencyProperty WindowTitleBehaviorProperty = Register("WindowTitleBehavior", typeof(WizardWindowTitleBehavior), WizardWindowTitleBehavior.ExplicitOnly, OnWindowTitlePropertyChanged);
		/// <summary>
		/// Formatted with the one-based selected index and the item count. With base "Wizard",
		/// SelectedIndex 1 and 3 items, the title becomes "Wizard - Step 2 of 3".
		/// </summary>
		public static readonly DependencyProperty WindowTitleCustomPageTextProperty = Register("WindowTitleCustomPageText", typeof(string), " - Step {0} of {1}", OnWindowTitlePropertyChanged);
		/// <summary>
		/// Registered as an ordinary property, but its wrapper has only a getter; UpdateWindowTitle
		/// is the code here that writes it.
		/// </summary>
		public static readonly DependencyProperty WindowTitleTextProperty = Register("WindowTitleText", typeof(string), null);
		/// <summary>
		/// SelectedIndex, SelectedItem and SelectedPage share one callback, so setting any of them
		/// routes through ChangeSelection; -1 and null mean no page is selected.
		/// </summary>
		public static readonly DependencyProperty SelectedIndexProperty = Register("SelectedIndex", typeof(int), -1, OnSelectionPropertyChanged);
		public static readonly DependencyProperty SelectedItemProperty = Register("SelectedItem", typeof(object), null, OnSelectionPropertyChanged);
		public static readonly DependencyProperty SelectedPageProperty = Register("SelectedPage", typeof(WizardPage), null, OnSelectionPropertyChanged);

		/// <summary>
		/// All five events bubble, so a handler on an ancestor such as the window also receives
		/// them.
		/// </summary>
		public static readonly RoutedEvent SelectionChangingEvent = EventManager.RegisterRoutedEvent("SelectionChanging", RoutingStrategy.Bubble, typeof(EventHandler<WizardSelectionChangingEventArgs>), typeof(Wizard));
		public static readonly RoutedEvent SelectionChangedEvent = EventManager.RegisterRoutedEvent("SelectionChanged", RoutingStrategy.Bubble, typeof(EventHandler<WizardSelectionChangedEventArgs>), typeof(Wizard));
		public static readonly RoutedEvent CanceledEvent = EventManager.RegisterRoutedEvent("Canceled", RoutingStrategy.Bubble, typeof(RoutedEventHandlerEx), typeof(Wizard));
		public static readonly RoutedEvent FinishedEvent = EventManager.RegisterRoutedEvent("Finished", RoutingStrategy.Bubble, typeof(RoutedEventHandlerEx), typeof(Wizard));
		public static readonly RoutedEvent HelpRequestedEvent = EventManager.RegisterRoutedEvent("HelpRequested", RoutingStrategy.Bubble, typeof(RoutedEventHandlerEx), typeof(Wizard));

		/// <summary>
		/// Initializes a new instance of the <see cref="Wizard"/> class.
		/// </summary>
		public Wizard() {
			// Both checks must run in this order: CanGoToNextPage is false when SelectedPage is
			// null, which short-circuits the && before SelectedPage is dereferenced. A page's own
			// nullable NextButtonEnabled, when set, overrides the wizard-wide flag.
			this.CommandBindings.Add(new CommandBinding(NavigationCommands.NextPage, (s, e) => this.GoToNextPage(), (s, e) => e.CanExecute = this.NavigationCommandsEnabled && this.CanGoToNextPage && (this.SelectedPage.NextButtonEnabled ?? this.NextButtonEnabled)));
			this.CommandBindings.Add(new CommandBinding(NavigationCommands.PreviousPage, (s, e) => this.GoToPreviousPage(), (s, e) => e.CanExecute = this.NavigationCommandsEnabled && this.CanGoToPreviousPage && (this.SelectedPage.BackButtonEnabled ?? this.BackButtonEnabled)));
			this.CommandBindings.Add(new CommandBinding(ApplicationCommands.Help, (s, e) => this.Help(), (s, e) => e.CanExecute = this.NavigationCommandsEnabled));
			// The title is rebuilt on Loaded because Window.GetWindow finds no window before the
			// control is placed in one, so a title built earlier never reaches the window.
			this.Loaded += (s, e) => this.UpdateWindowTitle();
		}

		/// <summary>
		/// Each CLR event stores its handlers in the routed-event handler store, so adding a
		/// handler here and adding it with AddHandler are the same thing.
		/// </summary>
		public event EventHandler<WizardSelectionChangingEventArgs> SelectionChanging { add { AddHandler(SelectionChangingEvent, value); } remove { RemoveHandler(SelectionChangingEvent, value); } }
		public event EventHandler<WizardSelectionChangedEventArgs> SelectionChanged { add { AddHandler(SelectionChangedEvent, value); } remove { RemoveHandler(SelectionChangedEvent, value); } }
		public event RoutedEventHandlerEx Canceled { add { AddHandler(CanceledEvent, value); } remove { RemoveHandler(CanceledEvent, value); } }
		public event RoutedEventHandlerEx Finished { add { AddHandler(FinishedEvent, value); } remove { RemoveHandler(FinishedEvent, value); } }
		public event RoutedEventHandlerEx HelpRequested { add { AddHandler(HelpRequestedEvent, value); } remove { RemoveHandler(HelpRequestedEvent, value); } }

		public bool BackButtonEnabled { get { return (bool)GetValue(BackButtonEnabledProperty); } set { SetValue(BackButtonEnabledProperty, value); } }
		public string BackButtonText { get { return (string)GetValue(BackButtonTextProperty); } set { SetValue(BackButtonTextProperty, value); } }
		public bool BackButtonVisible { get { return (bool)GetValue(BackButtonVisibleProperty); } set { SetValue(BackButtonVisibleProperty, value); } }
		public bool CancelButtonEnabled { get { return (bool)GetValue(CancelButtonEnabledProperty); } set { SetValue(CancelButtonEnabledProperty, value); } }
		public string CancelButtonText { get { return (string)GetValue(CancelButtonTextProperty); } set { SetValue(CancelButtonTextProperty, value); } }
		public bool CancelButtonVisible { get { return (bool)GetValue(CancelButtonVisibleProperty); } set { SetValue(CancelButtonVisibleProperty, value); } }
		public bool FinishButtonEnabled { get { return (bool)GetValue(FinishButtonEnabledProperty); } set { SetValue(FinishButtonEnabledProperty, value); } }
		public string FinishButtonText { get { return (string)GetValue(FinishButtonTextProperty); } set { SetValue(FinishButtonTextProperty, value); } }
		public bool FinishButtonVisible { get { return (bool)GetValue(FinishButtonVisibleProperty); } set { SetValue(FinishButtonVisibleProperty, value); } }
		public bool HelpButtonEnabled { get { return (bool)GetValue(HelpButtonEnabledProperty); } set { SetValue(HelpButtonEnabledProperty, value); } }
		public string HelpButtonText { get { return (string)GetValue(HelpButtonTextProperty); } set { SetValue(HelpButtonTextProperty, value); } }
		public bool HelpButtonVisible { get { return (bool)GetValue(HelpButtonVisibleProperty); } set { SetValue(HelpButtonVisibleProperty, value); } }
		public bool NextButtonEnabled { get { return (bool)GetValue(NextButtonEnabledProperty); } set { SetValue(NextButtonEnabledProperty, value); } }
		public string NextButtonText { get { return (string)GetValue(NextButtonTextProperty); } set { SetValue(NextButtonTextProperty, value); } }
		public bool NextButtonVisible { get { return (bool)GetValue(NextButtonVisibleProperty); } set { SetValue(NextButtonVisibleProperty, value); } }

		/// <summary>Gets or sets whether a Cancel that is not handled closes the window holding the wizard.</summary>
		public bool CancelButtonClosesWindow { get { return (bool)GetValue(CancelButtonClosesWindowProperty); } set { SetValue(CancelButtonClosesWindowProperty, value); } }
		/// <summary>Gets or sets whether a Finish that is not handled closes the window holding the wizard.</summary>
		public bool FinishButtonClosesWindow { get { return (bool)GetValue(FinishButtonClosesWindowProperty); } set { SetValue(FinishButtonClosesWindowProperty, value); } }
		/// <summary>Gets or sets whether closing the window on Finish or Cancel sets its dialog result (true or false).</summary>
		public bool IsWindowDialogResultUpdatingEnabled { get { return (bool)GetValue(IsWindowDialogResultUpdatingEnabledProperty); } set { SetValue(IsWindowDialogResultUpdatingEnabledProperty, value); } }
		/// <summary>Gets or sets whether the navigation commands (next page, previous page, help) are handled.</summary>
		public bool NavigationCommandsEnabled { get { return (bool)GetValue(NavigationCommandsEnabledProperty); } set { SetValue(NavigationCommandsEnabledProperty, value); } }

		/// <summary>Another name of <see cref="CancelButtonClosesWindow"/>.</summary>
		public bool IsWindowClosedOnCancel { get { return this.CancelButtonClosesWindow; } set { this.CancelButtonClosesWindow = value; } }
		/// <summary>Another name of <see cref="FinishButtonClosesWindow"/>.</summary>
		public bool IsWindowClosedOnFinish { get { return this.FinishButtonClosesWindow; } set { this.FinishButtonClosesWindow = value; } }
		/// <summary>Another name of <see cref="FinishButtonVisible"/>.</summary>
		public bool IsFinishButtonVisible { get { return this.FinishButtonVisible; } set { this.FinishButtonVisible = value; } }

		public Duration BackwardProgressTransitionDuration { get { return (Duration)GetValue(BackwardProgressTransitionDurationProperty); } set { SetValue(BackwardProgressTransitionDurationProperty, value); } }
		public Duration ForwardProgressTransitionDuration { get { return (Duration)GetValue(ForwardProgressTransitionDurationProperty); } set { SetValue(ForwardProgressTransitionDurationProperty, value); } }
		public TransitionDirection TransitionDefaultDirection { get { return (TransitionDirection)GetValue(TransitionDefaultDirectionProperty); } set { SetValue(TransitionDefaultDirectionProperty, value); } }
		public TransitionSelector TransitionSelector { get { return (TransitionSelector)GetValue(TransitionSelectorProperty); } set { SetValue(TransitionSelectorProperty, value); } }
		public Thickness ButtonContainerPadding { get { return (Thickness)GetValue(ButtonContainerPaddingProperty); } set { SetValue(ButtonContainerPaddingProperty, value); } }
		public double ExteriorPageWatermarkMinWidth { get { return (double)GetValue(ExteriorPageWatermarkMinWidthProperty); } set { SetValue(ExteriorPageWatermarkMinWidthProperty, value); } }
		public double InteriorPageHeaderMinHeight { get { return (double)GetValue(InteriorPageHeaderMinHeightProperty); } set { SetValue(InteriorPageHeaderMinHeightProperty, value); } }
		public WizardPageSequenceType PageSequenceType { get { return (WizardPageSequenceType)GetValue(PageSequenceTypeProperty); } set { SetValue(PageSequenceTypeProperty, value); } }
		public WizardWindowCancelButton WindowCancelButton { get { return (WizardWindowCancelButton)GetValue(WindowCancelButtonProperty); } set { SetValue(WindowCancelButtonProperty, value); } }
		public WizardWindowDefaultButton WindowDefaultButton { get { return (WizardWindowDefaultButton)GetValue(WindowDefaultButtonProperty); } set { SetValue(WindowDefaultButtonProperty, value); } }
		public string WindowTitleBaseText { get { return (string)GetValue(WindowTitleBaseTextProperty); } set { SetValue(WindowTitleBaseTextProperty, value); } }
		public WizardWindowTitleBehavior WindowTitleBehavior { get { return (WizardWindowTitleBehavior)GetValue(WindowTitleBehaviorProperty); } set { SetValue(WindowTitleBehaviorProperty, value); } }
		public string WindowTitleCustomPageText { get { return (string)GetValue(WindowTitleCustomPageTextProperty); } set { SetValue(WindowTitleCustomPageTextProperty, value); } }
		/// <summary>Gets the window title the wizard built for the selected page (null when <see cref="WindowTitleBehavior"/> is ExplicitOnly).</summary>
		public string WindowTitleText { get { return (string)GetValue(WindowTitleTextProperty); } }

		public int SelectedIndex { get { return (int)GetValue(SelectedIndexProperty); } set { SetValue(SelectedIndexProperty, value); } }
		public object SelectedItem { get { return GetValue(SelectedItemProperty); } set { SetValue(SelectedItemProperty, value); } }
		public WizardPage SelectedPage { get { return (WizardPage)GetValue(SelectedPageProperty); } set { SetValue(SelectedPageProperty, value); } }

		/// <summary>Gets the pages in item order.</summary>
		private IList<WizardPage> Pages {
			// A new list is built on every access and skips items that are not WizardPage. Its
			// indices can therefore differ from Items indices, which is why SelectedIndex is
			// always taken from Items.
			get { return this.Items.OfType<WizardPage>().ToList(); }
		}

		/// <summary>
		/// The enablement test passed to the sequence: a page whose UIElement IsEnabled is false is
		/// not chosen as a target.
		/// </summary>
		private static bool IsPageEnabled(WizardPage page) {
			return page.IsEnabled;
		}

		/// <summary>Gets whether there is a page for Next to go to.</summary>
		public bool CanGoToNextPage {
			// The selected page's NextPage is resolved first and passed to GetNext together with
			// the item-order pages, so a page may name its own successor.
			get { return (this.SelectedPage != null) && (sequence.GetNext(this.Pages, this.SelectedPage, this.SelectedPage.ResolvePage(this.SelectedPage.NextPage), IsPageEnabled) != null); }
		}

		/// <summary>Gets whether there is a page for Back to go to.</summary>
		public bool CanGoToPreviousPage {
			get { return (this.SelectedPage != null) && (this.GetPreviousPage() != null); }
		}

		private WizardPage GetPreviousPage() {
			// This dereferences SelectedPage without a check, so every caller must test it for
			// null first, as CanGoToPreviousPage and GoToPreviousPage do.
			return sequence.GetPrevious(this.Pages, this.SelectedPage, this.SelectedPage.ResolvePage(this.SelectedPage.PreviousPage), IsPageEnabled, this.PageSequenceType);
		}

		/// <summary>Selects the page that Next goes to (the page's own next page, else the next enabled page); returns whether the selection changed.</summary>
		public bool GoToNextPage() {
			// The selection is read once so that the page used to find the target is the same page
			// passed as the old page.
			WizardPage selected = this.SelectedPage;
			if (selected == null)
				return false;
			WizardPage page = sequence.GetNext(this.Pages, selected, selected.ResolvePage(selected.NextPage), IsPageEnabled);
			// A target that exists can still yield false when ChangeSelection is cancelled by the
			// outgoing page or a SelectionChanging handler.
			return (page != null) && this.ChangeSelection(selected, page, WizardSelectionFlags.Forward);
		}

		/// <summary>Selects the page that Back goes to (the page's own previous page, else by <see cref="PageSequenceType"/>); returns whether the selection changed.</summary>
		public bool GoToPreviousPage() {
			if (this.SelectedPage == null)
				return false;
			WizardPage page = this.GetPreviousPage();
			return (page != null) && this.ChangeSelection(this.SelectedPage, page, WizardSelectionFlags.Backward);
		}

		/// <summary>Raises <see cref="Finished"/>; unless a handler handles it, closes the window when <see cref="FinishButtonClosesWindow"/> is set.</summary>
		public void Finish() {
			// Finish passes true as the dialog result and Cancel passes false; the result is used
			// only when IsWindowDialogResultUpdatingEnabled is set.
			this.RaiseAndClose(FinishedEvent, this.FinishButtonClosesWindow, true);
		}

		/// <summary>Raises <see cref="Canceled"/>; unless a handler handles it, closes the window when <see cref="CancelButtonClosesWindow"/> is set.</summary>
		public void Cancel() {
			this.RaiseAndClose(CanceledEvent, this.CancelButtonClosesWindow, false);
		}

		/// <summary>Raises <see cref="HelpRequested"/>.</summary>
		public void Help() {
			this.RaiseEvent(new RoutedEventArgsEx(HelpRequestedEvent, this));
		}

		/// <summary>
		/// Any handler that marks the event handled keeps the window open. Without a hosting window
		/// nothing is closed, and setting DialogResult is only valid on a window shown with
		/// ShowDialog.
		/// </summary>
		private void RaiseAndClose(RoutedEvent routedEvent, bool closesWindow, bool dialogResult) {
			var e = new RoutedEventArgsEx(routedEvent, this);
			this.RaiseEvent(e);
			if (e.Handled || !closesWindow)
				return;
			Window window = Window.GetWindow(this);
			if (window == null)
				return;
			if (this.IsWindowDialogResultUpdatingEnabled)
				window.DialogResult = dialogResult;
			window.Close();
		}

		/// <summary>Enter and Escape click the buttons that <see cref="WindowDefaultButton"/> and <see cref="WindowCancelButton"/> name.</summary>
		protected override void OnKeyDown(KeyEventArgs e) {
			// The base handler and any earlier handler run first, and a key they have already
			// handled is left alone.
			base.OnKeyDown(e);
			if (e.Handled)
				return;
			// Escape is acted on only when WindowCancelButton names the Cancel button; with None
			// the key passes through unhandled.
			if ((e.Key == Key.Escape) && (this.WindowCancelButton == WizardWindowCancelButton.CancelButton)) {
				this.Cancel();
				e.Handled = true;
			}
			else if (e.Key == Key.Enter) {
				WizardWindowDefaultButton button = this.WindowDefaultButton;
				// Enter on the last page: with NextOrFinishButton, CanGoToNextPage is false, so
				// control reaches the Finish branch; with NextButton, GoToNextPage returns false
				// and the key stays unhandled, so it never finishes. FinishButton always goes to
				// Finish.
				if ((button == WizardWindowDefaultButton.NextButton) || ((button == WizardWindowDefaultButton.NextOrFinishButton) && this.CanGoToNextPage))
					e.Handled = this.GoToNextPage();
				else if (button != WizardWindowDefaultButton.None) {
					this.Finish();
					e.Handled = true;
				}
			}
		}

		/// <summary>
		/// Runs after every change to Items. If the selected page is gone, or no page was selected,
		/// the first page is selected; otherwise the selection is reapplied to refresh
		/// SelectedIndex, because inserting an item at 0 moves a page from index 2 to 3.
		/// </summary>
		protected override void OnItemsChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
			base.OnItemsChanged(e);
			WizardPage selected = this.SelectedPage;
			if ((selected == null) || !this.Items.Contains(selected)) {
				WizardPage first = this.Pages.FirstOrDefault();
				// This calls ApplySelection directly, so no SelectionChanging is raised and the
				// change cannot be cancelled. When no page exists and none was selected, old and
				// new are both null and no events are raised.
				this.ApplySelection(selected, first, WizardSelectionFlags.Programmatic, true);
			}
			else
				this.ApplySelection(selected, selected, WizardSelectionFlags.None, false);
		}

		/// <summary>
		/// The property already holds the new value when this runs. An index outside 0 to Count-1,
		/// or an item that is not a WizardPage, maps to null, which clears the selection. If
		/// ChangeSelection refuses, all three properties are written back to the old page.
		/// </summary>
		private static void OnSelectionPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			var wizard = (Wizard)d;
			if (wizard.isUpdatingSelection)
				return;
			WizardPage oldPage = (e.Property == SelectedIndexProperty ? wizard.PageAt((int)e.OldValue) : e.OldValue as WizardPage);
			WizardPage newPage = (e.Property == SelectedIndexProperty ? wizard.PageAt((int)e.NewValue) : e.NewValue as WizardPage);
			if (!wizard.ChangeSelection(oldPage, newPage, WizardSelectionFlags.Programmatic))
				wizard.ApplySelection(oldPage, oldPage, WizardSelectionFlags.None, false);
		}

		/// <summary>
		/// A negative index or one at or past Items.Count yields null rather than throwing.
		/// </summary>
		private WizardPage PageAt(int index) {
			return ((index >= 0) && (index < this.Items.Count) ? this.Items[index] as WizardPage : null);
		}

		/// <summary>
		/// Selecting the page that is already selected returns false with no events. The outgoing
		/// page receives the arguments first; if Cancel is true after that call, the wizard's own
		/// SelectionChanging is never raised.
		/// </summary>
		private bool ChangeSelection(WizardPage oldPage, WizardPage newPage, WizardSelectionFlags flags) {
			if (newPage == oldPage)
				return false;
			var changing = new WizardSelectionChangingEventArgs(SelectionChangingEvent, oldPage, newPage, flags);
			if (oldPage != null)
				oldPage.RaiseUnselecting(changing);
			if (!changing.Cancel)
				this.RaiseEvent(changing);
			if (changing.Cancel)
				return false;
			this.ApplySelection(oldPage, newPage, flags, true);
			return true;
		}

		/// <summary>
		/// All three selection properties are written under the re-entry guard before any event is
		/// raised; the finally block clears the guard even if a write throws. With raise false, or
		/// the same old and new page, only the stored values change.
		/// </summary>
		private void ApplySelection(WizardPage oldPage, WizardPage newPage, WizardSelectionFlags flags, bool raise) {
			this.isUpdatingSelection = true;
			try {
				this.SetValue(SelectedPageProperty, newPage);
				this.SetValue(SelectedItemProperty, newPage);
				// The index comes from Items, not Pages, so it stays consistent with SelectedIndex
				// set by callers even when non-page items are present.
				this.SetValue(SelectedIndexProperty, (newPage != null ? this.Items.IndexOf(newPage) : -1));
			}
			finally {
				this.isUpdatingSelection = false;
			}
			if (!raise || (oldPage == newPage))
				return;
			if (oldPage != null)
				oldPage.IsSelected = false;
			if (newPage != null) {
				newPage.IsSelected = true;
				newPage.UpdateButtonVisibilities(this);
			}
			// Only the Backward flag is passed on; Forward and Programmatic changes both count as
			// non-backward moves.
			sequence.OnSelected(oldPage, newPage, (flags & WizardSelectionFlags.Backward) != 0);
			this.UpdateWindowTitle();
			// SelectionChanged is raised last, so its handlers already see the new IsSelected
			// flags, the button state and the rebuilt title.
			this.RaiseEvent(new WizardSelectionChangedEventArgs(SelectionChangedEvent, oldPage, newPage, flags));
		}

		private static void OnWindowTitlePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			((Wizard)d).UpdateWindowTitle();
		}

		/// <summary>
		/// ExplicitOnly leaves title null, which stores null in WindowTitleText without touching
		/// the window. PageCaption uses the page caption, or the base text when that caption is
		/// null. The custom text goes through string.Format, so a placeholder beyond {1}, such as
		/// {2}, throws FormatException.
		/// </summary>
		private void UpdateWindowTitle() {
			string title = null;
			WizardPage page = this.SelectedPage;
			switch (this.WindowTitleBehavior) {
				case WizardWindowTitleBehavior.PageCaption:
					title = (page != null ? page.Caption : null) ?? this.WindowTitleBaseText;
					break;
				case WizardWindowTitleBehavior.BaseTextAndCustomPageText:
					title = this.WindowTitleBaseText;
					if ((page != null) && !string.IsNullOrEmpty(this.WindowTitleCustomPageText))
						title += string.Format(this.WindowTitleCustomPageText, this.SelectedIndex + 1, this.Items.Count);
					break;
			}
			this.SetValue(WindowTitleTextProperty, title);
			// No window is found when the control is not hosted or not yet loaded; in that case
			// only WindowTitleText is updated.
			Window window = (title != null ? Window.GetWindow(this) : null);
			if (window != null)
				window.Title = title;
		}
	}
}
