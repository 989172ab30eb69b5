/*
 * Holds a name and a description; both strings default to null.
 */
namespace QuaneniaSoftware.ProductSamples.RibbonSamples.Common {
	public class SimpleDataItem {
		public string Description { get; set; }
		public string Name { get; set; }
	}
}
