using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using QuaneniaSoftware.Windows;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using QuaneniaSoftware.Windows.Data;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts{

	/// <summary>
	/// Represents a <see cref="System.Windows.Int32Rect"/> part's width.
	/// </summary>
	[DesignTimeVisible(false)]
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class Int32RectWidthPart : Int32RectPartBase {
	
		#region Static Members

		/// <summary>
		/// Initializes the <see cref="Int32RectWidthPart"/> class.
		/// </summary>
		static Int32RectWidthPart() {
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(Int32RectWidthPart), new FrameworkPropertyMetadata(typeof(Int32RectWidthPart)));
		}

		#endregion
		
		#region Protected Properties

		/// <summary>
		/// Gets the maximum integer value for the part.
		/// </summary>
		/// <value>The maximum integer value for the part.</value>
		protected override int EffectivePartMaximum {
			// Only the Width of the Maximum rect bounds this part; null leaves Int32.MaxValue as
			// the sole limit.
			get { Int32Rect? maximum = this.Maximum; return (maximum == null) ? Int32.MaxValue : maximum.Value.Width; }
		}

		/// <summary>
		/// Gets the minimum integer value for the part.
		/// </summary>
		/// <value>The minimum integer value for the part.</value>
		protected override int EffectivePartMinimum {
			// Without a Minimum the width floor is 0, unlike X and Y, which default to
			// Int32.MinValue. A negative width can only be entered when Minimum sets one.
			get { Int32Rect? minimum = this.Minimum; return (minimum == null) ? 0 : minimum.Value.Width; }
		}

		#endregion
		
		#region Protected Methods

		/// <summary>
		/// Gets the specified part value from the specified <see cref="Int32Rect"/>.
		/// </summary>
		/// <param name="rect">The rect value to get from.</param>
		/// <returns>The specified part value from the rect.</returns>
		protected override int GetPartValue(Int32Rect rect) {
			return rect.Width;
		}

		/// <summary>
		/// Sets the specified part value for the specified <see cref="Int32Rect"/>.
		/// </summary>
		/// <param name="rect">The rect value to set the part's value for.</param>
		/// <param name="value">The value to set.</param>
		/// <returns>The <see cref="Int32Rect"/> specified with its part's value set.</returns>
		protected override Int32Rect SetPartValue(Int32Rect rect, int value) {
			// Int32Rect is a value type, so a new rect is built with X, Y and Height copied
			// unchanged.
			return new Int32Rect(rect.X, rect.Y, value, rect.Height);
		}

		#endregion
		
	}
}
