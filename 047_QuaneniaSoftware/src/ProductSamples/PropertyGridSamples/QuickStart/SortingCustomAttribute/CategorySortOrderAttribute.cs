namespace QuaneniaSoftware.ProductSamples.PropertyGridSamples.QuickStart.SortingCustomAttribute
{
	/// <summary>
	/// Indicates a category and sort order priority.
	/// </summary>
	/// <remarks>A <see cref="CategorySortOrderAttribute" /> can be applied at the class level since the category name and sort order can vary per class.  However, it cannot be applied at the property level.  Multiple <see cref="CategorySortOrderAttribute" /> instances can be included for a single class.</remarks>
	[System.AttributeUsage(System.AttributeTargets.Class, AllowMultiple = true)]
	public class CategorySortOrderAttribute : System.Attribute {
		private string categoryName;
		private int priority;

		/// <summary>
		/// Initializes a new instance of the <c>CategorySortOrderAttribute</c> class.
		/// </summary>
		/// <param name="categoryName">The name of the category.</param>
		public CategorySortOrderAttribute(string categoryName) {
			this.CategoryName = categoryName;
			// A category given no explicit priority gets 0, so it ranks ahead of any category
			// given a positive priority.
			this.Priority = 0;
		}

		/// <summary>
		/// Initializes a new instance of the <c>CategorySortOrderAttribute</c> class.
		/// </summary>
		/// <param name="categoryName">The name of the category.</param>
		/// <param name="priority">The sort priority given to the category if <see cref="QuaneniaSoftware.Windows.Controls.PropertyGrid.PropertyGrid.SortMode" /> is <c>Custom</c> (smaller values indicate higher priority).</param>
		public CategorySortOrderAttribute(string categoryName, int priority) {
			this.CategoryName = categoryName;
			this.Priority = priority;
		}

		/// <summary>
		/// Gets the name of the category.
		/// </summary>
		/// <value>A string containing the name of the category.</value>
		public string CategoryName {
			get {
				return this.categoryName;
			}
			// The setter is private, so name and priority are fixed once constructed, which keeps
			// Equals and GetHashCode stable for each instance.
			private set {
				this.categoryName = value;
			}
		}

		/// <summary>
		/// Determines if a given instance is equal to the current object instance.
		/// </summary>
		/// <param name="obj">An object to test.</param>
		/// <returns><c>true</c> if the object is an instance of the same type and has the same value as the current instance; otherwise <c>false</c>.</returns>
		public override bool Equals(object obj) {
			// Same reference is equal without comparing fields.
			if (object.ReferenceEquals(obj, this)) return true;
			CategorySortOrderAttribute other = (obj as CategorySortOrderAttribute);
			// Both fields must match: two attributes for the same category with different
			// priorities are unequal. Names compare case-sensitively, and two null names count as
			// equal.
			return ((other != null) && (other.CategoryName == this.CategoryName) && (other.Priority == this.Priority));
		}

		/// <summary>
		/// Determines whether the value of this instance is the default value for the class the <see cref="System.Attribute" /> derives from.
		/// </summary>
		/// <returns><c>true</c> if the value of this instance is the default value for the class the <see cref="System.Attribute" /> derives from; otherwise, <c>false</c>.</returns>
		public override bool IsDefaultAttribute() {
			// No instance ever reports itself as the default, including the one built with
			// priority 0.
			return false;
		}

		/// <summary>
		/// Returns the hash code for this instance.
		/// </summary>
		/// <returns>A 32-bit signed integer hash code.</returns>
		public override int GetHashCode() {
			int result = this.Priority.GetHashCode();
			// A null name adds nothing, so the hash is just the priority's hash; for example,
			// priority 3 with a null name hashes to 3.
			if (this.CategoryName != null) result ^= this.CategoryName.GetHashCode();
			return result;
		}

		/// <summary>
		/// Gets the sort priority given to the category if <see cref="QuaneniaSoftware.Windows.Controls.PropertyGrid.PropertyGrid.SortMode" /> is <c>Custom</c>.
		/// </summary>
		/// <value>An <see cref="System.Int32" /> value containing the priority.</value>
		/// <remarks>Smaller values have a higher priority.</remarks>
		public int Priority {
			get {
				return this.priority;
			}
			private set {
				this.priority = value;
			}
		}
	}
}
