using System;
using System.Collections.Generic;
using Uno.AI.XamlGeneration.Models;

#nullable enable

namespace Uno.AI.XamlGeneration.Contracts;

/// <summary>
/// Builder for configuring <see cref="DesignThreadInitializeOptions"/> instances via fluent API.
/// </summary>
public sealed class DesignThreadInitializeOptionsBuilder {
    private object? _dataContext;
    private bool _useTypeOnlyDataContext;
    private string? _xamlViewName;
    private string? _userInput;
    /// <summary>
    /// This starts at the enum's zero value, the same default the options record gets when
    /// WithRootElement is never called.
    /// </summary>
    private RootElementType _rootElementType;
    private List<byte[]>? _images;
    /// <summary>
    /// This default must match the options record's 1.0 default.
    /// </summary>
    private double _temperature = 1.0;
    private string? _baseXaml;
    private ModelInfo? _model;

    /// <summary>
    /// The private constructor makes Create the only way to get a builder.
    /// </summary>
    private DesignThreadInitializeOptionsBuilder() { }

    /// <summary>
    /// Creates a new builder instance.
    /// </summary>
    public static DesignThreadInitializeOptionsBuilder Create() => new();

    /// <summary>
    /// Sets DataContext and flag for preview rendering.
    /// </summary>
    /// <param name="dataContext">Optional DataContext to convert to string and use for preview rendering.</param>
    /// <param name="useTypeOnly">True to only use the type name in the prompt; false to serialize the instance.</param>
    public DesignThreadInitializeOptionsBuilder WithDataContext(object? dataContext, bool useTypeOnly = false) {
        _dataContext = dataContext;
        // The flag is always overwritten together with the context, so a later call without
        // useTypeOnly resets it to false.
        _useTypeOnlyDataContext = useTypeOnly;
        return this;
    }

    /// <summary>
    /// Sets x:Name to generate specific named element.
    /// </summary>
    public DesignThreadInitializeOptionsBuilder WithViewName(string? xamlViewName) {
        // A blank view name becomes null, meaning no specific named element is targeted.
        _xamlViewName = string.IsNullOrWhiteSpace(xamlViewName) ? null : xamlViewName;
        return this;
    }

    /// <summary>
    /// Sets user instructions for generation/refinement.
    /// </summary>
    public DesignThreadInitializeOptionsBuilder WithUserPrompt(string? userInput) {
        // Whitespace-only input is stored as null, so consumers need to test for null only.
        _userInput = string.IsNullOrWhiteSpace(userInput) ? null : userInput;
        return this;
    }

    /// <summary>
    /// Sets root element type (Page, UserControl, etc.).
    /// </summary>
    public DesignThreadInitializeOptionsBuilder WithRootElement(RootElementType rootElementType) {
        _rootElementType = rootElementType;
        return this;
    }

    /// <summary>
    /// Adds an image byte array to the design thread (e.g., screenshot or visual context).
    /// This collection should be sourced from a variable, not from a method like <code>GetScreenShots()</code>.
    /// </summary>
    /// <param name="imageBytes">Image bytes to attach.</param>
    /// <returns>The current builder instance.</returns>
    public DesignThreadInitializeOptionsBuilder AddImage(byte[]? imageBytes) {
        if (imageBytes is { Length: > 0 }) {
            // The list is created lazily, so Images stays null when every supplied image was null
            // or empty.
            _images ??= [];
            _images.Add(imageBytes);
        }

        return this;
    }

    /// <summary>
    /// Adds multiple image byte arrays to the design thread.
    /// </summary>
    public DesignThreadInitializeOptionsBuilder AddImages(IEnumerable<byte[]>? images) {
        if (images is null) {
            return this;
        }

        foreach (var image in images) {
            // Null and empty entries are skipped without error.
            AddImage(image);
        }

        return this;
    }

    /// <summary>
    /// Sets model temperature (0.0-2.0).
    /// </summary>
    public DesignThreadInitializeOptionsBuilder WithTemperature(double temperature) {
        // The value is not checked here; an out-of-range temperature surfaces only at Build.
        _temperature = temperature;
        return this;
    }

    /// <summary>
    /// Sets base XAML for refinement without searching for a file.
    /// </summary>
    public DesignThreadInitializeOptionsBuilder WithBaseXaml(string? baseXaml) {
        // Blank XAML becomes null, so the "use BaseXaml directly" path only sees real content.
        _baseXaml = string.IsNullOrWhiteSpace(baseXaml) ? null : baseXaml;
        return this;
    }

    /// <summary>
    /// Sets the model to use for the AI generation operation, overriding the provider's default.
    /// </summary>
    public DesignThreadInitializeOptionsBuilder WithModel(ModelInfo? model) {
        _model = model;
        return this;
    }

    /// <summary>
    /// Builds the configured <see cref="DesignThreadInitializeOptions"/> instance.
    /// </summary>
    /// <returns>A validated <see cref="DesignThreadInitializeOptions"/> instance.</returns>
    /// <exception cref="ArgumentOutOfRangeException">Thrown when temperature is outside 0.0-2.0 range.</exception>
    public DesignThreadInitializeOptions Build() {
        // Images is a read-only view over the builder's list, not a copy.
        var options = new DesignThreadInitializeOptions {
            DataContext = _dataContext,
            UseTypeOnlyDataContext = _useTypeOnlyDataContext,
            XamlViewName = _xamlViewName,
            UserInput = _userInput,
            RootElementType = _rootElementType,
            Images = _images?.AsReadOnly(),
            Temperature = _temperature,
            BaseXaml = _baseXaml,
            Model = _model
        };

        // Build either returns an instance whose temperature is within 0.0-2.0 or throws.
        options.Validate();
        return options;
    }
}

/// <summary>
/// Extension methods for <see cref="DesignThreadInitializeOptionsBuilder"/>.
/// </summary>
public static class DesignThreadInitializeOptionsBuilderExtensions {
    /// <summary>
    /// Creates a new builder using <c>DesignThreadInitializeOptions.NewInitializeOptions()</c> style.
    /// </summary>
    public static DesignThreadInitializeOptionsBuilder NewInitializeOptions() => DesignThreadInitializeOptionsBuilder.Create();
}
