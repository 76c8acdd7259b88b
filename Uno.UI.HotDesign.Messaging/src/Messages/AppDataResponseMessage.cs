/*
 * Carries the app's resources, asset names, font families and a responsive-extensions flag in an
 * immutable record, built by the factory or an initializer that must set all four required
 * properties.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Uno.UI.HotDesign.Messages;

internal sealed record AppDataResponseMessage : HotDesignMessage
{
    /// <summary>
    /// Omitting the flag reports responsive extensions as unsupported.
    /// </summary>
    public static AppDataResponseMessage Create(IReadOnlyList<ResourceDetails> resources, IReadOnlyList<string> assets, IReadOnlyList<FontFamilyDisplay> fonts, bool isResponsiveExtensionsSupported = false)
        => new AppDataResponseMessage
        {
            Resources = resources,
            Assets = assets,
            Fonts = fonts,
            IsResponsiveExtensionsSupported = isResponsiveExtensionsSupported
        };

    public required IReadOnlyList<ResourceDetails> Resources { get; init; }

    public required IReadOnlyList<string> Assets { get; init; }

    public required IReadOnlyList<FontFamilyDisplay> Fonts { get; init; }

    public required bool IsResponsiveExtensionsSupported { get; init; }

    /// <summary>
    /// Left out of JSON; the throttle always comes from HotDesignMessage's shared default.
    /// </summary>
    [JsonIgnore]
    public override TimeSpan? ThrottleTime => HotDesignMessage.DefaultThrottleTime;
}
