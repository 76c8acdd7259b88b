/*
 * Holds a section title and a list of menu items for binding; the list starts empty and only this
 * class can replace it.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.UI.Xaml;
using CommunityToolkit.Mvvm.ComponentModel;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Models;

namespace JalneTec.RalriTia.ViewModels;

[Microsoft.UI.Xaml.Data.Bindable]
public class MenuButtonsViewModel : ObservableObject
{
    public string SectionTitle { get; set; }

    public List<MenuItem> MenuItems { get; private set; } = new List<MenuItem>();

    public MenuButtonsViewModel()
    {
    }
}
