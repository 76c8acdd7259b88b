/*
 * Chooses how each settings list entry is drawn by mapping the entry's SettingItemTypes value to
 * one of six template properties, which are assigned from outside before the list renders.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using JalneTec.RalriTia.Models;

namespace JalneTec.RalriTia.Views;

public class SettingItemTemplateSelector : DataTemplateSelector
{
    public DataTemplate Normal
    {
        get; set;
    }

    public DataTemplate Text
    {
        get; set;
    }

    public DataTemplate Info
    {
        get; set;
    }

    public DataTemplate Header
    {
        get; set;
    }

    public DataTemplate Action
    {
        get; set;
    }

    public DataTemplate ActionDanger
    {
        get; set;
    }

    protected override DataTemplate SelectTemplateCore(object item)
    {
        // The as-cast gives null for any item that is not a SettingItem, so reading Type then
        // fails. A Type outside the six listed cases throws ArgumentException. A template property
        // left unset makes the method return null.
        return (item as SettingItem).Type switch
        {
            SettingItem.SettingItemTypes.Action => Action,
            SettingItem.SettingItemTypes.ActionDanger => ActionDanger,
            SettingItem.SettingItemTypes.Normal => Normal,
            SettingItem.SettingItemTypes.Text => Text,
            SettingItem.SettingItemTypes.Info => Info,
            SettingItem.SettingItemTypes.Header => Header,
            _ => throw new ArgumentException()
        };
    }
}
