using System;
using System.Collections.Generic;
using Uno.AI.XamlGeneration.Models;

#nullable enable

namespace Uno.AI.XamlGeneration.Contracts;

/// <summary>
/// Builder for configuring <see cref="DesignThreadImproveOptions"/> instances via fluent API.
/// </summary>
public sealed class DesignThreadImproveOptionsBuilder {
    private string? _userInput;
    private byte[]? _screenshotData;
    private List<byte[]>? _images;
    /// <summary>
    /// This default must match the options record's 1.0 default.
    /// </summary>
    private double _temperature = 1.0;
    private ModelInfo? _model;

    /// <summary>
    /// The private constructor makes Create the only way to get a builder.
    /// </summary>
    private DesignThreadImproveOptionsBuilder() { }

    /// <summary>
    /// Creates a new builder instance.
    /// </summary>
    public static DesignThreadImproveOptionsBuilder Create() => new();

    /// <summary>
    /// Sets user feedback for improving components.
    /// </summary>
    public DesignThreadImproveOptionsBuilder WithUserFeedback(string? userInput) {
        // Whitespace-only feedback is stored as null, so consumers need to test for null only.
        _userInput = string.IsNullOrWhiteSpace(userInput) ? null : userInput;
        return this;
    }

    /// <summary>
    /// Sets screenshot image used as visual context.
    /// This array should be sourced from a variable, not from a method like <code>GetScreenShots()</code>.
    /// </summary>
    public DesignThreadImproveOptionsBuilder WithScreenshot(byte[]? screenshotBytes) {
        // An empty array counts as no screenshot. The array is stored by reference, not copied.
        _screenshotData = screenshotBytes is { Length: > 0 } ? screenshotBytes : null;
        return this;
    }

    /// <summary>
    /// Adds an image to the request.
    /// This collection should be sourced from a variable, not from a method like <code>GetScreenShots()</code>.
    /// </summary>
    public DesignThreadImproveOptionsBuilder AddImage(byte[]? imageBytes) {
        if (imageBytes is { Length: > 0 }) {
            // The list is created lazily, so Images stays null, not empty, when no non-empty image
            // was added.
            _images ??= [];
            _images.Add(imageBytes);
        }
        return this;
    }

    /// <summary>
    /// Adds multiple images to the request.
    /// </summary>
    public DesignThreadImproveOptionsBuilder AddImages(IEnumerable<byte[]>? images) {
        if (images is null) {
            return this;
        }

        foreach (var image in images) {
            // Null and empty entries are skipped without error, and the sequence is enumerated
            // once.
            AddImage(image);
        }

        return this;
    }

    /// <summary>
    /// Sets model temperature (0.0-2.0).
    /// </summary>
    public DesignThreadImproveOptionsBuilder WithTemperature(double temperature) {
        // The value is not checked here; an out-of-range temperature surfaces only at Build.
        _temperature = temperature;
        return this;
    }

    /// <summary>
    /// Sets the model to use for the AI generation operation, overriding the provider's default.
    /// </summary>
    public DesignThreadImproveOptionsBuilder WithModel(ModelInfo? model) {
        _model = model;
        return this;
    }

    /// <summary>
    /// Builds the configured <see cref="DesignThreadImproveOptions"/> instance.
    /// </summary>
    /// <returns>A validated <see cref="DesignThreadImproveOptions"/> instance.</returns>
    /// <exception cref="ArgumentOutOfRangeException">Thrown when temperature is outside 0.0-2.0 range.</exception>
    public DesignThreadImproveOptions Build() {
        // Images is a read-only view over the builder's list, not a copy.
        var options = new DesignThreadImproveOptions {
            UserInput = _userInput,
            ScreenshotData = _screenshotData,
            Images = _images?.AsReadOnly(),
            Temperature = _temperature,
            Model = _model
        };

        // Validation runs after construction, so Build throws ArgumentOutOfRangeException instead
        // of returning an out-of-range instance.
        options.Validate();
        return options;
    }
}

/// <summary>
/// Extension methods for <see cref="DesignThreadImproveOptionsBuilder"/>.
/// </summary>
public static class DesignThreadImproveOptionsBuilderExtensions {
    /// <summary>
    /// Creates a new <see cref="DesignThreadImproveOptionsBuilder"/> using <c>DesignThreadImproveOptions.NewImproveOptions()</c> style.
    /// </summary>
    /// <returns>A new builder instance.</returns>
    public static DesignThreadImproveOptionsBuilder NewImproveOptions() =>
        DesignThreadImproveOptionsBuilder.Create();
}
