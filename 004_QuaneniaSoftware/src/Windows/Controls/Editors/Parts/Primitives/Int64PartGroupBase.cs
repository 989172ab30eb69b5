using System.Windows;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel.Design;
using System.Windows.Controls;
using System.Windows.Automation.Peers;
using QuaneniaSoftware.Windows;
using QuaneniaSoftware.Windows.Controls;
using DW = System.Windows;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives{
	/// <summary>
	/// Provides a base <see cref="TypeSpecificPartGroupBase{T}"/> implementation that manages an Int64 value.
	/// </summary>
	public class Int64PartGroupBase<T> : RangeTypeSpecificPartGroupBase<T> {

		/// <summary>
		/// Identifies the <see cref="ExportFormat"/> dependency property.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty ExportFormatProperty = DependencyProperty.Register("ExportFormat", typeof(string), typeof(Int64PartGroupBase<T>), new FrameworkPropertyMetadata(null,
			new PropertyChangedCallback(Int64PartGroupBase<T>.OnFormatChanged)), new ValidateValueCallback(value => QuaneniaSoftware.Internal.NumericFormatter.IsFormatSpecifier(value as string)));

		/// <summary>
		/// Identifies the <see cref="Format"/> dependency property.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty FormatProperty = Int64PartBase<T>.FormatProperty.AddOwner(typeof(Int64PartGroupBase<T>));

		/// <summary>
		/// Identifies the <see cref="StepValue"/> dependency property.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty StepValueProperty = Int64PartBase<T>.StepValueProperty.AddOwner(typeof(Int64PartGroupBase<T>));

		/// <summary>
		/// Gets the export format to use.
		/// </summary>
		/// <returns>A format string used for exporting purposes.</returns>
		internal string GetEffectiveExportFormat() {
			// A null or empty ExportFormat falls back to Format, which may itself be null.
			string result = this.ExportFormat;
			if (string.IsNullOrEmpty(result))
				return this.Format;
			return result;
		}

		/// <summary>
		/// Called when the export format property changes.
		/// </summary>
		private static void OnFormatChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			Int64PartGroupBase<T> part = d as Int64PartGroupBase<T>;
			if (part != null) {
				// FromElement returns only a peer that already exists, so no peer is created here.
				// An existing peer is invalidated so automation clients read the new formatted
				// value.
				AutomationPeer peer = UIElementAutomationPeer.FromElement(part);
				if (peer != null)
					peer.InvalidatePeer();
			}
		}

		/// <summary>
		/// Gets or sets the format string used to export the part's value.
		/// </summary>
		public string ExportFormat {
			get { return (string)this.GetValue(Int64PartGroupBase<T>.ExportFormatProperty); }
			set { this.SetValue(Int64PartGroupBase<T>.ExportFormatProperty, value); }
		}

		/// <summary>
		/// Gets or sets the part's string display format.
		/// </summary>
		public string Format {
			get { return (string)this.GetValue(Int64PartGroupBase<T>.FormatProperty); }
			set { this.SetValue(Int64PartGroupBase<T>.FormatProperty, value); }
		}

		/// <summary>
		/// Gets or sets the step value.
		/// </summary>
		public int StepValue {
			// The shared property holds a boxed long, so it must be unboxed as long before
			// narrowing. Unboxing it directly to int throws InvalidCastException.
			get { return (int)(long)this.GetValue(Int64PartGroupBase<T>.StepValueProperty); }
			// Widened before SetValue because the property is registered as long, and a boxed int
			// would be rejected as the wrong type.
			set { this.SetValue(Int64PartGroupBase<T>.StepValueProperty, (long)value); }
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Int64PartGroupBase{T}"/> class.
		/// </summary>
		public Int64PartGroupBase() : base() { }
	}
}
