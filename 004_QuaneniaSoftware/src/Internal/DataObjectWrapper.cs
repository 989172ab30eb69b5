/*
 * Wraps a WPF IDataObject and passes get, presence-check and set calls straight to it. It also
 * offers a static Current slot that can be read through two accessors.
 */
using System;
using System.Windows;

namespace QuaneniaSoftware.Internal {
	/// <summary>
	/// Provides a legacy basic wrapper class for an <see cref="IDataObject"/>.
	/// </summary>
	internal class DataObjectWrapper : ClipboardDataObject {

		/// <summary>
		/// This is set in both constructors, and the second one rejects null, so it is never null
		/// once an instance exists.
		/// </summary>
		private IDataObject dataObject;

		/// <summary>
		/// This static field is shared by every instance, and nothing in this class assigns it.
		/// </summary>
		internal static DataObjectWrapper Current;

		internal DataObjectWrapper() {
			dataObject = new DataObject();
		}

		internal DataObjectWrapper(IDataObject dataObject) {
			if (dataObject == null)
				throw new ArgumentNullException(ResourceStrings.oHi(29502));

			this.dataObject = dataObject;
		}

		public object GetData(string format) {
			return dataObject.GetData(format);
		}

		public bool HasData(string format) {
			return dataObject.GetDataPresent(format);
		}

		/// <summary>
		/// This is an alias for HasData and gives the same GetDataPresent result.
		/// </summary>
		public bool ContainsDataFormat(string format) {
			return this.HasData(format);
		}

		public void SetData(string format, object data, bool autoConvert) {
			dataObject.SetData(format, data, autoConvert);
		}

		public IDataObject GetDataObject() {
			return dataObject;
		}

		internal static bool IsCurrentNull() {
			return Current == null;
		}

		internal static DataObjectWrapper GetCurrent() {
			return Current;
		}
	}
}
