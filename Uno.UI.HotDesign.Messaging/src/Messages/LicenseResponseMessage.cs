using System;

namespace Uno.UI.HotDesign.Messages;

/// <summary>
/// Result of a license validation request.
/// </summary>
/// <param name="HasHotDesignLicense">Indicates if a license for Uno.Hot.Design is available.</param>
/// <param name="IsTrial">Indicates if the license is a trial one.</param>
/// <param name="Expiration">Expiration date. <c>null</c> for perpetual licenses.</param>
/// <param name="HasHotReloadLicense">Indicates if a license for Uno.Hot.Reload is available.</param>
/// <param name="HasToolboxTemplatesLicense">Indicates if a license for Uno.Templates.Toolbox components is available.</param>
/// <param name="HasHotDesignPreviewsLicense">Indicates if a license for Uno.Hot.Design.Previews features is available.</param>
/// <param name="HasAIGenerationLicense">Indicates if a license for AI layout generation is available.</param>
/// <param name="Token">token is to be sent into the other requests</param>
internal sealed record LicenseResponseMessage(bool HasHotDesignLicense, bool IsTrial, DateTimeOffset? Expiration, bool HasHotReloadLicense, bool HasToolboxTemplatesLicense, bool HasHotDesignPreviewsLicense, bool HasAIGenerationLicense, string Token) : HotDesignMessage;
