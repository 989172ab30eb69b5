using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;

namespace QuaneniaSoftware.ProductSamples.EditorsSamples.Common {
	/// <summary>
	/// Represents a predefined formatting for .NET <see cref="Double"/>, <see cref="Guid"/>,
	/// <see cref="Int32"/>, <see cref="DateTime"/>, <see cref="TimeSpan"/>, etc. (and their Nullable equivalents).
	/// </summary>
	public class PredefinedFormat {

		private static ListCollectionView		colorCollectionView;
		/// <summary>
		/// Every color entry is "Custom", so these show as a single group and the category sort has
		/// no effect on their order.
		/// </summary>
		private static PredefinedFormat[]		colorFormats = new PredefinedFormat[] {
			new PredefinedFormat("Custom", "RGB", "r, g, b"),
			new PredefinedFormat("Custom", "RGB (Hexadecimal)", "#rxgxbx"),
			new PredefinedFormat("Custom", "RGB with labels", "'R='r, 'G='g, 'B='b"),																	 
			new PredefinedFormat("Custom", "ARGB", "a, r, g, b"),
			new PredefinedFormat("Custom", "ARGB (Hexadecimal)", "#axrxgxbx"),
			new PredefinedFormat("Custom", "Color (Free Text)", "c"),
		};
		private static ListCollectionView		dateTimeCollectionView;
		/// <summary>
		/// Standard entries use single-letter .NET DateTime specifiers, and their output depends on
		/// the current culture. The custom patterns mix literal text in quotes with pattern
		/// letters.
		/// </summary>
		private static PredefinedFormat[]		dateTimeFormats = new PredefinedFormat[] {
			new PredefinedFormat("Standard", "Short date pattern", "d"),
			new PredefinedFormat("Standard", "Long date pattern", "D"),
			new PredefinedFormat("Standard", "Full date/time pattern (short time)", "f"),
			new PredefinedFormat("Standard", "Full date/time pattern (long time)", "F"),
			new PredefinedFormat("Standard", "General date/time pattern (short time)", "g"),
			new PredefinedFormat("Standard", "General date/time pattern (long time)", "G"),
			new PredefinedFormat("Standard", "Month day pattern", "M"),
			new PredefinedFormat("Standard", "Round-trip date/time pattern", "O"),
			new PredefinedFormat("Standard", "RFC1123 pattern", "R"),
			new PredefinedFormat("Standard", "Sortable date/time pattern; conforms to ISO 8601", "s"),
			new PredefinedFormat("Standard", "Short time pattern", "t"),
			new PredefinedFormat("Standard", "Long time pattern", "T"),
			new PredefinedFormat("Standard", "Year month pattern", "Y"),
			new PredefinedFormat("Custom", "Short date/time separated by 'at'", "dd/MM/yy 'at' hh:mm"),
			new PredefinedFormat("Custom", "Date with leading zeros", "MM/dd/yyyy"),
			new PredefinedFormat("Custom", "Date without leading zeros", "M/d/yyyy"),
		};
		private static ListCollectionView		doubleCollectionView;
		/// <summary>
		/// "E16" keeps 16 digits after the decimal point, so 1234.5 gives
		/// "1.2345000000000000E+003". "F4" rounds 3.14159 to "3.1416".
		/// </summary>
		private static PredefinedFormat[]		doubleFormats = new PredefinedFormat[] {
			new PredefinedFormat("Standard", "Currency", "C"),
			new PredefinedFormat("Standard", "Scientific/Exponential (Uppercase)", "E16"),
			new PredefinedFormat("Standard", "Scientific/Exponential (Lowercase)", "e16"),
			new PredefinedFormat("Standard", "Fixed Point", "F"),
			new PredefinedFormat("Standard", "Fixed Point (Four Decimals)", "F4"),
			new PredefinedFormat("Standard", "General", "G"),
			new PredefinedFormat("Standard", "Number", "N"),
			new PredefinedFormat("Standard", "Percent", "P"),
			new PredefinedFormat("Standard", "Roundtrip", "R"),
		};
		private static ListCollectionView		guidCollectionView;
		/// <summary>
		/// Guid specifiers come in upper- and lowercase pairs that differ only in the case of the
		/// hex digits produced.
		/// </summary>
		private static PredefinedFormat[]		guidFormats = new PredefinedFormat[] {
			new PredefinedFormat("Standard", "Digits Only (Uppercase)", "N"),
			new PredefinedFormat("Standard", "Digits Only (Lowercase)", "n"),
			new PredefinedFormat("Standard", "Separated Digits (Uppercase)", "D"),
			new PredefinedFormat("Standard", "Separated Digits (Lowercase)", "d"),
			new PredefinedFormat("Standard", "Separated Digits w/ brackets (Uppercase)", "B"),
			new PredefinedFormat("Standard", "Separated Digits w/ brackets (Lowercase)", "b"),
			new PredefinedFormat("Standard", "Separated Digits w/ parenthesis (Uppercase)", "P"),
			new PredefinedFormat("Standard", "Separated Digits w/ parenthesis (Lowercase)", "p"),
		};
		private static ListCollectionView		int32CollectionView;
		/// <summary>
		/// Precision 0 on C, F, N and P drops the decimals, so under en-US 1234567 with "N0" gives
		/// "1,234,567". Unlike the double list, "D" and "X" appear here because they apply only to
		/// integral types.
		/// </summary>
		private static PredefinedFormat[]		int32Formats = new PredefinedFormat[] {
			new PredefinedFormat("Standard", "Currency", "C0"),
			new PredefinedFormat("Standard", "Decimal", "D0"),
			new PredefinedFormat("Standard", "Scientific/Exponential (Uppercase)", "E"),
			new PredefinedFormat("Standard", "Scientific/Exponential (Lowercase)", "e"),
			new PredefinedFormat("Standard", "Fixed Point", "F0"),
			new PredefinedFormat("Standard", "General", "G"),
			new PredefinedFormat("Standard", "Number", "N0"),
			new PredefinedFormat("Standard", "Percent", "P0"),
			new PredefinedFormat("Standard", "Hexadecimal (Uppercase)", "X"),
			new PredefinedFormat("Standard", "Hexadecimal (Lowercase)", "x"),
		};
		private static ListCollectionView		int64CollectionView;
		/// <summary>
		/// Identical to the Int32 list. Keep the two in step when adding entries.
		/// </summary>
		private static PredefinedFormat[]		int64Formats = new PredefinedFormat[] {
			new PredefinedFormat("Standard", "Currency", "C0"),
			new PredefinedFormat("Standard", "Decimal", "D0"),
			new PredefinedFormat("Standard", "Scientific/Exponential (Uppercase)", "E"),
			new PredefinedFormat("Standard", "Scientific/Exponential (Lowercase)", "e"),
			new PredefinedFormat("Standard", "Fixed Point", "F0"),
			new PredefinedFormat("Standard", "General", "G"),
			new PredefinedFormat("Standard", "Number", "N0"),
			new PredefinedFormat("Standard", "Percent", "P0"),
			new PredefinedFormat("Standard", "Hexadecimal (Uppercase)", "X"),
			new PredefinedFormat("Standard", "Hexadecimal (Lowercase)", "x"),
		};
		private static ListCollectionView		timeSpanCollectionView;
		/// <summary>
		/// Lowercase "g" and "t" print without padding and uppercase "G" and "T" pad fields, so
		/// both cases are listed as separate entries.
		/// </summary>
		private static PredefinedFormat[]		timeSpanFormats = new PredefinedFormat[] {
			new PredefinedFormat("Standard", "General pattern", "g"),
			new PredefinedFormat("Standard", "General pattern (with padding)", "G"),
			new PredefinedFormat("Standard", "Time only pattern", "t"),
			new PredefinedFormat("Standard", "Time only pattern (with padding)", "T"),
			new PredefinedFormat("Custom", "Days and hours only", "+d 'days,' h 'hours'"),
			new PredefinedFormat("Custom", "Hours and minutes only", "+h 'hours,' m 'minutes'"),
		};
		
		private string	category;
		private string	description;
		private string	format;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PredefinedFormat"/> class.
		/// </summary>
		/// <param name="category">The category.</param>
		/// <param name="description">The description.</param>
		/// <param name="format">The format.</param>
		public PredefinedFormat(string category, string description, string format) {
			// Properties have private setters, so an entry cannot change after construction and
			// the sort order of a view stays valid.
			this.Category = category;
			this.Description = description;
			this.Format = format;
		}
		
		/// <summary>
		/// Gets the category.
		/// </summary>
		/// <value>The category.</value>
		public string Category {
			get { return this.category; }
			private set { this.category = value; }
		}
		
		/// <summary>
		/// Gets a <see cref="ListCollectionView"/> that exposes a collection of predefined color <see cref="PredefinedFormat"/> items.
		/// </summary>
		/// <value>The color format collection.</value>
		public static ListCollectionView ColorFormats {
			get {
				// The view is built on first access and then reused, so every binding shares one
				// instance, including its current item, grouping and sorting. A view is a
				// DispatcherObject, so the thread of the first access owns it.
				if (colorCollectionView == null) {
					// The view wraps the static array itself, which has a fixed size, so items
					// cannot be added or removed through it.
					colorCollectionView = new ListCollectionView(colorFormats);
					// Grouping and sorting name the properties by string. Renaming Category or
					// Format breaks them without any compile error.
					colorCollectionView.GroupDescriptions.Add(new PropertyGroupDescription("Category"));
					// Descending order on Category puts the "Standard" group ahead of "Custom".
					// The Format key then decides order inside each group, so the order of entries
					// in the source arrays is never what the list shows.
					colorCollectionView.SortDescriptions.Add(new SortDescription("Category", ListSortDirection.Descending));	// Strictly here to put current one first
					colorCollectionView.SortDescriptions.Add(new SortDescription("Format", ListSortDirection.Ascending));			// Strictly here to put current one first
				}
				return colorCollectionView;
			}
		}
		
		/// <summary>
		/// Gets a <see cref="ListCollectionView"/> that exposes a collection of predefined <see cref="DateTime"/> <see cref="PredefinedFormat"/> items.
		/// </summary>
		/// <value>The date time format collection.</value>
		public static ListCollectionView DateTimeFormats {
			get {
				// Built the same way as ColorFormats. Only the wrapped array differs.
				if (dateTimeCollectionView == null) {
					dateTimeCollectionView = new ListCollectionView(dateTimeFormats);
					dateTimeCollectionView.GroupDescriptions.Add(new PropertyGroupDescription("Category"));
					dateTimeCollectionView.SortDescriptions.Add(new SortDescription("Category", ListSortDirection.Descending));	// Strictly here to put current one first
					dateTimeCollectionView.SortDescriptions.Add(new SortDescription("Format", ListSortDirection.Ascending));			// Strictly here to put current one first
				}
				return dateTimeCollectionView;
			}
		}
				
		/// <summary>
		/// Gets the description.
		/// </summary>
		/// <value>The description.</value>
		public string Description {
			get { return this.description; }
			private set { this.description = value; }
		}
		
		/// <summary>
		/// Gets a <see cref="ListCollectionView"/> that exposes a collection of predefined <see cref="Double"/> <see cref="PredefinedFormat"/> items.
		/// </summary>
		/// <value>The double format collection.</value>
		public static ListCollectionView DoubleFormats {
			get {
				if (doubleCollectionView == null) {
					doubleCollectionView = new ListCollectionView(doubleFormats);
					doubleCollectionView.GroupDescriptions.Add(new PropertyGroupDescription("Category"));
					doubleCollectionView.SortDescriptions.Add(new SortDescription("Category", ListSortDirection.Descending));	// Strictly here to put current one first
					doubleCollectionView.SortDescriptions.Add(new SortDescription("Format", ListSortDirection.Ascending));			// Strictly here to put current one first
				}
				return doubleCollectionView;
			}
		}
		
		/// <summary>
		/// Gets the format.
		/// </summary>
		/// <value>The format.</value>
		public string Format {
			get { return this.format; }
			private set { this.format = value; }
		}
		
		/// <summary>
		/// Gets a <see cref="ListCollectionView"/> that exposes a collection of predefined <see cref="Guid"/> <see cref="PredefinedFormat"/> items.
		/// </summary>
		/// <value>The <see cref="Guid"/> format collection.</value>
		public static ListCollectionView GuidFormats {
			get {
				if (guidCollectionView == null) {
					guidCollectionView = new ListCollectionView(guidFormats);
					guidCollectionView.GroupDescriptions.Add(new PropertyGroupDescription("Category"));
					guidCollectionView.SortDescriptions.Add(new SortDescription("Category", ListSortDirection.Descending));	// Strictly here to put current one first
					guidCollectionView.SortDescriptions.Add(new SortDescription("Format", ListSortDirection.Ascending));			// Strictly here to put current one first
				}
				return guidCollectionView;
			}
		}
		
		/// <summary>
		/// Gets a <see cref="ListCollectionView"/> that exposes a collection of predefined <see cref="Int32"/> <see cref="PredefinedFormat"/> items.
		/// </summary>
		/// <value>The int32 format collection.</value>
		public static ListCollectionView Int32Formats {
			get {
				if (int32CollectionView == null) {
					int32CollectionView = new ListCollectionView(int32Formats);
					int32CollectionView.GroupDescriptions.Add(new PropertyGroupDescription("Category"));
					int32CollectionView.SortDescriptions.Add(new SortDescription("Category", ListSortDirection.Descending));	// Strictly here to put current one first
					int32CollectionView.SortDescriptions.Add(new SortDescription("Format", ListSortDirection.Ascending));			// Strictly here to put current one first
				}
				return int32CollectionView;
			}
		}
		
		/// <summary>
		/// Gets a <see cref="ListCollectionView"/> that exposes a collection of predefined <see cref="Int64"/> <see cref="PredefinedFormat"/> items.
		/// </summary>
		/// <value>The int64 format collection.</value>
		public static ListCollectionView Int64Formats {
			get {
				if (int64CollectionView == null) {
					int64CollectionView = new ListCollectionView(int64Formats);
					int64CollectionView.GroupDescriptions.Add(new PropertyGroupDescription("Category"));
					int64CollectionView.SortDescriptions.Add(new SortDescription("Category", ListSortDirection.Descending));	// Strictly here to put current one first
					int64CollectionView.SortDescriptions.Add(new SortDescription("Format", ListSortDirection.Ascending));			// Strictly here to put current one first
				}
				return int64CollectionView;
			}
		}
		
		/// <summary>
		/// Gets a <see cref="ListCollectionView"/> that exposes a collection of predefined <see cref="TimeSpan"/> <see cref="PredefinedFormat"/> items.
		/// </summary>
		/// <value>The time span format collection.</value>
		public static ListCollectionView TimeSpanFormats {
			get {
				if (timeSpanCollectionView == null) {
					timeSpanCollectionView = new ListCollectionView(timeSpanFormats);
					timeSpanCollectionView.GroupDescriptions.Add(new PropertyGroupDescription("Category"));
					timeSpanCollectionView.SortDescriptions.Add(new SortDescription("Category", ListSortDirection.Descending));	// Strictly here to put current one first
					timeSpanCollectionView.SortDescriptions.Add(new SortDescription("Format", ListSortDirection.Ascending));			// Strictly here to put current one first
				}
				return timeSpanCollectionView;
			}
		}
		
		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>
		/// A string that represents the current object.
		/// </returns>
		public override string ToString() {
			// Lists without an item template display this text. A null format shows as an empty
			// entry, not the type name.
			return this.Format ?? String.Empty;
		}

	}

}
