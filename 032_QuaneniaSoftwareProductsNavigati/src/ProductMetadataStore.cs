/*
 * Supplies the designer with its attribute table, built from the shared feature and property
 * metadata registered by CommonMetadata.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Automation;
using System.Windows.Media.Animation;
using System.Xml.Serialization;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Interaction;
using Microsoft.Windows.Controls;
using Microsoft.Windows.Design.PropertyEditing;
using Microsoft.Windows.Design.Services;
using QuaneniaSoftware.Windows.Controls.Navigation;
using QuaneniaSoftware.Windows.Controls;
namespace QuaneniaSoftware.Products.Navigation.Design {
	#region ProductMetadataStore

	/// <summary>
	/// Represents the store of attribute table information for this product.
	/// </summary>
	public sealed class ProductMetadataStore: IProvideAttributeTable {
		#region IProvideAttributeTable Members

		/// <summary>
		/// Gets the <see cref="AttributeTable" />.
		/// </summary>
		public AttributeTable AttributeTable {
			get {
				// A new builder and table are made on every read of this property, so nothing is
				// cached between calls.
				AttributeTableBuilder builder = new AttributeTableBuilder();
				CommonMetadata.AddFeatureMetadata(builder);
				CommonMetadata.AddPropertyMetadata(builder);
				return builder.CreateTable();
			}
		}

		#endregion
	}

	#endregion

}
