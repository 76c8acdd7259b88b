/*
 * Helpers over designer selections: they turn a selection into an identifier with a path, compare
 * two selection lists, and walk a selection's sub-selections to find the previous one, the last
 * one, or the deepest framework element.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.UI.Xaml;
using Uno.Extensions;
using Uno.UI.HotDesign;
using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign;

internal static class ElementSelectionExtensions
{
    public static ElementIdentifierWithPath ToElementIdentifierWithPath(this ElementSelection id)
    {
        return new ElementIdentifierWithPath(id.Identifier, new List<ElementSelectionPath>(id.SubSelection.Select(sub =>
        {
            // Index sub-selections keep their index, property sub-selections keep the property's
            // metadata name, and any other kind keeps only its identifier.
            return sub switch
            {
                ElementIndexSubSelection indx => new ElementSelectionPath(sub.Identifier, Index: indx.Index),
                ElementPropertySubSelection prop => new ElementSelectionPath(sub.Identifier, Property: prop.Property.Metadata.Name),
                _ => new ElementSelectionPath(sub.Identifier),
            };
        })));
    }

    /// <summary>
    /// Order is ignored: the lists match when counts agree and each current item has an Equals
    /// match somewhere in the next list, with matches found by presence rather than paired one to
    /// one.
    /// </summary>
    public static bool SelectionIsEqual(this IReadOnlyList<ElementSelection> currentSelection, IReadOnlyList<ElementSelection> nextSelection)
    {
        if (currentSelection.Count != nextSelection.Count)
        {
            return false;
        }

        for (var i = 0; i < currentSelection.Count; i++)
        {
            if (!nextSelection.Any(x => x.Equals(currentSelection[i])))
            {
                return false;
            }
        }

        return true;
    }

    public static ElementSubSelection? PreviousSubSelection(this ElementSelection selection, ElementSubSelection currentSubSelection)
    {
        // IndexOf gives -1 when the sub-selection is absent and 0 when it is first, and both cases
        // return null.
        if (selection.SubSelection.IndexOf(currentSubSelection) <= 0)
        {
            return null;
        }
        else
        {
            return selection.SubSelection[selection.SubSelection.IndexOf(currentSubSelection) - 1];
        }
    }

    public static ElementSubSelection? LastSubSelection(this ElementSelection selection)
    {
        return selection.SubSelection.LastOrDefault();
    }

    public static object? LastFrameworkElement(this ElementSelection selectedItem)
    {
        // The last non-null FrameworkElement among the sub-selection values is the deepest one;
        // when there is none, the selection's own Element is returned.
        var lastFrameworkElement = selectedItem.SubSelection.Select(x => x.Value as FrameworkElement).LastOrDefault(x => x is not null);
        if (lastFrameworkElement is null)
        {
            return selectedItem.Element;
        }
        else
        {
            return lastFrameworkElement;
        }
    }
}
