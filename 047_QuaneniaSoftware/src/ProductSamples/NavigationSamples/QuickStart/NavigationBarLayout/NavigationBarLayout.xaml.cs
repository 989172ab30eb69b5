using System.Windows;
using System.Xml.Serialization;

namespace QuaneniaSoftware.ProductSamples.NavigationSamples.QuickStart.NavigationBarLayout
{
	/// <summary>
	/// Represents some custom data to be serialized with the property grid.
	/// </summary>
	public class CustomData
	{
		// Member variables
		private string stringValue;

		/// <summary>
		/// XmlSerializer needs a public parameterless constructor to recreate this type when
		/// deserializing.
		/// </summary>
		public CustomData() { }

		/// <summary>
		/// Gets/sets a String value.
		/// </summary>
		[XmlAttribute]
		public string StringValue
		{
			get { return this.stringValue; }
			set { this.stringValue = value; }
		}
	}
}
