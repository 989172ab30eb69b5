// Stand-in for the shared controls library, which this repository lacks: only the members its callers use; no rendering or layout.
namespace QuaneniaSoftware.Windows.Controls {
	using System.Windows;

	/// <summary>
	/// Stand-in for the <c>NumericBadge</c> control, with the dependency properties its designer metadata names.
	/// </summary>
	public class NumericBadge : Badge {

		/// <summary>Identifies the <see cref="Count"/> dependency property.</summary>
		public static readonly DependencyProperty CountProperty = DependencyProperty.Register("Count", typeof(int), typeof(NumericBadge), new PropertyMetadata(-1));

		/// <summary>The current count to be displayed.</summary>
		public int Count {
			get { return (int)this.GetValue(CountProperty); }
			set { this.SetValue(CountProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsActiveWhenZero"/> dependency property.</summary>
		public static readonly DependencyProperty IsActiveWhenZeroProperty = DependencyProperty.Register("IsActiveWhenZero", typeof(bool), typeof(NumericBadge));

		/// <summary>Indicates if the badge is active when the current count is zero.</summary>
		public bool IsActiveWhenZero {
			get { return (bool)this.GetValue(IsActiveWhenZeroProperty); }
			set { this.SetValue(IsActiveWhenZeroProperty, value); }
		}

		/// <summary>Identifies the <see cref="OverflowCount"/> dependency property.</summary>
		public static readonly DependencyProperty OverflowCountProperty = DependencyProperty.Register("OverflowCount", typeof(int), typeof(NumericBadge), new PropertyMetadata(99));

		/// <summary>The maximum count to be displayed before the count is displayed using the overflow format (e.g. 99+).</summary>
		public int OverflowCount {
			get { return (int)this.GetValue(OverflowCountProperty); }
			set { this.SetValue(OverflowCountProperty, value); }
		}

		/// <summary>Identifies the <see cref="OverflowStringFormat"/> dependency property.</summary>
		public static readonly DependencyProperty OverflowStringFormatProperty = DependencyProperty.Register("OverflowStringFormat", typeof(string), typeof(NumericBadge), new PropertyMetadata("{0}+"));

		/// <summary>The format of the string used to display the count when overflowed.</summary>
		public string OverflowStringFormat {
			get { return (string)this.GetValue(OverflowStringFormatProperty); }
			set { this.SetValue(OverflowStringFormatProperty, value); }
		}
	}
}
