// Items and data of the Release/Update, Image and Peripheral pages.
using CommunityToolkit.Mvvm.ComponentModel;
using JalneTec.RalriTia.BusinessObject;

namespace JalneTec.RalriTia.Models;

/// <summary>One release of the release list; the running one is marked current.</summary>
public class ReleaseModel(Release release)
{
    public long? Id => release.Id;
    public string? Version => release.Version;
    public bool IsCurrent => release.IsCurrent;
    public string Title => IsCurrent ? $"{Version} (current)" : $"{Version}";
    public string Details => string.Join(" - ", new[] { release.ReleaseDate?.ToString("d"), release.Channel, release.ReleaseNotes }.Where(x => !string.IsNullOrEmpty(x)));
}

/// <summary>An image file to show full screen.</summary>
public class ImageModel
{
    public string Title { get; set; } = "";
    public string ImagePath { get; set; } = "";
}

/// <summary>A group header of the peripheral list.</summary>
public class AboutHeaderItem(string text)
{
    public string Text { get; } = text;
}

/// <summary>A device row of the peripheral list: name, description, its monitor key and status.</summary>
public class AboutItem(string key, string value, string internalId) : ObservableObject
{
    string key = key, value = value;
    string? statusIndicator;

    public string Key { get => key; set => SetProperty(ref key, value); }
    public string Value { get => this.value; set => SetProperty(ref this.value, value); }
    public string InternalId { get; set; } = internalId;
    public string? StatusIndicator { get => statusIndicator; set => SetProperty(ref statusIndicator, value); }
}
