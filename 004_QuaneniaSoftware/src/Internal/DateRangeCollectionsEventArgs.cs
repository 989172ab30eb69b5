/*
 * Carries two date range collections along with a non-cancelable event. Both are set once in the
 * constructor and exposed only through getters.
 */
using QuaneniaSoftware.Internal;
using System;
using QuaneniaSoftware.Windows.Controls.Editors;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar;

namespace QuaneniaSoftware.Internal {
	internal class DateRangeCollectionsEventArgs : EventArgs {

		// Fields
		private IDateRangeCollection firstCollection;
		private IDateRangeCollection secondCollection;

		
		// Methods
		
		public DateRangeCollectionsEventArgs(IDateRangeCollection firstCollection, IDateRangeCollection secondCollection) {
			// Each writable collection is wrapped in ReadOnlyDateRangeCollection before it is
			// stored. A null collection stays null, and an already read-only collection is stored
			// unwrapped, so it is never wrapped twice.
			if ((firstCollection != null) && (!firstCollection.IsReadOnly)) firstCollection = new ReadOnlyDateRangeCollection(firstCollection);
			if ((secondCollection != null) && (!secondCollection.IsReadOnly)) secondCollection = new ReadOnlyDateRangeCollection(secondCollection);
			this.firstCollection = firstCollection;
			this.secondCollection = secondCollection;
		}

		
		public IDateRangeCollection GetFirstCollection() {
			return this.firstCollection;
		}

		
		public IDateRangeCollection GetSecondCollection() {
			return this.secondCollection;
		}
	}
}
