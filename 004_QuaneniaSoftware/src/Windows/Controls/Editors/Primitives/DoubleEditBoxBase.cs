using System;
using System.Diagnostics.CodeAnalysis;
using System.Security.Permissions;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives
{
	/// <summary>
	/// Represents the base for an edit box with a floating point (double) value.
	/// </summary>
	/// <typeparam name="T">The type represented by the edit box.</typeparam>
	public abstract partial class DoubleEditBoxBase<T> : RangeTypeSpecificEditBoxBase<T>
	{
		/// <summary>
		/// Identifies the <see cref="AllowInfinity"/> dependency property.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty AllowInfinityProperty = DoublePartGroupBase<T>.AllowInfinityProperty.AddOwner(typeof(DoubleEditBoxBase<T>));
		
		/// <summary>
		/// Identifies the <see cref="AllowNaN"/> dependency property.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty AllowNaNProperty = DoublePartGroupBase<T>.AllowNaNProperty.AddOwner(typeof(DoubleEditBoxBase<T>));
		
		/// <summary>
		/// Identifies the <see cref="ExportFormat"/> dependency property.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty ExportFormatProperty = DoublePartGroupBase<T>.ExportFormatProperty.AddOwner(typeof(DoubleEditBoxBase<T>), new FrameworkPropertyMetadata(null, new PropertyChangedCallback(ExportFormatPropertyChanged)));
		
		/// <summary>
		/// Identifies the <see cref="Format"/> dependency property.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty FormatProperty = DoublePartBase<T>.FormatProperty.AddOwner(typeof(DoubleEditBoxBase<T>));
		
		/// <summary>
		/// Identifies the <see cref="StepValue"/> dependency property.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty StepValueProperty = DoublePartBase<T>.StepValueProperty.AddOwner(typeof(DoubleEditBoxBase<T>));
		
		/// <summary>
		/// Gets or sets a value indicating whether infinity is allowed.
		/// </summary>
		/// <value>
		/// <c>true</c> if infinity is allowed; otherwise, <c>false</c>.  The default value is <c>false</c>.
		/// </value>
		public bool AllowInfinity
		{
			get	{ return (bool)this.GetValue(DoubleEditBoxBase<T>.AllowInfinityProperty); }
			set	{ this.SetValue(DoubleEditBoxBase<T>.AllowInfinityProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether NaN is allowed.
		/// </summary>
		/// <value>
		/// <c>true</c> if NaN is allowed; otherwise, <c>false</c>.  The default value is <c>false</c>.
		/// </value>
		public bool AllowNaN
		{
			get	{ return (bool)this.GetValue(DoubleEditBoxBase<T>.AllowNaNProperty); }
			set	{ this.SetValue(DoubleEditBoxBase<T>.AllowNaNProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the format used when exporting the text.
		/// </summary>
		/// <value>A format string or <c>null</c> reference to use the same value as the <see cref="Format"/> property.  The default value is <c>null</c>.</value>
		public string ExportFormat
		{
			get	{ return (string)this.GetValue(DoubleEditBoxBase<T>.ExportFormatProperty); }
			set	{ this.SetValue(DoubleEditBoxBase<T>.ExportFormatProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the format used when editing the text.
		/// </summary>
		/// <value>A format string or <c>null</c> reference.  The default value is '{0:G}'.</value>
		public string Format
		{
			get	{ return (string)this.GetValue(DoubleEditBoxBase<T>.FormatProperty); }
			set	{ this.SetValue(DoubleEditBoxBase<T>.FormatProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the step value used for up/down operations.
		/// </summary>
		/// <value>A <see cref="T:System.Double"/> value that represents the step value.  The default value is <c>1.0</c>.</value>
		public double StepValue
		{
			get { return (double)this.GetValue(DoubleEditBoxBase<T>.StepValueProperty); }
			set { this.SetValue(DoubleEditBoxBase<T>.StepValueProperty, value); }
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DoubleEditBoxBase&lt;T&gt;"/> class.
		/// </summary>
		protected DoubleEditBoxBase()
		{
		}
		
		static DoubleEditBoxBase()
		{
		}
		
		/// <summary>
		/// A change to ExportFormat invalidates the automation peer, so UI Automation clients
		/// re-read any value that depends on the export text. No other state changes here.
		/// </summary>
		private static void ExportFormatPropertyChanged(DependencyObject e, DependencyPropertyChangedEventArgs o)
		{
			// The callback is registered only for this owner, so another type of sender yields
			// null and is ignored.
			DoubleEditBoxBase<T> instance = (object)e as DoubleEditBoxBase<T>;
			
			if (instance != null)
			{
				// FromElement returns null when no peer has been created yet, and then there is
				// nothing to refresh.
				AutomationPeer peer = UIElementAutomationPeer.FromElement(instance);
				
				if (peer != null)
					peer.InvalidatePeer();
			}
		}
		
		/// <summary>
		/// Returns ExportFormat when it is non-empty, otherwise Format. An empty string is treated
		/// like null. For example, ExportFormat null or "" with Format "{0:G}" gives "{0:G}", while
		/// ExportFormat "{0:F2}" gives "{0:F2}". The result is null when both are unset.
		/// </summary>
		internal string GetEffectiveExportFormat()
		{
			string text = this.ExportFormat;
			if (!String.IsNullOrEmpty(text))
				return text;
			
			return this.Format;
		}
	}
}
