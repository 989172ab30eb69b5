namespace QuaneniaSoftware.Internal {
	using System.Windows;

	/// <summary>
	/// Data put on or read from the clipboard, or its in-process stand-in when the clipboard may not be used.
	/// </summary>
	internal interface ClipboardDataObject {
		bool ContainsDataFormat(string format);
		object GetData(string format);
		IDataObject GetDataObject();
		void SetData(string format, object data, bool autoConvert);
		bool GetDataPresent(string format) { return this.ContainsDataFormat(format); }
	}
}
