/*
 * Hosts the transition comparison demo and defines an attached string property, TransitionTitle,
 * that any element can carry; the static getter and setter read and write it through the
 * dependency property system.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using QuaneniaSoftware.Compatibility;
using QuaneniaSoftware.SampleBrowser;
using QuaneniaSoftware.Windows.Media.Animation;

namespace QuaneniaSoftware.ProductSamples.SharedSamples.Demo.TransitionComparison {
	/// <summary>
	/// Interaction logic for MainControl.xaml.
	/// </summary>
	public partial class MainControl : ProductItemControl {
		/// <summary>
		/// Registered as attached so it can be set on elements other than this control, and an
		/// element where it was never set reports the empty-string default.
		/// </summary>
		public static readonly DependencyProperty TransitionTitleProperty = DependencyProperty.RegisterAttached("TransitionTitle", typeof(string), typeof(MainControl), new FrameworkPropertyMetadata(""));

		public static string GetTransitionTitle(DependencyObject obj) {
			if (obj == null) throw new ArgumentNullException("obj");
			return (string)obj.GetValue(TransitionTitleProperty);
		}

		public static void SetTransitionTitle(DependencyObject obj, string value) {
			if (obj == null) throw new ArgumentNullException("obj");
			obj.SetValue(TransitionTitleProperty, value);
		}


		/// <summary>
		/// Initializes a new instance of the <see cref="MainControl"/> class.
		/// </summary>
		public MainControl() {
			this.InitializeComponent();
		}
	}
}
