/*
 * Pairs a hierarchy node with the name of an action button to show for it.
 */
namespace Uno.UI.HotDesign.Hierarchy;

internal record HierarchyAction(NodeViewModel Node, string ActionName);
