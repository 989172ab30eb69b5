using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace QuaneniaSoftware.ProductSamples.PropertyGridSamples.Demo.AssemblyBrowser {
	/// <summary>
	/// Provides an <see cref="Assembly"/> wrapper for inclusion in a reflection tree.
	/// </summary>
	public class ReflectionAssembly : ReflectionItem {
		private Assembly assembly;
		private List<object> items;

		/// <summary>
		/// Initializes a new instance of the <see cref="ReflectionAssembly"/> class.
		/// </summary>
		/// <param name="assembly">The <see cref="Assembly"/> instance to wrap.</param>
		public ReflectionAssembly(Assembly assembly) {
			// Rejecting null here lets every property below dereference Assembly without its own
			// check.
			if (null == assembly) throw new ArgumentNullException("assembly");
			this.Assembly = assembly;
		}

		/// <summary>
		/// Gets the wrapped <see cref="Assembly"/> instance.
		/// </summary>
		[Browsable(false)]
		protected Assembly Assembly {
			get { return assembly; }
			private set { assembly = value; }
		}

		/// <summary>
		/// Gets the full name of the assembly.
		/// </summary>
		[Category("(Identity)"), Description("The full name of the assembly.")]
		public string FullName {
			get { return Assembly.FullName; }
		}

		/// <summary>
		/// Gets whether the assembly was loaded from the global assembly cache.
		/// </summary>
		[Description("Indicates whether the assembly was loaded from the global assembly cache."), Category("Flags")]
		public bool GlobalAssemblyCache {
			get { return Assembly.GlobalAssemblyCache; }
		}

		/// <summary>
		/// Gets the version of the common language runtime (CLR) saved in the file containing the manifest.
		/// </summary>
		[Category("Runtime"), Description("The version of the common language runtime (CLR) saved in the file containing the manifest.")]
		public string ImageRuntimeVersion {
			get { return Assembly.ImageRuntimeVersion; }
		}

		/// <summary>
		/// Gets a <see cref="IEnumerable"/> instance that can be used to enumerate all of the child items.
		/// </summary>
		[Browsable(false)]
		public IEnumerable Items {
			get {
				// The list is built on first read and then cached, so each module is wrapped only
				// once and later reads return the same list. An assembly with no modules yields an
				// empty list, which is not rebuilt.
				if (null == items) {
					items = new List<object>();
					foreach (Module m in Assembly.GetModules())
						items.Add(new ReflectionModule(m));
				}
				return items;
			}
		}

		/// <summary>
		/// Gets the name of the assembly.
		/// </summary>
		/// <value>The name of the assembly.</value>
		[Description("The name of the assembly.")]
		public override string Name {
			get {
				string result = Assembly.FullName;
				int pos = result.IndexOf(',');
				if (-1 != pos)
					result = result.Substring(0, pos);
				return result;
			}
		}

		/// <summary>
		/// Gets whether this assembly was loaded into the reflection-only context.
		/// </summary>
		[Category("Flags"), Description("Indicates whether this assembly was loaded into the reflection-only context.")]
		public bool ReflectionOnly {
			get { return Assembly.ReflectionOnly; }
		}

		/// <summary>
		/// Gets the sort order.
		/// </summary>
		/// <value>The sort order.</value>
		public override ReflectionSortOrder SortOrder {
			get { return ReflectionSortOrder.Assembly; }
		}
	}
}
