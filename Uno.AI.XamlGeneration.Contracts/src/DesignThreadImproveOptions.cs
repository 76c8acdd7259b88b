using System;
using System.Collections.Generic;
using Uno.AI.XamlGeneration.Models;

#nullable enable

namespace Uno.AI.XamlGeneration.Contracts;

/// <summary>
/// Options for improving undesigned components based on feedback.
/// </summary>
public sealed record DesignThreadImproveOptions {
    /// <summary>
    /// Gets user instructions describing desired changes.
    /// </summary>
    public string? UserInput { get; init; }

    /// <summary>
    /// Gets screenshot image bytes for visual grounding.
    /// This array should be sourced from a variable, not from a method like <code>GetScreenShots()</code>.
    /// </summary>
    public byte[]? ScreenshotData { get; init; }

    /// <summary>
    /// Gets additional image attachments supplied to the request.
    /// These arrays should be sourced from a variable, not from a method like <code>GetScreenshot()</code>.
    /// </summary>
    public IReadOnlyList<byte[]>? Images { get; init; }

    /// <summary>
    /// Gets AI model temperature controlling output randomness (0.0-2.0).
    /// </summary>
    public double Temperature { get; init; } = 1.0;

    /// <summary>
    /// Gets the model to use for the AI generation operation.
    /// When specified, this override is only applied for the duration of the request
    /// and does not modify the default model in <c>XamlGeneration.Gateway.Models.GptPrompt</c>.
    /// If <c>null</c>, the default model is used.
    /// </summary>
    public ModelInfo? Model { get; init; }

    /// <summary>
    /// Validates the options instance.
    /// </summary>
    /// <exception cref="ArgumentOutOfRangeException">Thrown when temperature is outside 0.0-2.0 range.</exception>
    public void Validate() {
        // Both bounds are inclusive, so 0.0 and 2.0 pass. An instance created with an object
        // initializer is checked only when this is called; Build calls it.
        if (Temperature is < 0.0 or > 2.0) {
            throw new ArgumentOutOfRangeException(nameof(Temperature));
        }
    }
}
