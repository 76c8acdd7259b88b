/*
 * Turns a previews item into a UIElement tree for a thumbnail. RenderAsync resolves the item's
 * preview and control type names, then picks one path: instantiate a preview group, instantiate a
 * preview type, wrap a matching DataTemplate resource, or have the app updater build the element
 * from XAML. Only the XAML path awaits anything, and only it uses the injected updater. Exceptions
 * and unresolved types are logged and turned into null, so callers get null for both "nothing to
 * render" and failure.
 */
using System.Diagnostics.CodeAnalysis;
using Uno.UI.HotDesign.Models;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Uno.Extensions;
using Uno.UI.HotDesign;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Xaml;

namespace Uno.UI.HotDesign.Client.Controls;

/// <summary>
/// Renders full Previews to in-memory <see cref="UIElement"/> trees for thumbnail display.
/// Supports:
/// - <see cref="Preview"/> subclasses (instantiated and direct rendered)
/// - <see cref="PreviewGroup"/> subclasses (rendered as the first child Preview)
/// - ControlType = "DataTemplate" (rendered as ContentControl with the template)
/// - Raw XAML (created dynamically via the app updater)
/// </summary>
internal sealed class PreviewThumbnailRenderer
{
    private readonly IAppUpdater _appUpdater;

    public PreviewThumbnailRenderer(IAppUpdater appUpdater)
    {
        _appUpdater = appUpdater;
    }

    public async Task<UIElement?> RenderAsync(PreviewsItem previewsItem)
    {
        try
        {
            // Both names must resolve; if either gives null, rendering stops with a warning and no
            // fallback path is tried.
            var previewType = previewsItem.FullyQualifiedPreviewTypeName.GetTypeFromTypeName();
            var controlType = previewsItem.FullyQualifiedControlTypeName.GetTypeFromTypeName();

            if (previewType == null || controlType == null)
            {
                this.Log().LogWarning("Cannot resolve types for thumbnail: {Preview}", previewsItem.DisplayName);
                return null;
            }

            UIElement? rootElement = null;

            // Checks run in this order, so a type assignable to both PreviewGroup and Preview is
            // rendered as a group. A type that is neither goes to the DataTemplate check, which
            // needs the control type to be exactly DataTemplate; anything else falls through to
            // XAML.
            if (typeof(PreviewGroup).IsAssignableFrom(previewType))
            {
                rootElement = RenderFromPreviewGroup(previewType);
            }
            else if (typeof(Preview).IsAssignableFrom(previewType))
            {
                rootElement = RenderFromPreviewType(previewType);
            }
            else if (typeof(DataTemplate).Equals(controlType))
            {
                rootElement = RenderFromDataTemplate(previewsItem);
            }
            else
            {
                rootElement = await RenderFromXaml(previewsItem);
            }

            return rootElement;
        }
        catch (Exception ex)
        {
            this.Log().LogError(ex, "Failed to render thumbnail for: {Preview}", previewsItem.DisplayName);
            return null;
        }
    }

    /// <summary>
    /// Renders a <see cref="PreviewGroup"/> by instantiating it and surfacing its first
    /// child <see cref="Preview"/>.
    /// </summary>
    private static UIElement? RenderFromPreviewGroup(Type previewType)
    {
        // CreateInstance throws if there is no usable parameterless constructor; RenderAsync
        // catches that and logs it. Only the first child is returned, and it is forced Visible. An
        // empty group yields null.
        if (Activator.CreateInstance(previewType) is not PreviewGroup group) return null;
        var first = group.Previews.FirstOrDefault();
        if (first == null) return null;
        first.Visibility = Visibility.Visible;
        return first;
    }

    /// <summary>
    /// Instantiates a <see cref="Preview"/> subclass.
    /// </summary>
    private static UIElement? RenderFromPreviewType(Type previewType)
    {
        return Activator.CreateInstance(previewType) as UIElement;
    }

    /// <summary>
    /// Renders a DataTemplate by wrapping it in a ContentControl inside a <see cref="Preview"/>.
    /// </summary>
    private static UIElement? RenderFromDataTemplate(PreviewsItem previewsItem)
    {
        // Matches on the resource key equal to the item's display name and on the type being
        // exactly DataTemplate. The first match wins.
        var dataTemplateDetails = ResourceHelper.AppResourceDetails
            .FirstOrDefault(x =>
                x.Type == typeof(DataTemplate)
                && x.Key == previewsItem.DisplayName);

        if (dataTemplateDetails?.ResourceValue is not DataTemplate dataTemplate)
        {
            return null;
        }

        // The template is set but Content is not assigned. Wrapping the control in a Preview makes
        // this path return the same kind of root as the instantiated preview paths.
        var wrapper = new ContentControl();
        wrapper.ContentTemplate = dataTemplate;
        return new Preview { Content = wrapper };
    }

    /// <summary>
    /// Renders raw XAML from the preview item using the app updater.
    /// </summary>
    private async Task<UIElement?> RenderFromXaml(PreviewsItem previewsItem)
    {
        var xaml = previewsItem.Xaml;
        var namespaces = previewsItem.Namespaces;

        // A style key takes priority even when the item has its own XAML. If the style lookup
        // fails, both out values are overwritten with null, so the item's XAML is discarded and
        // the next check returns null.
        if (string.IsNullOrEmpty(xaml) || !string.IsNullOrEmpty(previewsItem.StyleKey))
        {
            TryGetXamlFromStylePreview(previewsItem, out xaml, out namespaces);
        }

        if (xaml is not { Length: > 0 })
        {
            return null;
        }

        // Delegate XAML instantiation to the app updater.
        var element = await _appUpdater.CreateFromXaml(xaml, namespaces);
        // Anything the updater returns that is not a UIElement becomes null.
        return element as UIElement;
    }

    /// <summary>
    /// Uses the first app resource whose key equals the style key, of any type. The base XAML is
    /// the item's own XAML or, if that is empty, XAML generated from the preview type, which may
    /// also replace the namespaces. The text is split on single spaces, and the tokens go to
    /// InsertOrReplaceXamlAttribute with "Style" and the resource's XAML value before being
    /// rejoined.
    /// </summary>
    private static bool TryGetXamlFromStylePreview(PreviewsItem previewsItem, [NotNullWhen(true)] out string? xaml, [NotNullWhen(true)] out IReadOnlyDictionary<string, string>? updatedNamespaces)
    {
        var styleKey = previewsItem.StyleKey;
        if (styleKey is not null)
        {
            var resource = ResourceHelper.AppResourceDetails.Where(r => r.Key == styleKey)
                .FirstOrDefault();
            if (resource is not null)
            {
                var availableNamespaces = previewsItem.Namespaces;
                xaml = string.IsNullOrEmpty(previewsItem.Xaml)
                    ? previewsItem.FullyQualifiedPreviewTypeName.GetTypeFromTypeName()?.GetElementXaml(previewsItem.Namespaces, out availableNamespaces)
                    : previewsItem.Xaml;
                var xamlAttributes = xaml?.Split(" ");
                // Split returns at least one token for any non-null string, so this is false only
                // when no XAML was found.
                if (xamlAttributes is { Length: > 0 })
                {
                    xaml = string.Join(" ", XamlHelper.InsertOrReplaceXamlAttribute(xamlAttributes, "Style", resource.GetResourceXamlValue()!.ToString())) ?? string.Empty;
                    // Namespaces fall back in order: those from XAML generation, then the item's
                    // own, then an empty dictionary.
                    updatedNamespaces = availableNamespaces ?? previewsItem.Namespaces ?? new Dictionary<string, string>();
                    return true;
                }
            }
        }
        // Every failure path leaves both outputs null, which matches the NotNullWhen(true)
        // contract.
        xaml = null;
        updatedNamespaces = null;
        return false;
    }
}
