using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Security.Permissions;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives
{
	/// <summary>
	/// Represents a configurable date-time editor.
	/// </summary>
	[DesignTimeVisible(false)]
	public class DateTimeEditor : UserControl, System.Windows.Markup.IComponentConnector
	{
		private static readonly DependencyPropertyKey IsSecondHandVisiblePropertyKey = DependencyProperty.RegisterReadOnly("IsSecondHandVisible", typeof(bool), typeof(DateTimeEditor), new FrameworkPropertyMetadata(false));
		
		/// <summary>
		/// Identifies the <see cref="P:QuaneniaSoftware.Windows.Controls.Editors.Primitives.DateTimeEditor.AnalogClockStyle"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty AnalogClockStyleProperty = DateTimeEditBox.AnalogClockStyleProperty.AddOwner(typeof(DateTimeEditor));
		
		/// <summary>
		/// Identifies the <see cref="DateValue"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty DateValueProperty = DependencyProperty.Register("DateValue", typeof(DateTime?), typeof(DateTimeEditor), new FrameworkPropertyMetadata((object)null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(DateTimeEditor.DateValuePropertyChanged)));
		
		/// <summary>
		/// Identifies the <see cref="P:QuaneniaSoftware.Windows.Controls.Editors.Primitives.DateTimeEditor.EditableParts"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty EditablePartsProperty = DateTimeEditBox.EditablePartsProperty.AddOwner(typeof(DateTimeEditor));
		
		/// <summary>
		/// Identifies the <see cref="IsCloseButtonVisible"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsCloseButtonVisibleProperty = DependencyProperty.Register("IsCloseButtonVisible", typeof(bool), typeof(DateTimeEditor), new FrameworkPropertyMetadata(false));
		
		/// <summary>
		/// Identifies the <see cref="IsSecondHandVisible"/> dependency property.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId="SecondHand")]
		public static readonly DependencyProperty IsSecondHandVisibleProperty = DateTimeEditor.IsSecondHandVisiblePropertyKey.DependencyProperty;
		
		/// <summary>
		/// Identifies the <see cref="P:QuaneniaSoftware.Windows.Controls.Editors.Primitives.DateTimeEditor.Maximum"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MaximumProperty = RangeTypeSpecificEditBoxBase<DateTime?>.MaximumProperty.AddOwner(typeof(DateTimeEditor));
		
		/// <summary>
		/// Identifies the <see cref="P:QuaneniaSoftware.Windows.Controls.Editors.Primitives.DateTimeEditor.Minimum"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MinimumProperty = RangeTypeSpecificEditBoxBase<DateTime?>.MinimumProperty.AddOwner(typeof(DateTimeEditor));
		
		/// <summary>
		/// Identifies the <see cref="P:QuaneniaSoftware.Windows.Controls.Editors.Primitives.DateTimeEditor.MonthCalendarStyle"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MonthCalendarStyleProperty = DateTimeEditBox.MonthCalendarStyleProperty.AddOwner(typeof(DateTimeEditor));
		
		/// <summary>
		/// Identifies the <see cref="P:QuaneniaSoftware.Windows.Controls.Editors.Primitives.DateTimeEditor.TimeFormat"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty TimeFormatProperty = DependencyProperty.Register("TimeFormat", typeof(string), typeof(DateTimeEditor), new FrameworkPropertyMetadata("ShortTime", new PropertyChangedCallback(DateTimeEditor.TimeFormatPropertyChanged), new CoerceValueCallback(DateTimeEditor.CoerceTimeFormat)));
		
		/// <summary>
		/// Identifies the <see cref="P:QuaneniaSoftware.Windows.Controls.Editors.Primitives.DateTimeEditor.Value"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ValueProperty = TypeSpecificEditBoxBase<DateTime?>.ValueProperty.AddOwner(typeof(DateTimeEditor), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(DateTimeEditor.ValuePropertyChanged)));
		
		private bool isChangeMulticastPrevented;
		
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
		internal DateTimeEditor userControl;
		private bool _contentLoaded;
		
		/// <summary>
		/// Gets or sets the style applied to the analog clock.
		/// </summary>
		/// <value>The default value is a <c>null</c> reference.</value>
		public Style AnalogClockStyle
		{
			get { return (Style)this.GetValue(DateTimeEditor.AnalogClockStyleProperty); }
			set { this.SetValue(DateTimeEditor.AnalogClockStyleProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the value represented by the date portion of the control.
		/// </summary>
		/// <value>A nullable <see cref="T:System.DateTime"/> that represents the date.</value>
		public DateTime? DateValue
		{
			get { return (DateTime?)this.GetValue(DateTimeEditor.DateValueProperty); }
			set { this.SetValue(DateTimeEditor.DateValueProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the parts which are editable.
		/// </summary>
		/// <value>A bitwise-combined value that indicates the editable parts.  The default value is <see cref="F:QuaneniaSoftware.Windows.Controls.Editors.Primitives.DateTimeEditableParts.MonthAndDayAndYearAndHourAndMinuteAndSecond"/>.</value>
		public DateTimeEditableParts EditableParts
		{
			get { return (DateTimeEditableParts)this.GetValue(DateTimeEditor.EditablePartsProperty); }
			set { this.SetValue(DateTimeEditor.EditablePartsProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether the close button should be visible.
		/// </summary>
		/// <value>
		/// <c>true</c> if the close button should be visible; otherwise, <c>false</c>.  The default value is <c>false</c>.
		/// </value>
		public bool IsCloseButtonVisible
		{
			get	{ return (bool)this.GetValue(DateTimeEditor.IsCloseButtonVisibleProperty); }
			set	{ this.SetValue(DateTimeEditor.IsCloseButtonVisibleProperty, value); }
		}
		
		/// <summary>
		/// Gets a value indicating whether the editor supports a second hand in addition to the hour and minute hands.
		/// </summary>
		/// <value>
		/// <c>true</c> if the editor supports a second hand; otherwise, <c>false</c>.
		/// </value>
		[SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId="SecondHand")]
		public bool IsSecondHandVisible
		{
			get	{ return (bool)this.GetValue(DateTimeEditor.IsSecondHandVisibleProperty); }
			private set { this.SetValue(DateTimeEditor.IsSecondHandVisiblePropertyKey, value); }
		}
		
		/// <summary>
		/// Gets or sets the maximum value represented by the control.
		/// </summary>
		/// <value>A nullable <see cref="T:System.DateTime"/> that represents the maximum value represented by the control.  The default value is <c>null</c>.</value>
		public DateTime? Maximum
		{
			get	{ return (DateTime?)this.GetValue(DateTimeEditor.MaximumProperty); }
			set	{ this.SetValue(DateTimeEditor.MaximumProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the minimum value represented by the control.
		/// </summary>
		/// <value>A nullable <see cref="T:System.DateTime"/> that represents the minimum value represented by the control.  The default value is <c>null</c>.</value>
		public DateTime? Minimum
		{
			get	{ return (DateTime?)this.GetValue(DateTimeEditor.MinimumProperty); }
			set	{ this.SetValue(DateTimeEditor.MinimumProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the style applied to the month calendar.
		/// </summary>
		/// <value>The default value is a <c>null</c> reference.</value>
		public Style MonthCalendarStyle
		{
			get { return (Style)GetValue(DateTimeEditor.MonthCalendarStyleProperty); }
			set { SetValue(DateTimeEditor.MonthCalendarStyleProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the time format.
		/// </summary>
		/// <value>A <c>DateTimeFormat</c> enumeration value or format string.  The default value is 'ShortTime'.</value>
		/// <remarks>
		/// For information on format strings, see the following links:
		///  - http://msdn.microsoft.com/en-us/library/8kb3ddd4.aspx
		///  - http://msdn.microsoft.com/en-us/library/zdtaw1bw.aspx
		/// </remarks>
		public string TimeFormat
		{
			get { return (string)this.GetValue(DateTimeEditor.TimeFormatProperty); }
			set { this.SetValue(DateTimeEditor.TimeFormatProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the value represented by the control.
		/// </summary>
		/// <value>A nullable <see cref="T:System.DateTime"/> that represents the value of the control.</value>
		[SuppressMessage("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods")]
		public DateTime? Value
		{
			get { return (DateTime?)this.GetValue(DateTimeEditor.ValueProperty); }
			set { this.SetValue(DateTimeEditor.ValueProperty, value); }
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DateTimeEditor"/> class.
		/// </summary>
		public DateTimeEditor()
		{
			this.InitializeComponent();
			this.CoerceValue(DateTimeEditor.TimeFormatProperty);
		}
		
		private static object CoerceTimeFormat(DependencyObject e, object o)
		{
			if (e as DateTimeEditor != null)
				return DateTimeHelper.NormalizeFormat(o as string);
			
			return o;
		}
		
		static DateTimeEditor()
		{
		}
		
		private static void DateValuePropertyChanged(DependencyObject e, DependencyPropertyChangedEventArgs o)
		{
			DateTimeEditor instance = e as DateTimeEditor;
			
			if (instance != null)
			{
				if (instance.isChangeMulticastPrevented)
					return;
				
				instance.isChangeMulticastPrevented = true;
				
				try
				{
					DateTime? dateValue = instance.DateValue;
					if (dateValue.HasValue)
						if (instance.Value.HasValue)
						{
							DateTime dateTime = instance.Value.Value;
							instance.Value = new DateTime?(new DateTime(dateValue.Value.Year, dateValue.Value.Month, dateValue.Value.Day, dateTime.Hour, dateTime.Minute, dateTime.Second, dateTime.Kind));
						}
						else
						{
							DateTime value = dateValue.Value;
							instance.Value = new DateTime?(new DateTime(value.Year, value.Month, value.Day, 0, 0, 0, value.Kind));
						}
					else
						instance.Value = new DateTime?();
				}
				finally
				{
					instance.isChangeMulticastPrevented = false;
				}
			}
		}
		
		/// <summary>
		/// Initializes the component.
		/// </summary>
		[DebuggerNonUserCode]
		[GeneratedCode("PresentationBuildTasks", "8.0.0.0")]
		public void InitializeComponent()
		{
			if (this._contentLoaded)
				return;
			
			this._contentLoaded = true;
			Uri resourceLocator = new Uri("/QuaneniaSoftware.Editors.Legacy.Wpf;component/editors/primitives/datetimeeditor.xaml", UriKind.Relative);
			Application.LoadComponent(this, resourceLocator);
		}
		
		private static void TimeFormatPropertyChanged(DependencyObject e, DependencyPropertyChangedEventArgs o)
		{
			DateTimeEditor instance;
			if ((instance = e as DateTimeEditor) == null)
				return;
			
			string timeFormat = instance.TimeFormat;
			instance.IsSecondHandVisible = (timeFormat != null && (-1 != timeFormat.IndexOf("s", StringComparison.OrdinalIgnoreCase)));
		}

		/// <summary>
		/// Creates a <see cref="T:System.Delegate"/> to an event handler, by using the specified handler name and delegate type.
		/// </summary>
		/// <param name="delegateType">Type of the delegate.</param>
		/// <param name="handler">The handler.</param>
		/// <returns>The <see cref="T:System.Delegate"/>.</returns>
		[DebuggerNonUserCode]
		[GeneratedCode("PresentationBuildTasks", "8.0.0.0")]
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		internal Delegate _CreateDelegate(Type delegateType, string handler)
		{
			return Delegate.CreateDelegate(delegateType, (object)this, handler);
		}
		
		/// <summary>
		/// Attaches events and names to compiled content.
		/// </summary>
		/// <param name="connectionId">The connection ID.</param>
		/// <param name="target">The target object.</param>
		[SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		[GeneratedCode("PresentationBuildTasks", "8.0.0.0")]
		[DebuggerNonUserCode]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[SuppressMessage("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily")]
		void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
		{
			if (connectionId == 1)
			{
				this.userControl = (DateTimeEditor)target;
				return;
			}
			this._contentLoaded = true;
		}
		
		private static void ValuePropertyChanged(DependencyObject e, DependencyPropertyChangedEventArgs o)
		{
			DateTimeEditor instance = e as DateTimeEditor;
			
			if (instance != null)
			{
				if (instance.isChangeMulticastPrevented)
					return;
				
				instance.isChangeMulticastPrevented = true;
				
				try
				{
					instance.DateValue = instance.Value;
				}
				finally
				{
					instance.isChangeMulticastPrevented = false;
				}
			}
		}
	}
}
