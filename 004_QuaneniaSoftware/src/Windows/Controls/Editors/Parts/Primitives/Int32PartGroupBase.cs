using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Automation.Peers;
using QuaneniaSoftware.Internal;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives {
	/// <summary>
	/// Represents a <see cref="PartGroup&lt;T&gt;"/> that contains range functionality for <see cref="int"/> elements.
	/// </summary>
	public class Int32PartGroupBase<T> : RangeTypeSpecificPartGroupBase<T> {

		// Static fields
		/// <summary>Identifies the <see cref="ExportFormat"/> dependency property.</summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty ExportFormatProperty = DependencyProperty.Register("ExportFormat", typeof(string), typeof(Int32PartGroupBase<T>), new FrameworkPropertyMetadata(null, OnExportFormatPropertyChanged), value => NumberFormatter.IsStandardFormat(value as string));
		/// <summary>Identifies the <see cref="Format"/> dependency property.</summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty FormatProperty = Int32PartBase<T>.FormatProperty.AddOwner(typeof(Int32PartGroupBase<T>));
		/// <summary>Identifies the <see cref="StepValue"/> dependency property.</summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty StepValueProperty = Int32PartBase<T>.StepValueProperty.AddOwner(typeof(Int32PartGroupBase<T>));

		/// <summary>
		/// Gets the export format to use when the format changes.
		/// </summary>
		/// <returns>The export format to use when the format changes.</returns>
		internal string GetEffectiveExportFormat() {
			// An empty ExportFormat counts as unset, the same as null.
			string exportFormat = this.ExportFormat;
			if (!String.IsNullOrEmpty(exportFormat))
				return exportFormat;

			// Without an export format, values are exported with the display format.
			return this.Format;
		}

		/// <summary>
		/// A new export format changes what automation clients read, so the element's peer is told
		/// to refresh.
		/// </summary>
		private static void OnExportFormatPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
			// Call method
			Int32PartGroupBase<T> origin = sender as Int32PartGroupBase<T>;
			if (origin != null) {
				// FromElement returns null until a peer has been created, and then there is
				// nothing to refresh.
				AutomationPeer peer = UIElementAutomationPeer.FromElement(origin);
				if (peer != null)
					peer.InvalidatePeer();
			}
		}

		/// <summary>
		/// Gets or sets the export format string to use when the editor value changes and the <see cref="ValueConverter"/> property is not set.
		/// </summary>
		/// <value>The export format string to use when the editor value changes and the <see cref="ValueConverter"/> property is not set.</value>
		/// <remarks>
		///		<para>
		///		The .NET default behavior when binding is to format using current culture; however, you can optionally specify the <see cref="ExportFormat"/> property to use a specific (or invariant) culture for formatting.
		///		</para>
		/// </remarks>
		public string ExportFormat {
			// It must pass the same standard-format check as Format; null is the default and means
			// "use Format".
			get { return (string)GetValue(ExportFormatProperty); }
			set { SetValue(ExportFormatProperty, value); }
		}

		/// <summary>
		/// Gets or sets the format string.
		/// </summary>
		/// <value>The format string. The default value is "D".</value>
		public string Format {
			// This shares the registration of Int32PartBase<T>.FormatProperty, including the
			// default "D" and its validation. Its change callback acts only on Int32PartBase<T>,
			// so setting it here does not rebuild any text.
			get { return (string)GetValue(FormatProperty); }
			set { SetValue(FormatProperty, value); }
		}

		/// <summary>
		/// Gets or sets the step value.
		/// </summary>
		/// <value>The step value, which must be greater than zero. The default value is 1.</value>
		public int StepValue {
			// This shares the StepValue registration and its validation with Int32PartBase<T>.
			get { return (int)GetValue(StepValueProperty); }
			set { SetValue(StepValueProperty, value); }
		}
	}
}
