namespace QuaneniaSoftware.SampleBrowser {
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Linq;
	using System.Xml.Linq;

	/// <summary>
	/// Holds the product families and their items, read from the ProductData XML shipped with the browser.
	/// </summary>
	public class ProductData {

		private List<ProductFamilyInfo> productFamilies = new List<ProductFamilyInfo>();

		/// <summary>
		/// Initializes a new instance of the <see cref="ProductData"/> class.
		/// </summary>
		public ProductData() {
			// <ProductData><ProductFamily Title Description><Document|Sample Category Title ControlTypeName Blurb /></ProductFamily></ProductData>
			using (Stream stream = typeof(ProductData).Assembly.GetManifestResourceStream("ProductData.xml")) {
				XDocument document = XDocument.Load(stream);
				foreach (XElement familyElement in document.Root.Elements("ProductFamily")) {
					ProductFamilyInfo family = new ProductFamilyInfo((string)familyElement.Attribute("Title"), (string)familyElement.Attribute("Description"));
					foreach (XElement itemElement in familyElement.Elements()) {
						family.Items.Add(new ProductItemInfo(family, (string)itemElement.Attribute("Category"), (string)itemElement.Attribute("Title"),
							(string)itemElement.Attribute("ControlTypeName"), (string)itemElement.Attribute("Blurb"), itemElement.Name.LocalName == "Sample"));
					}
					productFamilies.Add(family);
				}
			}
		}

		/// <summary>
		/// Returns the product item whose control has the specified type name.
		/// </summary>
		/// <param name="controlTypeName">The full name of the control type.</param>
		/// <returns>The product item, or <c>null</c> if none matches.</returns>
		public ProductItemInfo GetProductItemFromControlTypeName(string controlTypeName) {
			return productFamilies.SelectMany(f => f.Items).FirstOrDefault(i => String.Equals(i.ControlTypeName, controlTypeName, StringComparison.Ordinal));
		}

		/// <summary>
		/// Gets the product families.
		/// </summary>
		public IList<ProductFamilyInfo> ProductFamilies {
			get { return productFamilies; }
		}
	}
}
