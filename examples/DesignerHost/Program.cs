/*
 * Drop gives each type its own EditingContext with a fresh Grid as the ModelService root, so no
 * type's items appear in another's output. Each initializer, menu and placement adapter runs
 * inside Try, which prints an exception and carries on with the next. OpenMenus clicks through
 * menus and recurses into created items, while Describe and ShortName render model trees and menus
 * as one-line printed text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.VisualStudio.DesignTools.Extensibility;
using Microsoft.VisualStudio.DesignTools.Extensibility.Features;
using Microsoft.VisualStudio.DesignTools.Extensibility.Interaction;
using Microsoft.VisualStudio.DesignTools.Extensibility.Metadata;
using Microsoft.VisualStudio.DesignTools.Extensibility.Model;
using Microsoft.VisualStudio.DesignTools.Extensibility.Services;

// Does the designer's part: loads each design assembly, reads its attribute table, drops every type that has designer
// features on an empty design surface, runs its default initializers, opens its context menus and clicks one action
// (the last enabled one), then does the same for the items that action created, printing what it sees.
foreach (var path in Directory.GetFiles(AppContext.BaseDirectory, "*.DesignTools.dll").OrderBy(p => p, StringComparer.Ordinal)) {
	var assembly = Assembly.LoadFrom(path);
	foreach (var providerType in assembly.GetTypes().Where(t => typeof(IProvideAttributeTable).IsAssignableFrom(t) && !t.IsAbstract)) {
		var table = ((IProvideAttributeTable)Activator.CreateInstance(providerType)).AttributeTable;
		var typeNames = table.AttributedTypeNames.OrderBy(n => n, StringComparer.Ordinal).ToList();
		// Maps a type to the provider types of its FeatureAttributes in this table; it is passed
		// down so items created later resolve their features from the same table.
		Func<TypeIdentifier, List<Type>> featuresOf = type => table.GetCustomAttributes(type.Name).OfType<FeatureAttribute>().Select(f => f.FeatureProviderType).ToList();
		// A type with both a browsable and a non-browsable ToolboxBrowsable attribute counts as
		// both shown and hidden.
		Console.WriteLine($"{assembly.GetName().Name}: {providerType.FullName}: {typeNames.Count} types, "
			+ $"{typeNames.Sum(n => table.GetAttributedMemberNames(n).Count())} properties described, "
			+ $"{typeNames.Count(n => table.GetCustomAttributes(n).OfType<ToolboxBrowsableAttribute>().Any(a => a.Browsable))} shown in the toolbox, "
			+ $"{typeNames.Count(n => table.GetCustomAttributes(n).OfType<ToolboxBrowsableAttribute>().Any(a => !a.Browsable))} hidden from it");
		foreach (var typeName in typeNames.Where(n => featuresOf(new TypeIdentifier(n)).Count > 0))
			Drop(new TypeIdentifier(typeName), featuresOf);
	}
}

static void Drop(TypeIdentifier type, Func<TypeIdentifier, List<Type>> featuresOf) {
	var features = featuresOf(type);
	Console.WriteLine($"  {type.Name} [{string.Join(", ", features.Select(t => t.Name))}]");
	var context = new EditingContext();
	var root = new ModelItem(new TypeIdentifier("System.Windows.Controls.Grid"));
	context.Services.Publish(new ModelService(root));
	var item = ModelFactory.CreateItem(context, type);
	// The item joins the root's Children before it is selected and initialized, so it has a parent
	// and shows up in Describe(root).
	root.Properties["Children"].Collection.Add(item);
	SelectionOperations.Select(context, item);
	foreach (var initializerType in features.Where(t => typeof(DefaultInitializer).IsAssignableFrom(t)))
		Try(initializerType, "    ", () => {
			((DefaultInitializer)Activator.CreateInstance(initializerType)).InitializeDefaults(item, context);
			Console.WriteLine($"    {initializerType.Name}: {Describe(root)}; selected: {Selected(context)}");
		});
	OpenMenus(context, item, featuresOf, "    ");
	foreach (var adapterType in features.Where(t => typeof(PlacementAdapter).IsAssignableFrom(t)))
		Try(adapterType, "    ", () => {
			var adapter = (PlacementAdapter)Activator.CreateInstance(adapterType);
			Console.WriteLine($"    {adapterType.Name}: move {(adapter.CanSetPosition(PlacementIntent.Move, new RelativePosition()) ? "allowed" : "refused")}, "
				+ $"resize {(adapter.CanSetPosition(PlacementIntent.Size, new RelativePosition()) ? "allowed" : "refused")}, {adapter.GetPlacement(item).Count} placement values");
		});
}

static void OpenMenus(EditingContext context, ModelItem item, Func<TypeIdentifier, List<Type>> featuresOf, string indent) {
	foreach (var menuType in featuresOf(item.ItemType).Where(t => typeof(ContextMenuProvider).IsAssignableFrom(t)))
		Try(menuType, indent, () => {
			var menu = (ContextMenuProvider)Activator.CreateInstance(menuType);
			// Selecting the item and raising the status update before reading Items lets each
			// action set its Enabled and Checked state for this item.
			SelectionOperations.Select(context, item);
			menu.RaiseUpdateItemStatus(context);
			Console.WriteLine($"{indent}{ShortName(item)} menu: {string.Join(" | ", menu.Items.Select(Describe))}");
			// Groups are flattened depth-first, so the last enabled action may sit inside a
			// submenu.
			var action = Actions(menu.Items).LastOrDefault(a => a.Enabled);
			if (action == null)
				return;
			action.InvokeExecute(context);
			Console.WriteLine($"{indent}clicked \"{action.DisplayName}\": {Describe(context.Services.GetService<ModelService>().Root)}; selected: {Selected(context)}");
			// When the item has no parent after the action, the menu is not reopened and nothing
			// is recursed into.
			if (item.Parent == null)
				return;
			SelectionOperations.Select(context, item);
			menu.RaiseUpdateItemStatus(context);
			Console.WriteLine($"{indent}{ShortName(item)} menu: {string.Join(" | ", menu.Items.Select(Describe))}");
			// Drop passes four spaces and each level adds two, so only items found under a dropped
			// item get their menus opened, one level deep; ToList takes the list before those
			// menus change the tree.
			if (indent.Length < 6)
				foreach (var created in context.Services.GetService<ModelService>().Find(item, t => t != item.ItemType).ToList())
					OpenMenus(context, created, featuresOf, indent + "  ");
		});
}

// Any exception from the action is printed under the feature's name at the caller's indent and
// then swallowed.
static void Try(Type feature, string indent, Action action) {
	try {
		action();
	}
	catch (Exception ex) {
		Console.WriteLine($"{indent}{feature.Name}: {ex.GetType().Name}: {ex.Message}");
	}
}

static IEnumerable<MenuAction> Actions(IEnumerable<MenuBase> items) =>
	items.SelectMany(i => i is MenuGroup group ? Actions(group.Items) : new[] { (MenuAction)i });

// Example: a Grid root whose one child Foo has no set properties, neither having a current value,
// prints as "Grid { Children = [Foo] }"; an item with a current value prints that value instead.
static string Describe(object entry) => entry switch {
	MenuGroup group => $"{group.DisplayName} > {string.Join(", ", group.Items.Select(Describe))}",
	MenuAction action => (action.Checkable ? (action.Checked ? "[x] " : "[ ] ") : "") + action.DisplayName + (action.Enabled ? "" : " (disabled)"),
	ModelItem item when item.GetCurrentValue() != null => item.GetCurrentValue().ToString(),
	ModelItem item => ShortName(item) + (item.Properties.Any(p => p.Value != null || p.Collection.Count > 0)
		? " { " + string.Join(", ", item.Properties.Where(p => p.Value != null || p.Collection.Count > 0)
			.Select(p => p.Name + " = " + (p.Value != null ? Describe(p.Value) : "[" + string.Join(", ", p.Collection.Select(Describe)) + "]"))) + " }"
		: ""),
	_ => entry?.ToString(),
};

// Keeps the text after the last dot: "System.Windows.Controls.Grid" gives "Grid", and a name
// without a dot stays whole since LastIndexOf returns -1.
static string ShortName(ModelItem item) => item.ItemType.Name.Substring(item.ItemType.Name.LastIndexOf('.') + 1);

static string Selected(EditingContext context) {
	var selected = context.Items.GetValue<Selection>().PrimarySelection;
	return (selected == null) ? "nothing" : ShortName(selected);
}
