using System;
using System.Linq;

namespace Uno.AI.XamlGeneration.Contracts;

/// <summary>
/// Represents a XamlGeneration feature symbol with support for negation and child segments.
/// </summary>
/// <example>
/// <code>
/// // Create from string
/// var symbol1 = new FeatureSymbol("agentic.xaml.generation");
/// var symbol2 = (FeatureSymbol)"openai.user";
///
/// // Create negated symbol
/// var enabled = symbol1;
/// var disabled = enabled.Negated; // or ~enabled
///
/// // Add child segments
/// var agenticSymbol = new FeatureSymbol("agentic");
/// var xamlSymbol = agenticSymbol.Child("xaml");
/// var generationSymbol = agenticSymbol.Child("xaml.generation");
/// </code>
/// </example>
public readonly record struct FeatureSymbol : IEquatable<FeatureSymbol> {
    /// <summary>
    /// Equality and hashing come from the record struct and compare this string ordinally, so
    /// "Agentic.XAML" and "agentic.xaml" are equal once normalized. A default instance skips every
    /// constructor and holds null.
    /// </summary>
    private readonly string _value;

    /// <summary>
    /// Initializes a new instance of the <see cref="FeatureSymbol"/> struct.
    /// </summary>
    /// <param name="value">The feature symbol value.</param>
    public FeatureSymbol(string value) {
        // Example: " -Agentic..XAML. " normalizes to "-agentic.xaml". The leading "-" is kept,
        // outer dots are trimmed, empty segments are dropped, and each segment is trimmed and
        // lowercased.
        _value = Normalize(value);
    }

    /// <summary>
    /// Callers passing skipNormalization: true must already hold a normalized value, because none
    /// of the null, empty or case checks run.
    /// </summary>
    private FeatureSymbol(string value, bool skipNormalization) {
        // Internal constructor for already normalized values
        _value = skipNormalization ? value : Normalize(value);
    }

    /// <summary>
    /// Gets the normalized value of the feature symbol.
    /// </summary>
    /// <example>
    /// <code>
    /// var symbol1 = new FeatureSymbol("-xaml.ui");
    /// symbol1.Value; // Returns "-xaml.ui"
    /// 
    /// var symbol2 = new FeatureSymbol("-  xaml.ui");
    /// symbol2.Value; // Returns "-xaml.ui"
    /// 
    /// </code>
    /// </example>
    public string Value => _value;

    /// <summary>
    /// Gets a child symbol representing this symbol combined with a child segment.
    /// </summary>
    /// <param name="childSegment">The child segment to append.</param>
    public FeatureSymbol this[string childSegment] => Child(childSegment);

    /// <summary>
    /// Gets a child symbol representing this symbol combined with a child symbol.
    /// </summary>
    /// <param name="childSymbol">The child symbol to append.</param>
    public FeatureSymbol this[FeatureSymbol childSymbol] => this / childSymbol;

    /// <summary>
    /// Gets a child symbol representing this symbol combined with a child segment.
    /// </summary>
    /// <param name="childSegment">The child segment to append.</param>
    /// <returns>A new <see cref="FeatureSymbol"/> representing the combined symbol.</returns>
    /// <example>
    /// <code>
    /// var baseSymbol = new FeatureSymbol("-agentic");
    /// var child = baseSymbol.Child("xaml");
    /// child.Value; // Returns "-agentic.xaml"
    /// 
    /// var baseSymbol = new FeatureSymbol("agentic");
    /// var child = baseSymbol.Child("xaml");
    /// child.Value; // Returns "agentic.xaml"
    /// 
    /// var baseSymbol = new FeatureSymbol("agentic");
    /// var child = baseSymbol.Child("xaml.generation");
    /// child.Value; // Returns "agentic.xaml.generation"
    /// 
    /// var baseSymbol = new FeatureSymbol("agentic");
    /// var child = baseSymbol.Child(XamlGenerationFeatures.FilesystemAccess.Patch);
    /// child.Value; // Returns "agentic.filesystemaccess.patch"
    /// </code>
    /// </example>
    public FeatureSymbol Child(string childSegment) {
        // The whole string is normalized as one segment and never split. "Xaml.Generation" becomes
        // "xaml.generation", but "a..b" keeps its empty part. A leading "-" stays inside the path,
        // so Child("-x") on "agentic" gives "agentic.-x".
        return Combine(_value, NormalizeSegment(childSegment));
    }

    /// <summary>
    /// Gets a child symbol representing this symbol combined with a child segment.
    /// </summary>
    /// <param name="childSymbol">The child segment to append.</param>
    /// <returns>A new <see cref="FeatureSymbol"/> representing the combined symbol.</returns>
    /// <example>
    /// <code>
    /// var baseSymbol = new FeatureSymbol("-agentic.xaml");
    /// var child = baseSymbol.Child(new FeatureSymbol("react.deps"));
    /// child.Value; // Returns "-agentic.xaml.react.deps"; the parent's negation is kept
    /// 
    /// var baseSymbol = new FeatureSymbol("agentic");
    /// var child = baseSymbol.Child(new FeatureSymbol("-react.deps"));
    /// child.Value; // Returns "agentic.react.deps"; the child's negation is dropped
    /// 
    /// var baseSymbol = new FeatureSymbol("agentic");
    /// var child = baseSymbol.Child(new FeatureSymbol("react.deps"));
    /// child.Value; // Returns "agentic.react.deps"
    /// 
    /// var baseSymbol = new FeatureSymbol("agentic");
    /// var child = baseSymbol.Child(XamlGenerationFeatures.FilesystemAccess.Patch);
    /// child.Value; // Returns "agentic.filesystemaccess.patch"
    /// 
    /// </code>
    /// </example>
    public FeatureSymbol Child(FeatureSymbol childSymbol) {
        // Strip the "-" prefix from both sides before comparing them

        var childValue = childSymbol.Value.StartsWith('-')
            ? childSymbol.Value[1..]
            : childSymbol.Value;

        // Only the parent's prefix is stripped here for the comparison. Combine reads the negation
        // back from _value, so the parent's state always wins.
        var parentValue = _value.StartsWith('-')
            ? _value[1..]
            : _value;

        // Remove parent prefix from child if it exists
        if (childValue.StartsWith($"{parentValue}.", StringComparison.Ordinal)) {
            // This drops a repeated parent path. Parent "-agentic" with child "agentic.xaml"
            // leaves "xaml" and yields "-agentic.xaml". The trailing dot keeps "agenticx.y" from
            // matching "agentic".
            childValue = childValue[(parentValue.Length + 1)..];
        } else if (childValue.Equals(parentValue, StringComparison.Ordinal)) {
            // Child is just the parent - no concatenation needed, return this
            return this;
        }

        // The child's own "-" has already been removed, so a child's negation never carries into
        // the result.
        return Combine(_value, childValue);
    }

    /// <summary>
    /// Gets a new symbol that represents the negation of the current symbol.
    /// </summary>
    /// <example>
    /// <code>
    /// var onSymbol = new FeatureSymbol("openai.user");
    /// var offSymbol = onSymbol.Negated;
    /// offSymbol.Value; // Returns "-openai.user"
    /// 
    /// var negatedSymbol = new FeatureSymbol("-openai.user");
    /// var doubledSymbol = negatedSymbol.Negated; // Stays negated
    /// doubledSymbol.Value; // Returns "-openai.user"
    /// </code>
    /// </example>
    public FeatureSymbol Negated {
        get {
            // Negation is idempotent: ~~x equals ~x, and nothing here removes the prefix again.
            // The "-{_value}" value skips normalization because _value is already normalized.
            return _value.StartsWith('-') ? this : new FeatureSymbol($"-{_value}", skipNormalization: true);
        }
    }

    /// <summary>
    /// Negates the specified symbol by adding a "-" prefix.
    /// </summary>
    /// <param name="symbol">The symbol to negate.</param>
    /// <returns>A new <see cref="FeatureSymbol"/> with the opposite state.</returns>
    /// <example>
    /// <code>
    /// var enabledSymbol = new FeatureSymbol("agentic.xaml.generation");
    /// var disabledSymbol = ~enabledSymbol;
    /// disabledSymbol.Value; // Returns "-agentic.xaml.generation"
    /// </code>
    /// </example>
    public static FeatureSymbol operator ~(FeatureSymbol symbol) {
        return symbol.Negated;
    }

    /// <summary>
    /// Combines two symbols to create a child symbol.
    /// </summary>
    /// <param name="parent">The parent symbol.</param>
    /// <param name="child">The child symbol to append.</param>
    /// <returns>A new <see cref="FeatureSymbol"/> representing the combined symbol.</returns>
    /// <example>
    /// <code>
    /// var baseSymbol = new FeatureSymbol("-agentic");
    /// var childSymbol = new FeatureSymbol("xaml");
    /// var combined = baseSymbol / childSymbol;
    /// combined.Value; // Returns "-agentic.xaml"
    /// </code>
    /// </example>
    public static FeatureSymbol operator /(FeatureSymbol parent, FeatureSymbol child) {
        // The right-hand symbol loses its negation and any leading copy of the parent path, as
        // described in Child(FeatureSymbol).
        return parent.Child(child);
    }

    /// <summary>
    /// Combines a symbol with a child segment string.
    /// </summary>
    /// <param name="parent">The parent symbol.</param>
    /// <param name="childSegment">The child segment string to append.</param>
    /// <returns>A new <see cref="FeatureSymbol"/> representing the combined symbol.</returns>
    /// <example>
    /// <code>
    /// var baseSymbol = new FeatureSymbol("-agentic");
    /// var combined = baseSymbol / "xaml";
    /// combined.Value; // Returns "-agentic.xaml"
    /// </code>
    /// </example>
    public static FeatureSymbol operator /(FeatureSymbol parent, string childSegment) {
        return parent.Child(childSegment);
    }

    /// <summary>
    /// Builds a feature symbol from the provided segments, applying normalization.
    /// </summary>
    /// <param name="segments">The segments that compose the symbol.</param>
    /// <returns>A new <see cref="FeatureSymbol"/> representing the combined symbol.</returns>
    public static FeatureSymbol FromSegments(params string[] segments) {
        // A null or empty array throws ArgumentException instead of producing an empty symbol.
        if (segments == null || segments.Length == 0) {
            throw new ArgumentException("At least one segment must be provided.", nameof(segments));
        }

        // Segments are trimmed and lowercased but not split or stripped of dots.
        // FromSegments("Agentic", " Xaml ") gives "agentic.xaml". A leading "-" on the first
        // segment reads as negation.
        var normalized = segments.Select(NormalizeSegment);
        return new FeatureSymbol(string.Join('.', normalized), skipNormalization: true);
    }

    /// <summary>
    /// Returns a string representation of the current symbol.
    /// </summary>
    /// <returns>The canonical symbol value.</returns>
    /// <example>
    /// <code>
    /// var symbol = new FeatureSymbol("agentic.xaml.generation");
    /// symbol.ToString(); // Returns "agentic.xaml.generation"
    /// </code>
    /// </example>
    public override string ToString() {
        return _value;
    }

    /// <summary>
    /// Performs an implicit conversion from <see cref="FeatureSymbol"/> to <see cref="string"/>.
    /// </summary>
    /// <param name="symbol">The feature symbol.</param>
    /// <returns>The canonical symbol value.</returns>
    /// <example>
    /// <code>
    /// var symbol = new FeatureSymbol("agentic.xaml.generation");
    /// string value = symbol;  // Implicit conversion
    /// string value = (string)symbol;   // Explicit cast also works
    /// </code>
    /// </example>
    public static implicit operator string(FeatureSymbol symbol) {
        // A default instance converts to null.
        return symbol._value;
    }

    /// <summary>
    /// Performs an implicit conversion from <see cref="string"/> to <see cref="FeatureSymbol"/>.
    /// </summary>
    /// <param name="value">The string value.</param>
    /// <returns>A new <see cref="FeatureSymbol"/> instance.</returns>
    /// <example>
    /// <code>
    /// var symbol = (FeatureSymbol)"openai.user";
    /// var featureSymbol = XamlGenerationFeatures.AgenticXamlGeneration.Gateway.OpenAI.User;
    /// </code>
    /// </example>
    public static implicit operator FeatureSymbol(string value) {
        // This implicit conversion throws ArgumentException for null, whitespace, or input made
        // only of dots and "-".
        return new FeatureSymbol(value);
    }

    /// <summary>
    /// Only the parent decides negation; childValue is inserted as given.
    /// </summary>
    private static FeatureSymbol Combine(string parentValue, string childValue) {
        // Preserve negation from parent
        var prefix = parentValue.StartsWith('-') ? "-" : string.Empty;
        var cleanParent = parentValue.StartsWith('-') ? parentValue[1..] : parentValue;

        // This is reached for a bare "-" parent, which FromSegments("-") can produce. It yields
        // "-child" rather than "-.child".
        if (string.IsNullOrEmpty(cleanParent)) {
            return new FeatureSymbol($"{prefix}{childValue}", skipNormalization: true);
        }

        return new FeatureSymbol($"{prefix}{cleanParent}.{childValue}", skipNormalization: true);
    }

    private static string Normalize(string? value) {
        var trimmed = value?.Trim();
        // Null and whitespace-only input are rejected before any further parsing.
        if (string.IsNullOrEmpty(trimmed)) {
            throw new ArgumentException("Feature value cannot be null or whitespace.", nameof(value));
        }

        // Preserve negation prefix
        var prefix = trimmed.StartsWith('-') ? "-" : string.Empty;
        if (prefix.Length == 1) {
            trimmed = trimmed[1..];
        }

        // Dots are trimmed only after the "-" is removed, so "-.a." becomes "-a". Input like "-"
        // or "..." fails the check below.
        trimmed = trimmed.Trim('.');
        if (trimmed.Length == 0) {
            throw new ArgumentException("Feature value must include at least one segment.", nameof(value));
        }

        // RemoveEmptyEntries collapses "a..b" to "a.b". A whitespace-only segment, as in "a. .b",
        // survives the split and makes NormalizeSegment throw.
        var segments = trimmed
            .Split('.', StringSplitOptions.RemoveEmptyEntries)
            .Select(NormalizeSegment);

        return prefix + string.Join('.', segments);
    }

    private static string NormalizeSegment(string? segment) {
        var trimmed = segment?.Trim();
        if (string.IsNullOrEmpty(trimmed)) {
            throw new ArgumentException("Feature segment cannot be null or whitespace.", nameof(segment));
        }

        // Lowercasing is culture-invariant, so every symbol compares the same on any machine
        // culture.
        return trimmed.ToLowerInvariant();
    }
}
