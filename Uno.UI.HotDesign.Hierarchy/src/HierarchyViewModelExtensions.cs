/*
 * Searches the hierarchy's tree of nodes, depth first, for the node whose Children directly
 * contain the given node.
 */
using System.Collections.Generic;

namespace Uno.UI.HotDesign.Hierarchy;

internal static class HierarchyViewModelExtensions
{
    /// <summary>
    /// Find the parent of the given node.
    /// </summary>
    /// <param name="viewmodel"></param>
    /// <param name="node"></param>
    public static NodeViewModel ParentNode(this HierarchyViewModel viewmodel, NodeViewModel node)
    {
        // Only a list of NodeViewModel roots can be searched; any other ItemsSource yields null.
        if (viewmodel.ItemsSource is not IList<NodeViewModel> nodes)
        {
            return null;
        }

        var stack = new Stack<NodeViewModel>(nodes);

        while (stack.Count > 0)
        {
            var currentNode = stack.Pop();
            foreach (var child in currentNode.Children)
            {
                if (child == node)
                {
                    return currentNode;
                }
                else
                {
                    stack.Push(child);
                }
            }
        }

        // Reached for a top-level node, which has no parent, or for a node that is not in the
        // tree.
        return null;
    }
}
