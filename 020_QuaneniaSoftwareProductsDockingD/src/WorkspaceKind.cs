/*
 * Names four workspace kinds; None comes first, so it has value zero and is the default.
 */
namespace QuaneniaSoftware.Products.Docking.Design;

public enum WorkspaceKind
{
	None,
	Custom,
	TabbedMdi,
	StandardMdi,
}
