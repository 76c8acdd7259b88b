/*
 * Picks the data template for each action button in the hierarchy view. A HierarchyAction's
 * ActionName is matched against the names of the four template properties, so an action built with
 * nameof(AddTemplate) gets AddTemplate. An unknown name, a template left unset or a non-action
 * item falls back to the base selector.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;

namespace Uno.UI.HotDesign.Hierarchy;

internal class ActionButtonsTemplateSelector : DataTemplateSelector
{
    public DataTemplate AddTemplate { get; set; }
    public DataTemplate EditUserControlTemplate { get; set; }
    public DataTemplate VisibleTemplate { get; set; }
    public DataTemplate CollapsedTemplate { get; set; }

    protected override DataTemplate SelectTemplateCore(object item, DependencyObject container)
    {
        if(item is HierarchyAction action)
        {
            if(action.ActionName switch
            {
                nameof(AddTemplate) => AddTemplate,
                nameof(EditUserControlTemplate) => EditUserControlTemplate,
                nameof(VisibleTemplate) => VisibleTemplate,
                nameof(CollapsedTemplate) => CollapsedTemplate,
                _ => null
            } is { } template)
            {
                return template;
            }
        }

        return base.SelectTemplateCore(item, container);
    }
}
