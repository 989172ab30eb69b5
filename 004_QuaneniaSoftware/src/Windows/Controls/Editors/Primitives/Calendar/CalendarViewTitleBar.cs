using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar {
	/// <summary>
	/// A title bar used in a <see cref="MonthCalendar"/>.
	/// </summary>
	[DesignTimeVisible(false)]
	[StyleTypedProperty(Property = "NextViewButtonStyle", StyleTargetType = typeof(CalendarButton))]
	[StyleTypedProperty(Property = "PreviousViewButtonStyle", StyleTargetType = typeof(CalendarButton))]
	public class CalendarViewTitleBar : ContentControl {

		/// <summary>
		/// Identifies the AreSmallChangeButtonsVisible dependency property.
		/// </summary>
		public static readonly DependencyProperty AreSmallChangeButtonsVisibleProperty;

		/// <summary>
		/// Identifies the <see cref="NextViewButtonStyleProperty"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty NextViewButtonStyleProperty;

		/// <summary>
		/// Identifies the <see cref="PreviousViewButtonStyleProperty"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty PreviousViewButtonStyleProperty;


		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static CalendarViewTitleBar() {

			// AddOwner without metadata shares MonthCalendar's property and default value instead
			// of registering a new one.
			PreviousViewButtonStyleProperty = MonthCalendar.PreviousViewButtonStyleProperty.AddOwner(typeof(CalendarViewTitleBar));
			// This is the only property registered fresh here. Its default of true shows the
			// small-change buttons unless a caller turns them off.
			AreSmallChangeButtonsVisibleProperty = DependencyProperty.Register("AreSmallChangeButtonsVisible", typeof(bool), typeof(CalendarViewTitleBar), new FrameworkPropertyMetadata(true));
			NextViewButtonStyleProperty = MonthCalendar.NextViewButtonStyleProperty.AddOwner(typeof(CalendarViewTitleBar));

			// Makes theme lookup use this type's default style rather than ContentControl's.
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(CalendarViewTitleBar), new FrameworkPropertyMetadata(typeof(CalendarViewTitleBar)));
			// The title bar cannot take keyboard focus itself; its buttons remain separate
			// elements.
			UIElement.FocusableProperty.OverrideMetadata(typeof(CalendarViewTitleBar), new FrameworkPropertyMetadata(false));
		}


		/// <summary>
		/// Gets or sets a flag indicating whether the smallchange buttons should be visible in the <see cref="MonthCalendar"/>.
		/// </summary>
		/// <value>
		/// <c>true</c> if the smallchange buttons should be visible; otherwise, <c>false</c>.
		/// </value>
		public bool AreSmallChangeButtonsVisible {
			get { return (bool)this.GetValue(AreSmallChangeButtonsVisibleProperty); }
			set { this.SetValue(AreSmallChangeButtonsVisibleProperty, value); }
		}

		
		/// <summary>
		/// Gets or sets the style to use for the default "next view" button.
		/// </summary>
		/// <value>The style to use for the default "next view" button.</value>
		/// <seealso cref="NextViewButtonStyleProperty"/>
		public Style NextViewButtonStyle {
			// AddOwner returns the existing identifier, so this is the same property as
			// NextViewButtonStyleProperty.
			get { return (Style)this.GetValue(MonthCalendar.NextViewButtonStyleProperty); }
			set { this.SetValue(MonthCalendar.NextViewButtonStyleProperty, value); }
		}

		
		/// <summary>
		/// Gets or sets the style to use for the default "previous view" button.
		/// </summary>
		/// <value>The style to use for the default "previous view" button.</value>
		/// <seealso cref="PreviousViewButtonStyleProperty"/>
		public Style PreviousViewButtonStyle {
			get { return (Style)this.GetValue(PreviousViewButtonStyleProperty); }
			set { this.SetValue(PreviousViewButtonStyleProperty, value); }
		}
	}

}
