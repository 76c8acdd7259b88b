using Microsoft.UI.Xaml.Controls;

using Uno.Extensions;
using Uno.UI.HotDesign.CommunityToolkit;

namespace Uno.UI.HotDesign.Hierarchy;

internal static class TreeViewExtensions
{
    /// <summary>
    /// Expands every collapsed node from nodeToSelect up to the root, then scrolls to it and to a
    /// neighbour.
    /// </summary>
    public static async Task ScrollToView(this TreeView treeView, NodeViewModel nodeToSelect)
    {

        var scrollToNode = default(NodeViewModel);
        // The neighbour is the first child of an already expanded node, else the next sibling of
        // the nearest node on the path that has one, else the node itself.
        if (nodeToSelect.Children.Count > 0 && nodeToSelect.IsExpanded)
        {
            scrollToNode = nodeToSelect.Children[0];
        }

        // Ensure parents are expanded
        var wasExpanded = false;
        {
            var current = nodeToSelect;
            while (current is not null)
            {
                if (!current.IsExpanded)
                {
                    current.IsExpanded = true;
                    wasExpanded = true;
                }

                var p = current.Parent;
                if (scrollToNode is null && p is not null)
                {
                    var index = p.Children.IndexOf(current);
                    if (index < p.Children.Count - 1)
                    {
                        scrollToNode = p.Children[index + 1];
                    }
                }
                current = p;
            }
        }

        scrollToNode ??= nodeToSelect;

        // Scroll into view
        if (wasExpanded)
        {
            // We have to wait the expansion animation to be over before we try to trigger the bring into view
            await Task.Delay(500);
        }
        else
        {
            // We just want to let the template being materialized
            await Task.Yield();
        }

        treeView.ScrollNodeIntoView(nodeToSelect);

        // Adjust the scroll position a bit for better fit the user environment
        await Task.Yield();
        treeView.ScrollNodeIntoView(scrollToNode);
    }

    private static void ScrollNodeIntoView(this TreeView treeView, NodeViewModel scrollToNode)
    {
        // Containers exist only for materialized items; otherwise the inner ListView scrolls by
        // item, and without one nothing happens.
        if (treeView.ContainerFromItem(scrollToNode) is TreeViewItem tvi)
        {
            tvi.StartBringIntoView(new() { AnimationDesired = false });
        }
        else if (treeView.FindDescendant<ListView>() is { } listview)
        {
            listview?.ScrollIntoView(scrollToNode);
        }
    }
}
