// Stand-in for the older ribbon library, which this repository lacks: only the members its callers use.
using System.Windows.Media;

namespace QuaneniaSoftware.Windows.Controls.Ribbon.Input {

	/// <summary>A command parameter through which a command's handler reports whether the control is checked.</summary>
	public interface ICheckableCommandParameter {
		/// <summary>Gets or sets whether a handler set <see cref="IsChecked"/>.</summary>
		bool Handled { get; set; }
		/// <summary>Gets or sets whether the control is checked.</summary>
		bool IsChecked { get; set; }
		/// <summary>Gets or sets custom data.</summary>
		object Tag { get; set; }
	}

	/// <summary>A plain <see cref="ICheckableCommandParameter"/>.</summary>
	public class CheckableCommandParameter : ICheckableCommandParameter {
		/// <inheritdoc/>
		public bool Handled { get; set; }
		/// <inheritdoc/>
		public bool IsChecked { get; set; }
		/// <inheritdoc/>
		public object Tag { get; set; }
	}

	/// <summary>A checkable command parameter that carries a value.</summary>
	public class ValueCommandParameter<T> : CheckableCommandParameter {
		/// <summary>Gets or sets the value.</summary>
		public T Value { get; set; }
	}

	/// <summary>Carries a brush.</summary>
	public class BrushValueCommandParameter : ValueCommandParameter<Brush> {}
	/// <summary>Carries a number.</summary>
	public class DoubleValueCommandParameter : ValueCommandParameter<double> {}
	/// <summary>Carries a font family.</summary>
	public class FontFamilyValueCommandParameter : ValueCommandParameter<FontFamily> {}
	/// <summary>Carries an object.</summary>
	public class ObjectValueCommandParameter : ValueCommandParameter<object> {}
	/// <summary>Carries a string.</summary>
	public class StringValueCommandParameter : ValueCommandParameter<string> {}
}
