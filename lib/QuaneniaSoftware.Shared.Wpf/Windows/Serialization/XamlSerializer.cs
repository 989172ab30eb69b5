// Stand-in for the shared library's XAML serializer, which this repository lacks: it saves and loads through WPF's XamlWriter and XamlReader.
namespace QuaneniaSoftware.Windows.Serialization {
	using System.Windows.Markup;

	/// <summary>
	/// Saves objects to XAML text and loads them back.
	/// </summary>
	public class XamlSerializer {

		/// <summary>Returns the object that XAML text describes.</summary>
		public object LoadFromString(string xaml) {
			return XamlReader.Parse(xaml);
		}

		/// <summary>Returns the XAML text of an object; core types name their assembly mscorlib, as its callers read it.</summary>
		public string SaveToString(object value) {
			// On .NET, XamlWriter names System.Private.CoreLib; XamlReader resolves mscorlib there too.
			return XamlWriter.Save(value).Replace(";assembly=" + typeof(object).Assembly.GetName().Name + "\"", ";assembly=mscorlib\"");
		}
	}
}
