/*
 * Carries two date range collections along with a cancelable event. The constructor sets both, and
 * afterwards they can only be read through the two getters. The first collection is handed out
 * wrapped when writable, and the second is stored exactly as passed.
 */
using QuaneniaSoftware.Internal;
using System.ComponentModel;

using QuaneniaSoftware.Windows.Controls.Editors;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar;

namespace QuaneniaSoftware.Internal {
	internal class DateRangeCollectionCancelEventArgs : CancelEventArgs {

		// Fields
		private IDateRangeCollection firstCollection;
		private IDateRangeCollection secondCollection;

		
		// Methods
		
		public DateRangeCollectionCancelEventArgs(IDateRangeCollection firstCollection, IDateRangeCollection secondCollection) {
			// A writable first collection is replaced by a ReadOnlyDateRangeCollection wrapper, so
			// handlers get the wrapper rather than the caller's instance. A null or already
			// read-only collection is kept as it is.
			if (firstCollection != null) if (!firstCollection.IsReadOnly) firstCollection = new ReadOnlyDateRangeCollection(firstCollection);
			this.SetFirstCollection(firstCollection);
			this.SetSecondCollection(secondCollection);
		}

		
		public IDateRangeCollection GetFirstCollection() {
			return this.firstCollection;
		}

		
		private void SetFirstCollection(IDateRangeCollection value) {
			this.firstCollection = value;
		}

		
		public IDateRangeCollection GetSecondCollection() {
			return this.secondCollection;
		}

		
		private void SetSecondCollection(IDateRangeCollection value) {
			this.secondCollection = value;
		}
	}
}
