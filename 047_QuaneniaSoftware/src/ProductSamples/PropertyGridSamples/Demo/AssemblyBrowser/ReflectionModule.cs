/*
 * Wraps a module and its types as reflection items whose child lists are built on the first read
 * of Items and then cached. ReflectionModule lists the module's types as ReflectionType items, and
 * ReflectionType lists the members declared on its own type. Both order their children through the
 * shared Sort, by SortOrder and then by ordinal name. Browsable(false) keeps the wrapped object
 * and the child lists out of a property grid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace QuaneniaSoftware.ProductSamples.PropertyGridSamples.Demo.AssemblyBrowser
{
	/// <summary>
	/// Represents a reflected module, whose items are its types.
	/// </summary>
	public class ReflectionModule : ReflectionItem
	{
		// Member variables
		private Module module;
		/// <summary>
		/// Null until Items is first read; after that the same list is returned.
		/// </summary>
		private List<object> items;

		public ReflectionModule(Module module)
		{
			if (null == module)
				throw new ArgumentNullException("module");
			this.Module = module;
		}

		[Browsable(false)]
		protected Module Module
		{
			get { return this.module; }
			private set { this.module = value; }
		}

		[Browsable(false)]
		public IEnumerable Items
		{
			get
			{
				if (null == this.items)
				{
					Type[] types;
					try
					{
						// If any type fails to load, GetTypes throws, and the exception's Types
						// array holds null for each type that failed.
						types = this.Module.GetTypes();
					}
					catch (ReflectionTypeLoadException ex)
					{
						// Types that cannot be loaded are left out.
						types = ex.Types.Where(t => null != t).ToArray();
					}
					this.items = ReflectionModule.Sort(types.Select(t => new ReflectionType(t)));
				}
				return this.items;
			}
		}

		[Category("(Identity)")]
		[Description("The name of the module.")]
		public override string Name
		{
			get { return this.Module.Name; }
		}

		[Description("The scope name of the module.")]
		public string ScopeName
		{
			get { return this.Module.ScopeName; }
		}

		public override ReflectionSortOrder SortOrder
		{
			get { return ReflectionSortOrder.Module; }
		}

		/// <summary>
		/// Lists items by <see cref="ReflectionItem.SortOrder"/>, then by name.
		/// </summary>
		internal static List<object> Sort(IEnumerable<ReflectionItem> items)
		{
			// Kinds rank by their enum value, so a method named "b" is listed before a field named
			// "a"; ordinal comparison puts "Z" before "a" within one kind.
			return items.OrderBy(i => i.SortOrder).ThenBy(i => i.Name, StringComparer.Ordinal).Cast<object>().ToList();
		}
	}

	/// <summary>
	/// Represents a reflected type, whose items are its constructors, methods, events and fields.
	/// </summary>
	public class ReflectionType : ReflectionItem
	{
		// Member variables
		private Type type;
		private List<object> items;

		/// <summary>
		/// DeclaredOnly leaves out inherited members, so each type lists only what it declares
		/// itself.
		/// </summary>
		private const BindingFlags MemberBindingFlags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;

		public ReflectionType(Type type)
		{
			if (null == type)
				throw new ArgumentNullException("type");
			this.Type = type;
		}

		[Browsable(false)]
		protected Type Type
		{
			get { return this.type; }
			private set { this.type = value; }
		}

		[Browsable(false)]
		public IEnumerable Items
		{
			get
			{
				if (null == this.items)
				{
					var members = new List<ReflectionItem>();
					// Static constructors are left out, matching the InstanceConstructor kind.
					members.AddRange(this.Type.GetConstructors(MemberBindingFlags).Where(c => !c.IsStatic).Select(c => (ReflectionItem)new ReflectionInstanceConstructor(c)));
					// Special-name methods such as property accessors and event add/remove methods
					// are dropped.
					members.AddRange(this.Type.GetMethods(MemberBindingFlags).Where(m => !m.IsSpecialName).Select(m => (ReflectionItem)new ReflectionMethod(m)));
					members.AddRange(this.Type.GetEvents(MemberBindingFlags).Select(e => (ReflectionItem)new ReflectionEvent(e)));
					members.AddRange(this.Type.GetFields(MemberBindingFlags).Select(f => (ReflectionItem)new ReflectionField(f)));
					this.items = ReflectionModule.Sort(members);
				}
				return this.items;
			}
		}

		[Category("(Identity)")]
		[Description("The full name of the type.")]
		public string FullName
		{
			get { return this.Type.FullName; }
		}

		[Category("Flags")]
		[Description("Indicates whether the type is public.")]
		public bool IsPublic
		{
			// IsPublic is false for any nested type, so a public nested type counts through
			// IsNestedPublic.
			get { return this.Type.IsPublic || this.Type.IsNestedPublic; }
		}

		[Description("The name of the type.")]
		public override string Name
		{
			get { return this.Type.Name; }
		}

		public override ReflectionSortOrder SortOrder
		{
			get { return ReflectionSortOrder.Type; }
		}
	}
}
