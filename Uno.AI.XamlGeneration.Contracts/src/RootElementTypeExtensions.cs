using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

#nullable enable

namespace Uno.AI.XamlGeneration.Contracts;

/// <summary>
/// Extension methods for root element type conversion and detection.
/// </summary>
public static class RootElementTypeExtensions {
    /// <summary>
    /// Converts a <see cref="RootElementType"/> to a feature symbol.
    /// </summary>
    /// <param name="rootElementType">The root element type to convert.</param>
    /// <returns>Feature symbol matching the root element type, or <c>TargetRoot.Page</c> if undefined.</returns>
    public static FeatureSymbol ToFeatureSymbol(this RootElementType rootElementType) {
        // Values outside the named cases, for example cast integers, fall back to Page rather than
        // Unspecified.
        return rootElementType switch {
            RootElementType.Page => XamlGenerationFeatures.TargetRoot.Page,
            RootElementType.ContentDialog => XamlGenerationFeatures.TargetRoot.ContentDialog,
            RootElementType.UserControl => XamlGenerationFeatures.TargetRoot.UserControl,
            RootElementType.DataTemplate => XamlGenerationFeatures.TargetRoot.DataTemplate,
            RootElementType.Unspecified => XamlGenerationFeatures.TargetRoot.Unspecified,
            _ => XamlGenerationFeatures.TargetRoot.Page
        };
    }

    /// <summary>
    /// Detects the root element type from a UI element instance.
    /// </summary>
    /// <param name="element">The UI element to inspect.</param>
    /// <returns>The root element type, or <c>RootElementType.Unspecified</c> if not recognized.</returns>
    public static RootElementType DetermineRootElementType(this UIElement element) {
        // Extension methods can be invoked on a null reference, so a null element yields
        // Unspecified instead of throwing.
        if (element == null) {
            return RootElementType.Unspecified;
        }

        // Page derives from UserControl in WinUI, so Page must be tested before UserControl.
        // DataTemplate is not a UIElement and is never returned here.
        return element switch {
            _ when element is Page => RootElementType.Page,
            _ when element is ContentDialog => RootElementType.ContentDialog,
            _ when element is UserControl => RootElementType.UserControl,
            _ => RootElementType.Unspecified
        };
    }




    /// <summary>
    /// Determines the root element type from XAML text by inspecting the root element name.
    /// </summary>
    /// <param name="xaml">The XAML text to parse.</param>
    /// <returns>The detected root element type or <c>RootElementType.Unspecified</c> when it cannot be determined.</returns>
    public static RootElementType InferRootElementType(this string xaml) {
        // Blank text returns early without invoking the XML parser.
        if (string.IsNullOrWhiteSpace(xaml)) {
            return RootElementType.Unspecified;
        }

        try {
            var document = System.Xml.Linq.XDocument.Parse(xaml);
            // LocalName drops the namespace, and the checks below ignore case. "<local:page>"
            // therefore counts as Page, while a root like "Grid" gives Unspecified.
            var rootName = document.Root?.Name.LocalName;
            if (string.IsNullOrWhiteSpace(rootName)) {
                return RootElementType.Unspecified;
            }

            return rootName switch {
                _ when rootName.Equals("Page", StringComparison.OrdinalIgnoreCase) => RootElementType.Page,
                _ when rootName.Equals("ContentDialog", StringComparison.OrdinalIgnoreCase) => RootElementType.ContentDialog,
                _ when rootName.Equals("UserControl", StringComparison.OrdinalIgnoreCase) => RootElementType.UserControl,
                _ when rootName.Equals("DataTemplate", StringComparison.OrdinalIgnoreCase) => RootElementType.DataTemplate,
                _ => RootElementType.Unspecified
            };
        } catch {
            // Malformed XML and every other exception map to Unspecified, so callers cannot tell a
            // parse failure from an unrecognized root.
            return RootElementType.Unspecified;
        }
    }
}
