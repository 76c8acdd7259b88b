#nullable enable

using System.Diagnostics.CodeAnalysis;
using Microsoft.UI.Xaml.Controls;
using Uno.UI.HotDesign;
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Uno.UI.HotDesign.Models;

static class ItemsControlExtensions
{
    public static bool TryGetTemplateSelectorPropertyNameByItem(
        this ItemsControl itemsControl,
        IObjectDescriptor objectDescriptor,
        object item,
        [NotNullWhen(true)] out PropertyName? dataPropertyName)
    {
	    dataPropertyName = null;

	    if ((itemsControl.ItemTemplateSelector is { } selector) &&
	        itemsControl.ItemTemplate == null &&
	        selector.TryGetTemplateSelectorPropertyNameByItem(itemsControl, objectDescriptor, item, out var itemDataPropertyName))
	    {
	        dataPropertyName = itemDataPropertyName;
	        return true;
	    }

        return false;
    }
}
