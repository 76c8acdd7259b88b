/*
 * Category name strings, each equal to its member name except Collections, whose value is
 * "Categories".
 */
namespace Uno.UI.HotDesign;

internal static class DesignItemCategoryNames
{
	public const string All = nameof(All);
	public const string Common = nameof(Common);
	public const string Layout = nameof(Layout);
	public const string Collections = "Categories";
	public const string Project = nameof(Project);
}
