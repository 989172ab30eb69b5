namespace QuaneniaSoftware.SampleBrowser {
	using QuaneniaSoftware.Compatibility;
	using System;
	using System.Diagnostics;
	using System.Reflection;
	using System.Windows;
	using System.Windows.Controls;

	/// <summary>
	/// Represents a container that opens an external sample window.
	/// </summary>
	public partial class ExternalSampleUIContainer : UserControl {
		
		/// <summary>
		/// Identifies the <see cref="ControlTypeName"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ControlTypeNameProperty = DependencyPropertyEx.Register("ControlTypeName", typeof(string), typeof(ExternalSampleUIContainer),
			new FrameworkPropertyMetadata(null)
		);

		/// <summary>
		/// Initializes a new instance of the <see cref="ExternalSampleUIContainer"/> class.
		/// </summary>
		public ExternalSampleUIContainer()
			: base() {
			// Required to initialize variables
			InitializeComponent();
		}

		/// <summary>
		/// Gets or sets the control type name for the sample control to load.
		/// </summary>
		public string ControlTypeName {
			get { return (string)this.GetValue(ControlTypeNameProperty); }
			set { this.SetValue(ControlTypeNameProperty, value); }
		}

		/// <summary>
		/// Handles the button's clicked event.
		/// </summary>
		/// <param name="sender">The event sender.</param>
		/// <param name="e">The event arguments.</param>
		private void OnButtonClick(object sender, RoutedEventArgs e) {
			// With no type name set, a click does nothing.
			if (this.ControlTypeName != null) {
				try {
					// Create the ChildWindow instance
					Type type = Type.GetType(this.ControlTypeName);
					// The name must be resolvable by Type.GetType. An unresolved name yields null,
					// and the resulting exception from CreateInstance lands in the handler below.
					// A created type that is not a ChildWindow is never shown.
					ChildWindow childWindow = Activator.CreateInstance(type) as ChildWindow;
					if (childWindow != null)
						childWindow.Show();
				}
				catch (Exception ex) {
					// Unwraps the constructor invocation and XAML parse wrappers, so the message
					// shows the underlying cause.
					if ((ex is TargetInvocationException) && (ex.InnerException != null))
						ex = ex.InnerException;
					if (ex.InnerException is System.Windows.Markup.XamlParseException)
						ex = ex.InnerException;
					if ((ex is System.Windows.Markup.XamlParseException) && (ex.InnerException != null))
						ex = ex.InnerException;

					// The inner message is appended only when it differs from the outer one. The
					// stack trace is always included.
					MessageBox.Show(
						"The " + "sample" + " '" + this.ControlTypeName + "' was unable to be loaded.  Please contact Northwind Components for assistance.\r\n\r\n" + ex.Message + ((ex.InnerException != null) && (ex.Message != ex.InnerException.Message) ? "\r\n\r\n" + ex.InnerException.Message : String.Empty) + "\r\n\r\n" + ex.StackTrace,
						"Sample Not Loaded",
						MessageBoxButton.OK
					);
				}
			}
		}	
		
	}
}
