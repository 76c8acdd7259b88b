using System;

using System.Collections.Generic;
using Uno.AI.XamlGeneration.Models;

#nullable enable

namespace Uno.AI.XamlGeneration.Contracts;

/// <summary>
/// Options for initializing a new design thread.
/// </summary>
public sealed record DesignThreadInitializeOptions {
    /// <summary>
    /// Gets optional DataContext to convert to string and use for preview rendering.
    /// </summary>
    public object? DataContext { get; init; }

    /// <summary>
    /// Gets a value indicating whether to use only the type name in the prompt for the <see cref="DataContext"/> (if present).
    /// When true, the <see cref="DataContext"/> instance is not serialized and only the type name is included.
    /// </summary>
    public bool UseTypeOnlyDataContext { get; init; }

    /// <summary>
    /// Gets optional target XAML name from <c>x:Name</c>. When specified, only that element is generated.
    /// </summary>
    public string? XamlViewName { get; init; }

    /// <summary>
    /// Gets optional user instructions describing desired changes.
    /// </summary>
    public string? UserInput { get; init; }

    /// <summary>
    /// Gets base XAML to improve. When provided, refinement uses this directly instead of searching for a file.
    /// </summary>
    public string? BaseXaml { get; init; }

    /// <summary>
    /// Gets optional collection of image data for visual context. These images are included in the AI prompt alongside text.
    /// This collection should be sourced from a variable, not from a method like <code>GetScreenShots()</code>.
    /// </summary>
    public IReadOnlyList<byte[]>? Images { get; init; }

    /// <summary>
    /// Gets or sets the root element type for generated components.
    /// </summary>
    public RootElementType RootElementType { get; init; }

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
        // Both bounds are inclusive. Instances created directly with an object initializer are
        // unchecked until this runs.
        if (Temperature is < 0.0 or > 2.0) {
            throw new ArgumentOutOfRangeException(nameof(Temperature));
        }
    }
}
