namespace QuaneniaSoftware.Products.Ribbon.Design
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using System.Windows.Media;
	using QuaneniaSoftware.Windows.Controls.Ribbon.Controls;

	/// <summary>Represents a data container used to hold information about a Group variant.</summary>
	public class GroupVariantData
	{
		/// <summary>Gets or sets the associated Group.</summary>
		/// <returns>The associated Group.</returns>
		public Group Group { get; set; }

		/// <summary>Gets or sets the ImageSource to display in the variant picker.</summary>
		/// <returns>The ImageSource to display in the variant picker.</returns>
		public ImageSource ImageSource { get; set; }

		/// <summary>Gets or sets whether the Group is in a state that supports variants.</summary>
		/// <returns>true if the state supports variants; otherwise, false.</returns>
		public bool SupportsVariants { get; set; }

		/// <summary>Gets or sets the associated GroupVariant.</summary>
		/// <returns>The associated GroupVariant.</returns>
		public GroupVariant Variant { get; set; }

		/// <summary>Represents a custom priority-based comparer used to find the next variant to show within the Ribbon.</summary>
		internal class PriorityComparer : IComparer<GroupVariantData>
		{
			/// <summary>Compares two items and returns a value indicating whether one is less than, equal to, or greater than the other.</summary>
			/// <returns>Less than zero if x is less than y; zero if x equals y; greater than zero if x is greater than y.</returns>
			/// <param name="x">First item to compare.</param>
			/// <param name="y">Second item to compare.</param>
			[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0"), SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
			public Int32 Compare(GroupVariantData x, GroupVariantData y) {
				// Sorts in ascending order of Variant.Priority, so priorities 3, 1, 2 sort to 1,
				// 2, 3. Both items and their Variant must be non-null, since the arguments are not
				// checked. Equal priorities return zero, which leaves their relative order to the
				// sorting algorithm.
				return x.Variant.Priority.CompareTo(y.Variant.Priority);
			}
		}
	}
}
