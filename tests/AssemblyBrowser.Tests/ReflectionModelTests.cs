/*
 * Checks the assembly browser's reflection model against this test assembly. An assembly wraps a
 * single module named after its file, and the module lists its types with the Type sort order and
 * in ordinal name order. A type lists its members grouped by kind. Sample gives that last test one
 * member of each kind, including a static constructor that must not appear.
 */
using System;
using System.Linq;
using QuaneniaSoftware.ProductSamples.PropertyGridSamples.Demo.AssemblyBrowser;
using Xunit;

namespace AssemblyBrowser.Tests {

	/// <summary>A type whose members the browser lists.</summary>
	public class Sample {
		private int count;

		static Sample() {}
		public Sample() {}
		public Sample(int count) { this.count = count; }

		public event EventHandler Changed;

		public int Count {
			get { return count; }
		}

		public int Add(int value, string reason) { count += value; return count; }
		public void Reset() { count = 0; Changed?.Invoke(this, EventArgs.Empty); }
	}

	public class ReflectionModelTests {

		[Fact]
		public void AssemblyListsItsModulesAndEachModuleItsTypesByName() {
			var assembly = new ReflectionAssembly(typeof(Sample).Assembly);
			Assert.Equal("AssemblyBrowser.Tests", assembly.Name);

			var module = Assert.IsType<ReflectionModule>(Assert.Single(assembly.Items.Cast<object>()));
			Assert.Equal("AssemblyBrowser.Tests.dll", module.Name);
			var types = module.Items.Cast<ReflectionType>().ToList();
			Assert.Contains(types, t => t.FullName == typeof(Sample).FullName);
			Assert.Contains(types, t => t.FullName == typeof(ReflectionModelTests).FullName);
			Assert.All(types, t => Assert.Equal(ReflectionSortOrder.Type, t.SortOrder));
			// Comparing the names as listed with the same names sorted ordinally shows that the
			// module orders its types by Name, case-sensitively.
			Assert.Equal(types.Select(t => t.Name).OrderBy(n => n, StringComparer.Ordinal), types.Select(t => t.Name));
		}

		[Fact]
		public void TypeListsInstanceConstructorsMethodsEventsAndFieldsInThatOrder() {
			var type = new ReflectionType(typeof(Sample));

			// Each item is written as its sort order's enum name followed by its display name,
			// which for methods adds the parameter types and the return type.
			var items = type.Items.Cast<ReflectionItem>().Select(i => i.SortOrder + " " + i.Name).ToList();

			// The static constructor and the property and event accessors are left out; the field-like
			// event's backing field is a field of its own.
			Assert.Equal(new[] {
				"InstanceConstructor .ctor()",
				"InstanceConstructor .ctor(Int32)",
				"Method Add(Int32,String) : Int32",
				"Method Reset() : Void",
				"Event Changed",
				"Field Changed : EventHandler",
				"Field count : Int32",
			}, items);
		}
	}
}
