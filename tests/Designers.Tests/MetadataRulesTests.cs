/*
 * Tests how the attribute table provider base merges the reflected and custom type metadata that a
 * provider supplies. Custom entries match reflected types with an equal identifier, set flags and
 * descriptions override, features add up, new properties are appended and every property gets a
 * category. Further tests cover null sequences and the docking designer's own table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Microsoft.VisualStudio.DesignTools.Extensibility;
using Microsoft.VisualStudio.DesignTools.Extensibility.Features;
using Microsoft.VisualStudio.DesignTools.Extensibility.Metadata;
using QuaneniaSoftware.VisualStudio.DesignTools.Extensibility;
using Xunit;
using Docking = QuaneniaSoftware.Products.Docking.Design;

namespace Designers.Tests {

	/// <summary>How 010 builds the attribute table from a provider's reflected and custom metadata.</summary>
	public class MetadataRulesTests {
		private static readonly TypeIdentifier Control = new TypeIdentifier("Sample.Control");

		private class FirstFeature : FeatureProvider { }

		private class SecondFeature : FeatureProvider { }

		/// <summary>
		/// Lets each test supply the two metadata sequences directly; when left unset, both are
		/// null.
		/// </summary>
		private class Provider : AttributeTableProviderBase {
			public IEnumerable<TypeMetadata> Reflected, Custom;

			protected override IEnumerable<TypeMetadata> GetReflectedTypeMetadata() => Reflected;

			protected override IEnumerable<TypeMetadata> GetCustomTypeMetadata() => Custom;
		}

		[Fact]
		public void CustomMetadataIsMergedIntoReflectedMetadataAndOverridesIt() {
			// Custom holds a null entry, which must be skipped. It also holds a second
			// TypeIdentifier made from the same name, so types merge by equal identifier rather
			// than by the same instance.
			var table = new Provider {
				Reflected = new[] {
					new TypeMetadata(Control) {
						Description = "reflected", IsToolboxBrowsable = true, FeatureProviderTypes = { typeof(FirstFeature) },
						Properties = { new PropertyMetadata("Kept") { Description = "kept" }, new PropertyMetadata("Changed") { Description = "old", IsBrowsable = true } },
					},
				},
				Custom = new[] {
					null,
					new TypeMetadata(new TypeIdentifier("Sample.Control")) {
						IsToolboxBrowsable = false, FeatureProviderTypes = { typeof(SecondFeature) },
						Properties = { new PropertyMetadata("Changed") { Description = "new", IsBrowsable = false }, new PropertyMetadata("Added") { Category = "Layout" } },
					},
				},
			}.AttributeTable;

			var typeAttributes = table.GetCustomAttributes(Control.Name).ToList();
			// An empty custom description keeps the reflected one; a set flag overrides; features add up.
			Assert.Equal("reflected", typeAttributes.OfType<DescriptionAttribute>().Single().Description);
			// The reflected true is overridden by the custom false.
			Assert.False(typeAttributes.OfType<ToolboxBrowsableAttribute>().Single().Browsable);
			// Features keep the reflected ones first, then the custom ones.
			Assert.Equal(new[] { typeof(FirstFeature), typeof(SecondFeature) }, typeAttributes.OfType<FeatureAttribute>().Select(f => f.FeatureProviderType));

			// Reflected properties keep their order, and a property that only custom metadata has
			// is appended.
			Assert.Equal(new[] { "Kept", "Changed", "Added" }, table.GetAttributedMemberNames(Control.Name));
			Assert.Equal("kept", table.GetCustomAttributes(Control.Name, "Kept").OfType<DescriptionAttribute>().Single().Description);
			var changed = table.GetCustomAttributes(Control.Name, "Changed").ToList();
			Assert.Equal("new", changed.OfType<DescriptionAttribute>().Single().Description);
			Assert.False(changed.OfType<BrowsableAttribute>().Single().Browsable);
			// Changed, which custom metadata made unbrowsable, is also expected to be hidden from
			// designer serialization.
			Assert.Equal(DesignerSerializationVisibility.Hidden, changed.OfType<DesignerSerializationVisibilityAttribute>().Single().Visibility);
			// Every property gets a category, Common unless one is set.
			Assert.Equal(PropertyCategories.Common, changed.OfType<CategoryAttribute>().Single().Category);
			Assert.Equal("Layout", table.GetCustomAttributes(Control.Name, "Added").OfType<CategoryAttribute>().Single().Category);
		}

		[Fact]
		public void CustomCategoryIsMergedIntoReflectedProperty() {
			// The reflected property sets only a description and the custom one only a category,
			// so the merged property must show Layout rather than the default Common.
			var table = new Provider {
				Reflected = new[] { new TypeMetadata(Control) { Properties = { new PropertyMetadata("Width") { Description = "width" } } } },
				Custom = new[] { new TypeMetadata(Control) { Properties = { new PropertyMetadata("Width") { Category = "Layout" } } } },
			}.AttributeTable;

			Assert.Equal("Layout", table.GetCustomAttributes(Control.Name, "Width").OfType<CategoryAttribute>().Single().Category);
		}

		[Fact]
		public void NullSequencesGiveAnEmptyTable() {
			// Both sequences are left null, and the table must come out empty rather than fail.
			Assert.Empty(new Provider().AttributeTable.AttributedTypeNames);
		}

		[Fact]
		public void DockingTableMergesItsFeaturesIntoTheReflectedTypes() {
			var table = new Docking.AttributeTableProvider().AttributeTable;
			var dockSite = Docking.TypeIdentifiers.DockSite.Name;
			Assert.Equal(2, table.GetCustomAttributes(dockSite).OfType<FeatureAttribute>().Count());
			Assert.Contains("Child", table.GetAttributedMemberNames(dockSite));
			// This is an exact count, so adding a type to the docking metadata or removing one
			// changes it.
			Assert.Equal(53, table.AttributedTypeNames.Count());
		}
	}
}
