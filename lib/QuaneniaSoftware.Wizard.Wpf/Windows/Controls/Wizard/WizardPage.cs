// Stand-in for the wizard library, which this repository lacks: the members its callers use; nothing is rendered.
namespace QuaneniaSoftware.Windows.Controls.Wizard {
	using System;
	using System.Linq;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Media;

	/// <summary>
	/// A page of a <see cref="Wizard"/>. Its nullable button settings override the wizard's defaults while it is selected.
	/// </summary>
	public class WizardPage : ContentControl {

		/// <summary>
		/// Registers each property on WizardPage with a default value. The default is null unless
		/// one is passed, which suits the bool?, string, object, Brush and ImageSource properties.
		/// Every value-typed property below (Visibility, Thickness, WizardPageType, bool) passes a
		/// default, because WPF rejects a null default for a non-nullable value type when the
		/// property is registered.
		/// </summary>
		private static DependencyProperty Register(string name, Type type, object defaultValue = null) {
			return DependencyProperty.Register(name, type, typeof(WizardPage), new FrameworkPropertyMetadata(defaultValue));
		}

		/// <summary>
		/// The nullable button settings use null to mean that the page makes no choice.
		/// UpdateButtonVisibilities then takes the wizard's value for the Visible settings, while
		/// true or false overrides it for as long as this page is selected.
		/// </summary>
		public static readonly DependencyProperty BackButtonEnabledProperty = Register("BackButtonEnabled", typeof(bool?));
		public static readonly DependencyProperty BackButtonVisibleProperty = Register("BackButtonVisible", typeof(bool?));
		/// <summary>
		/// This and the other four Visibility properties are outputs rather than settings. In this
		/// class only UpdateButtonVisibilities writes them, and they read Visible until it first
		/// runs.
		/// </summary>
		public static readonly DependencyProperty BackButtonVisibilityProperty = Register("BackButtonVisibility", typeof(Visibility), Visibility.Visible);
		public static readonly DependencyProperty CancelButtonEnabledProperty = Register("CancelButtonEnabled", typeof(bool?));
		public static readonly DependencyProperty CancelButtonVisibleProperty = Register("CancelButtonVisible", typeof(bool?));
		public static readonly DependencyProperty CancelButtonVisibilityProperty = Register("CancelButtonVisibility", typeof(Visibility), Visibility.Visible);
		public static readonly DependencyProperty FinishButtonEnabledProperty = Register("FinishButtonEnabled", typeof(bool?));
		public static readonly DependencyProperty FinishButtonVisibleProperty = Register("FinishButtonVisible", typeof(bool?));
		public static readonly DependencyProperty FinishButtonVisibilityProperty = Register("FinishButtonVisibility", typeof(Visibility), Visibility.Visible);
		public static readonly DependencyProperty HelpButtonEnabledProperty = Register("HelpButtonEnabled", typeof(bool?));
		public static readonly DependencyProperty HelpButtonVisibleProperty = Register("HelpButtonVisible", typeof(bool?));
		public static readonly DependencyProperty HelpButtonVisibilityProperty = Register("HelpButtonVisibility", typeof(Visibility), Visibility.Visible);
		public static readonly DependencyProperty NextButtonEnabledProperty = Register("NextButtonEnabled", typeof(bool?));
		public static readonly DependencyProperty NextButtonVisibleProperty = Register("NextButtonVisible", typeof(bool?));
		public static readonly DependencyProperty NextButtonVisibilityProperty = Register("NextButtonVisibility", typeof(Visibility), Visibility.Visible);
		public static readonly DependencyProperty CaptionProperty = Register("Caption", typeof(string));
		public static readonly DependencyProperty DescriptionProperty = Register("Description", typeof(string));
		public static readonly DependencyProperty TitleProperty = Register("Title", typeof(object));
		public static readonly DependencyProperty HeaderBackgroundProperty = Register("HeaderBackground", typeof(Brush));
		public static readonly DependencyProperty HeaderImageProperty = Register("HeaderImage", typeof(ImageSource));
		/// <summary>
		/// Thickness is a struct, so the default has to be a real value; new Thickness() gives 0 on
		/// every side.
		/// </summary>
		public static readonly DependencyProperty HeaderImageMarginProperty = Register("HeaderImageMargin", typeof(Thickness), new Thickness());
		/// <summary>
		/// NextPage and PreviousPage are typed object so that they can hold either a WizardPage or
		/// the string name of one. ResolvePage turns either form into a page.
		/// </summary>
		public static readonly DependencyProperty NextPageProperty = Register("NextPage", typeof(object));
		public static readonly DependencyProperty PreviousPageProperty = Register("PreviousPage", typeof(object));
		/// <summary>
		/// A page that does not set PageType counts as an Interior page.
		/// </summary>
		public static readonly DependencyProperty PageTypeProperty = Register("PageType", typeof(WizardPageType), WizardPageType.Interior);
		/// <summary>
		/// IsSelected starts out false. Its CLR setter is internal, so only code in this assembly
		/// can mark a page as selected.
		/// </summary>
		public static readonly DependencyProperty IsSelectedProperty = Register("IsSelected", typeof(bool), false);

		/// <summary>
		/// Casting the value that GetValue returns to bool? maps the unset null default to null
		/// rather than throwing.
		/// </summary>
		public bool? BackButtonEnabled { get { return (bool?)GetValue(BackButtonEnabledProperty); } set { SetValue(BackButtonEnabledProperty, value); } }
		public bool? BackButtonVisible { get { return (bool?)GetValue(BackButtonVisibleProperty); } set { SetValue(BackButtonVisibleProperty, value); } }
		public bool? CancelButtonEnabled { get { return (bool?)GetValue(CancelButtonEnabledProperty); } set { SetValue(CancelButtonEnabledProperty, value); } }
		public bool? CancelButtonVisible { get { return (bool?)GetValue(CancelButtonVisibleProperty); } set { SetValue(CancelButtonVisibleProperty, value); } }
		public bool? FinishButtonEnabled { get { return (bool?)GetValue(FinishButtonEnabledProperty); } set { SetValue(FinishButtonEnabledProperty, value); } }
		public bool? FinishButtonVisible { get { return (bool?)GetValue(FinishButtonVisibleProperty); } set { SetValue(FinishButtonVisibleProperty, value); } }
		public bool? HelpButtonEnabled { get { return (bool?)GetValue(HelpButtonEnabledProperty); } set { SetValue(HelpButtonEnabledProperty, value); } }
		public bool? HelpButtonVisible { get { return (bool?)GetValue(HelpButtonVisibleProperty); } set { SetValue(HelpButtonVisibleProperty, value); } }
		public bool? NextButtonEnabled { get { return (bool?)GetValue(NextButtonEnabledProperty); } set { SetValue(NextButtonEnabledProperty, value); } }
		public bool? NextButtonVisible { get { return (bool?)GetValue(NextButtonVisibleProperty); } set { SetValue(NextButtonVisibleProperty, value); } }

		/// <summary>Another name of <see cref="BackButtonEnabled"/>.</summary>
		public bool? IsBackButtonEnabled { get { return this.BackButtonEnabled; } set { this.BackButtonEnabled = value; } }
		/// <summary>Another name of <see cref="CancelButtonEnabled"/>.</summary>
		public bool? IsCancelButtonEnabled { get { return this.CancelButtonEnabled; } set { this.CancelButtonEnabled = value; } }
		/// <summary>Another name of <see cref="NextButtonEnabled"/>.</summary>
		public bool? IsNextButtonEnabled { get { return this.NextButtonEnabled; } set { this.NextButtonEnabled = value; } }
		/// <summary>Another name of <see cref="NextButtonVisible"/>.</summary>
		public bool IsNextButtonVisible { get { return this.NextButtonVisible ?? true; } set { this.NextButtonVisible = value; } }

		/// <summary>
		/// These header values are plain pass-throughs to their dependency properties. Nothing in
		/// this class reads them.
		/// </summary>
		public string Caption { get { return (string)GetValue(CaptionProperty); } set { SetValue(CaptionProperty, value); } }
		public string Description { get { return (string)GetValue(DescriptionProperty); } set { SetValue(DescriptionProperty, value); } }
		public object Title { get { return GetValue(TitleProperty); } set { SetValue(TitleProperty, value); } }
		public Brush HeaderBackground { get { return (Brush)GetValue(HeaderBackgroundProperty); } set { SetValue(HeaderBackgroundProperty, value); } }
		public ImageSource HeaderImage { get { return (ImageSource)GetValue(HeaderImageProperty); } set { SetValue(HeaderImageProperty, value); } }
		public Thickness HeaderImageMargin { get { return (Thickness)GetValue(HeaderImageMarginProperty); } set { SetValue(HeaderImageMarginProperty, value); } }
		/// <summary>Gets or sets the page that Next goes to: a <see cref="WizardPage"/> or the name of one.</summary>
		public object NextPage { get { return GetValue(NextPageProperty); } set { SetValue(NextPageProperty, value); } }
		/// <summary>Gets or sets the page that Back goes to: a <see cref="WizardPage"/> or the name of one.</summary>
		public object PreviousPage { get { return GetValue(PreviousPageProperty); } set { SetValue(PreviousPageProperty, value); } }
		/// <summary>
		/// The cast cannot fail, because the property is registered as WizardPageType with an
		/// Interior default.
		/// </summary>
		public WizardPageType PageType { get { return (WizardPageType)GetValue(PageTypeProperty); } set { SetValue(PageTypeProperty, value); } }
		/// <summary>Gets whether the page is the wizard's selected page.</summary>
		public bool IsSelected { get { return (bool)GetValue(IsSelectedProperty); } internal set { SetValue(IsSelectedProperty, value); } }

		/// <summary>Gets the wizard that holds the page.</summary>
		public Wizard Wizard {
			// First looks for the ItemsControl that generated this page as an item container. If
			// the page was added directly, it falls back to the logical Parent. The result is null
			// when neither one is a Wizard, for example before the page is added or when it sits
			// inside some other container.
			get { return (ItemsControl.ItemsControlFromItemContainer(this) as Wizard) ?? (this.Parent as Wizard); }
		}

		/// <summary>
		/// Called before the page stops being the selected page; setting <see cref="WizardSelectionChangingEventArgs.Cancel"/> keeps it selected.
		/// </summary>
		protected virtual void OnUnselecting(WizardSelectionChangingEventArgs e) {
		}

		/// <summary>
		/// Gives code in this assembly a way to reach the protected virtual OnUnselecting. The
		/// caller passes the args in and afterwards reads Cancel to decide whether the old page
		/// stays selected.
		/// </summary>
		internal void RaiseUnselecting(WizardSelectionChangingEventArgs e) {
			this.OnUnselecting(e);
		}

		/// <summary>Resolves a next/previous setting: a page, or the name of a page of the same wizard.</summary>
		internal WizardPage ResolvePage(object value) {
			// A string is treated as a page name. Any other value is cast to WizardPage, so null
			// or an object of another type resolves to null.
			var name = value as string;
			if (name == null)
				return value as WizardPage;
			// Name lookup needs the owning wizard; without one, any name resolves to null. Only
			// the items that are WizardPage instances are searched, and FirstOrDefault returns the
			// first match in item order. For example, "Summary" with two pages named "Summary"
			// gives the earlier one, and a name that no page has gives null.
			Wizard wizard = this.Wizard;
			return (wizard != null ? wizard.Items.OfType<WizardPage>().FirstOrDefault(p => p.Name == name) : null);
		}

		/// <summary>Resolves each button's visibility from the page's setting, else the wizard's default.</summary>
		internal void UpdateButtonVisibilities(Wizard wizard) {
			// The page's own setting wins, and the wizard's value is used only when the page's is
			// null. For example, page null with wizard true gives Visible, and page false gives
			// Collapsed whatever the wizard says. The wizard's values must be plain bool for the
			// ?? result to fit ToVisibility(bool). The wizard argument is dereferenced, so it must
			// not be null.
			SetValue(BackButtonVisibilityProperty, ToVisibility(this.BackButtonVisible ?? wizard.BackButtonVisible));
			SetValue(CancelButtonVisibilityProperty, ToVisibility(this.CancelButtonVisible ?? wizard.CancelButtonVisible));
			SetValue(FinishButtonVisibilityProperty, ToVisibility(this.FinishButtonVisible ?? wizard.FinishButtonVisible));
			SetValue(HelpButtonVisibilityProperty, ToVisibility(this.HelpButtonVisible ?? wizard.HelpButtonVisible));
			SetValue(NextButtonVisibilityProperty, ToVisibility(this.NextButtonVisible ?? wizard.NextButtonVisible));
		}

		/// <summary>
		/// Maps false to Collapsed rather than Hidden, so a button that is turned off takes up no
		/// layout space.
		/// </summary>
		private static Visibility ToVisibility(bool visible) {
			return (visible ? Visibility.Visible : Visibility.Collapsed);
		}
	}
}
