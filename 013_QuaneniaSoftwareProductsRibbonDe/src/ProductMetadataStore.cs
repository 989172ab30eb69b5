using Microsoft.Windows.Design.Metadata;
using System.Windows;

namespace QuaneniaSoftware.Products.Ribbon.Design
{
	/// <summary>
	/// Represents the attribute table for the Ribbon assembly.
	/// </summary>
	public sealed class ProductMetadataStore : IProvideAttributeTable
	{
		/// <summary>
		/// Gets an <see cref="AttributeTable"/> to be added to the design-time <see cref="Microsoft.Windows.Design.Metadata.MetadataStore"/>.
		/// </summary>
		/// <returns>Design-time attributes for the Wpf extensibility assembly.</returns>
		public AttributeTable AttributeTable
		{
			get
			{
				// A fresh builder is used on every read, so each access returns a newly built
				// table with both feature and property metadata.
				AttributeTableBuilder builder = new AttributeTableBuilder();
				CommonMetadata.AddFeatureMetadata(builder);
				CommonMetadata.AddPropertyMetadata(builder);
				return builder.CreateTable();
			}
		}
	}
}
