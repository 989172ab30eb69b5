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
	/// Represents a <see cref="System.Windows.Int32Rect"/> part's X-axis.
	/// </summary>
	[DesignTimeVisible(false)]
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class Int32RectXPart : Int32RectPartBase {
	
		#region Static Members

		/// <summary>
		/// Initializes the <see cref="Int32RectXPart"/> class.
		/// </summary>
		static Int32RectXPart() {
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(Int32RectXPart), new FrameworkPropertyMetadata(typeof(Int32RectXPart)));
		}

		#endregion
		
		#region Protected Properties

		/// <summary>
		/// Gets the maximum integer value for the part.
		/// </summary>
		/// <value>The maximum integer value for the part.</value>
		protected override int EffectivePartMaximum {
			// Only the X of the Maximum rect bounds this part; its other components bound the
			// sibling parts.
			get { Int32Rect? maximum = this.Maximum; return (maximum == null) ? Int32.MaxValue : maximum.Value.X; }
		}

		/// <summary>
		/// Gets the minimum integer value for the part.
		/// </summary>
		/// <value>The minimum integer value for the part.</value>
		protected override int EffectivePartMinimum {
			// With no Minimum the full Int32 range applies, so negative positions are allowed; a
			// set Minimum contributes only its X component.
			get { Int32Rect? minimum = this.Minimum; return (minimum == null) ? Int32.MinValue : minimum.Value.X; }
		}

		#endregion
		
		#region Protected Methods

		/// <summary>
		/// Gets the specified part value from the specified <see cref="Int32Rect"/>.
		/// </summary>
		/// <param name="rect">The rect value to get from.</param>
		/// <returns>The specified part value from the rect.</returns>
		protected override int GetPartValue(Int32Rect rect) {
			return rect.X;
		}

		/// <summary>
		/// Sets the specified part value for the specified <see cref="Int32Rect"/>.
		/// </summary>
		/// <param name="rect">The rect value to set the part's value for.</param>
		/// <param name="value">The value to set.</param>
		/// <returns>The <see cref="Int32Rect"/> specified with its part's value set.</returns>
		protected override Int32Rect SetPartValue(Int32Rect rect, int value) {
			// A new rect is returned with Y, Width and Height copied, so editing X never changes
			// the other components.
			return new Int32Rect(value, rect.Y, rect.Width, rect.Height);
		}

		#endregion
		
	}
}
