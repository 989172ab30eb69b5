namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	using System;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using QuaneniaSoftware.Internal;
	using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
	
	/// <summary>
	/// Represents a part for displaying the era from an associated <see cref="DateTime"/> value.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]  // Current library requirements and practicality of workaround; Library consistency and centralization of logic
	[DesignTimeVisible(false)]  // WPF Designer Bug workaround
	public class DateTimeEraPart : DateTimePartBase {
		
		//======================================================
		// Constructors
		//======================================================
		
		/// <summary>
		/// Initializes the <see cref="DateTimeEraPart"/> class.
		/// </summary>
		static DateTimeEraPart() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(DateTimeEraPart), new FrameworkPropertyMetadata(typeof(DateTimeEraPart)));
		}

		//======================================================
		// Protected Methods
		//======================================================
		
		#region CoerceFormat
		
		/// <summary>
		/// Coerces the <see cref="Format"/> to the value that will be used internally by the part.
		/// </summary>
		/// <param name="value"><see cref="Format"/> value to coerce.</param>
		/// <returns>
		/// The <see cref="Format"/> value that will be used internally by the part.
		/// </returns>
		protected override string CoerceFormat(string value) {
			if (value == null) return ResourceStrings.oHi(39254);
			// Either of two formats collapses to the same one, and any other value, null included,
			// gets the default.
			if ((ResourceStrings.oHi(17324) == value) || (ResourceStrings.oHi(39246) == value)) return ResourceStrings.oHi(39246);
			return ResourceStrings.oHi(39254);
		}
		#endregion
		#region TryGetEffectiveValue

		/// <summary>
		/// Attempts to get the effective <see cref="DateTime"/> from the specified string.
		/// </summary>
		/// <param name="stringValue">The <see cref="String"/> to parse.</param>
		/// <param name="value">When this method returns, contains the effective <see cref="DateTime"/> that was parsed from <paramref name="stringValue"/>, if the parse succeeded; otherwise, this method returns the current effective value.</param>
		/// <returns><see langword="true"/> if the parse succeeded; otherwise, <see langword="false"/>.</returns>
		protected override bool TryGetEffectiveValue(string stringValue, out DateTime? value) {
			// Typed text never yields a value here, so the era is shown but cannot be changed by
			// typing. This part has no spin support either.
			value = null;
			return false;
		}
		#endregion
	}
}
