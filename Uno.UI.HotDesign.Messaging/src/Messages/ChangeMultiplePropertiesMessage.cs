/*
 * A revertible message carrying one or more property changes, each pairing an element, a property
 * name and a new value. The factory overloads convert raw values to PropertyValueBase and fan one
 * property and value out over several elements. The message reports the distinct files it touches
 * and a history label, and decides whether it can merge with a previous message that targets the
 * same elements and properties in the same order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Messages;

internal sealed record ChangeMultiplePropertiesMessage(params ElementPropertyChange[] Changes) : BaseRevertibleMessage
{
    /// <summary>
    /// Every element gets the same property name and the same value instance.
    /// </summary>
    public static ChangeMultiplePropertiesMessage Create(IEnumerable<ElementIdentifierWithPath> eIds, PropertyName propertyName, PropertyValueBase newPropertyValue)
        => new(eIds.Select(eid => new ElementPropertyChange(eid, propertyName, newPropertyValue)).ToArray());

    public static ChangeMultiplePropertiesMessage Create(ElementIdentifierWithPath eid, PropertyName propertyName, PropertyValueBase newPropertyValue)
        => new([new ElementPropertyChange(eid, propertyName, newPropertyValue)]);

    public static ChangeMultiplePropertiesMessage Create(IEnumerable<ElementIdentifierWithPath> eIds, PropertyName propertyName, object? newValue, Type valueType)
        => Create(eIds, propertyName, PropertyValueBase.FromValue(newValue, valueType));

    public static ChangeMultiplePropertiesMessage Create<T>(IEnumerable<ElementIdentifierWithPath> eIds, PropertyName propertyName, T newValue)
        => Create(eIds, propertyName, PropertyValueBase.FromValue<T>(newValue));

    public static ChangeMultiplePropertiesMessage Create<T>(ElementIdentifierWithPath eid, PropertyName propertyName, T newValue)
        => Create(eid, propertyName, PropertyValueBase.FromValue<T>(newValue));

    public override IReadOnlyCollection<string> GetFileNames()
    {
        var result = new List<string>();
        foreach (var change in Changes)
        {
            var path = change.ElementIdentifier.Id.FileName;
            // Blank or whitespace file names are skipped, and duplicates are compared
            // case-insensitively, so the first spelling seen is kept in order of appearance. For
            // example, "A.xaml" and then "a.XAML" yields only ["A.xaml"].
            if (!string.IsNullOrWhiteSpace(path) && !result.Contains(path, StringComparer.OrdinalIgnoreCase))
            {
                result.Add(path);
            }
        }
        return result;
    }

    public override string GetHistoryDescription()
    {
        // An empty change list also takes this branch and gives "0 property changes".
        if (Changes.Length != 1)
        {
            return $"{Changes.Length} property changes";
        }
        return $"Set property {Changes[0].PropertyName} to '{Changes[0].NewValue}'";
    }

    protected override bool CanBeGlobbedInternal(IRevertibleMessage previousMessage)
    {
        // Changes must match one by one at the same index. New values are not compared, so
        // repeated edits to the same properties merge. Property names are compared by their
        // ToString text.
        if (previousMessage is ChangeMultiplePropertiesMessage o && o.Changes.Length == this.Changes.Length)
        {
            for (var i = 0; i < this.Changes.Length; i++)
            {
                if (this.Changes[i].ElementIdentifier != o.Changes[i].ElementIdentifier
                    || this.Changes[i].PropertyName.ToString() != o.Changes[i].PropertyName.ToString())
                {
                    return false;
                }
            }

            return true;
        }

        return false;
    }

}
