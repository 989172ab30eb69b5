// Stand-in for the wizard library, which this repository lacks: the wizard windows and parts its callers name; no rendering.
namespace QuaneniaSoftware.Windows.Controls.Wizard {
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Media;

	/// <summary>A window that hosts a <see cref="Wizard"/>.</summary>
	public class WizardWindow : Window {
	}

	/// <summary>A window that hosts an <see cref="AeroWizard"/>.</summary>
	public class AeroWizardWindow : WizardWindow {
	}

	/// <summary>A wizard in the Aero style.</summary>
	public class AeroWizard : Wizard {
	}

	/// <summary>The area that holds the wizard's navigation buttons.</summary>
	public class WizardButtonContainer : Control {
	}

	/// <summary>Presents the selected wizard page.</summary>
	public class WizardPagePresenter : ContentPresenter {
	}

	/// <summary>A command link button with a title above its content.</summary>
	public class CommandButton : Button {

		public static readonly DependencyProperty BackgroundHoverProperty = DependencyProperty.Register("BackgroundHover", typeof(Brush), typeof(CommandButton));
		public static readonly DependencyProperty BackgroundPressedProperty = DependencyProperty.Register("BackgroundPressed", typeof(Brush), typeof(CommandButton));
		public static readonly DependencyProperty BulletTemplateProperty = DependencyProperty.Register("BulletTemplate", typeof(DataTemplate), typeof(CommandButton));
		public static readonly DependencyProperty TitleProperty = DependencyProperty.Register("Title", typeof(object), typeof(CommandButton));

		public Brush BackgroundHover { get { return (Brush)GetValue(BackgroundHoverProperty); } set { SetValue(BackgroundHoverProperty, value); } }
		public Brush BackgroundPressed { get { return (Brush)GetValue(BackgroundPressedProperty); } set { SetValue(BackgroundPressedProperty, value); } }
		public DataTemplate BulletTemplate { get { return (DataTemplate)GetValue(BulletTemplateProperty); } set { SetValue(BulletTemplateProperty, value); } }
		public object Title { get { return GetValue(TitleProperty); } set { SetValue(TitleProperty, value); } }
	}
}
