using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Text.Json.Serialization;

namespace Uno.UI.HotDesign.Messages;

/// <summary>
/// Identifies a UI element by file location, shadow id or hash code. Equality is a loose match on
/// any of these.
/// </summary>
internal class ElementIdentifier
{
	/// <summary>
	/// Gets the full file location including "file://" and the workspace root path
	/// The order of writing file path parts is:
	/// FILE_PATH#IDSHADOW_ID or FILE_PATH#L55:33
	/// </summary>
	public string FileName { get; init; } = string.Empty;
    public int SourceLine { get; init; } = -1;
    public int LinePosition { get; init; } = -1;

    /// <summary>
    /// Gets the fully qualified name of the type eg. "typeof(SampleControl.SamplePages.UserControl1), SampleControl, Culture=neutral, PublicKeyToken=null"
    /// To access only the TypeName use <see cref="ElementTypeName"/>.
    /// </summary>
    public string ElementTypeFullyQualifiedName { get; init; } = string.Empty;

    /// <summary>
    /// Gets the ShadowIdentifier that is unique per XAML file and shadow element.
    /// If this is not empty, there's no file-location nor a SourceLine number.
    /// </summary>
    public string ShadowIdentifier { get; init; } = string.Empty;

    /// <summary>
    /// Gets the hash code given by Object.GetHashCode()
    /// </summary>
    public int HashCode { get; init; } = -1;
	
    /// <summary>
    /// Parameterless constructor to use with the "new {}" syntax.
    /// </summary>
    public ElementIdentifier()
    {
    }

    public ElementIdentifier(string fileName, int sourceLine, int linePosition, int hashCode, Type elementType)
    {
        FileName = fileName;
        SourceLine = sourceLine;
        LinePosition = linePosition;
        HashCode = hashCode;
        // AssemblyQualifiedName can be null, and then the type name stays empty, which makes
        // IsEmpty true.
        ElementTypeFullyQualifiedName = elementType.AssemblyQualifiedName ?? string.Empty;
    }

    /// <summary>
    /// Marks this identifier as invalidated from now on by any updates to the same file location.
    /// </summary>
    [JsonIgnore]
	public ElementIdentifier? InvalidatedByIdentifier { get; private set; }

    /// <summary>
    /// Marks the identifier as invalidated by a new identifier.
    /// </summary>
    public void InvalidateBy(ElementIdentifier newIdentifier)
    {
        // Ignore assignment if the new identifier is the same as this one: Which can happen when the update does not affect the target element in any way.
        if (!ReferenceEquals(newIdentifier, this))
        {
            InvalidatedByIdentifier = newIdentifier;
        }
    }

    /// <summary>
    /// Gets the latest identifier in the chain of updates.
    /// </summary>
    public bool TryGetLatestUpdate(out ElementIdentifier latestIdentifier)
    {
        // Check if this identifier has become obsolete:
        latestIdentifier = this;
        // Chains must not loop back on themselves, because InvalidateBy only rejects a direct
        // self-reference.
        while (latestIdentifier.InvalidatedByIdentifier != null)
        {
            latestIdentifier = latestIdentifier.InvalidatedByIdentifier;
        }

        // Returns false when the identifier was never invalidated; the out value is then this
        // instance.
        return latestIdentifier != this;
    }

    /// <summary>
    /// Gets the type name only that is used as a tag for metadata. (SampleControl.SamplePages.UserControl1)
    /// </summary>
    [JsonIgnore]
    public string ElementTypeName => _elementTypeName ??= ElementTypeFullyQualifiedName.Split(',').First().Split('.').Last().Split('+').Last();
    /// <summary>
    /// Cache for ElementTypeName, filled on first read. Example: "A.B.Outer+Inner, Asm,
    /// Culture=neutral" gives "Inner".
    /// </summary>
    private string? _elementTypeName;

    /// <summary>
    /// Only set by the factory methods that receive a hash code. The default HashCode of -1 alone
    /// does not count.
    /// </summary>
    public bool HasHashCode { get; init; }

    /// <summary>
    /// Gets whether the element is a shadow copy.
    /// </summary>
    [JsonIgnore]
    public bool IsShadow => !string.IsNullOrEmpty(ShadowIdentifier);

	/// <summary>
	/// Gets whether we have an or file location, i.e. we are not just using the hash codes.
	/// </summary>
	public bool HasFileLocation()
    {
        // A whitespace-only or null file name counts as no location.
        return !string.IsNullOrWhiteSpace(FileName);
    }

	/// <summary>
	/// Gets the file location part of our identification. For a shadow copy, this is the file and the shadow identifier.
	/// </summary>
    public string GetFileLocationIdentifier()
    {
        if (string.IsNullOrEmpty(ShadowIdentifier))
        {
            // FileName is null after FromHashCodeOnly, which gives "#L-1:-1".
            return XamlFileLocationHelper.FormatFileLocation(FileName ?? string.Empty, SourceLine, LinePosition);
        }
        else
        {
            return XamlFileLocationHelper.FormatFileAndShadowId(FileName, ShadowIdentifier);
        }
    }

    /// <summary>
    /// Returns the "full" we can use for dictionary lookups. The key does not have to be globally unique, but should be unique per element position in a file.
    /// </summary>
    public string AsKeyString()
	{
		return $"{GetFileLocationIdentifier()}{ShadowIdentifier}{ElementTypeName}{HashCode.ToString(CultureInfo.InvariantCulture)}";
	}

	/// <summary>
	/// Check whether this identifier and otherIdentifier point to the same element.
	/// We should only compare the file-location for elements from the declared xaml file.
	/// </summary>
	public bool IsSimpleMatch(ElementIdentifier otherIdentifier)
    {
		// Any one test is enough. Hash and type are tried first, then shadow id, then location.
		if (HasHashCode && otherIdentifier.HasHashCode)
		{
			if (HashCode == otherIdentifier.HashCode && ElementTypeName == otherIdentifier.ElementTypeName)
			{
				return true;
			}
		}

		if (!string.IsNullOrEmpty(ShadowIdentifier) && ShadowIdentifier == otherIdentifier.ShadowIdentifier)
		{
			return true;
		}

        // SourceLine > -1 stops two identifiers without lines from matching on the shared
        // "#L-1:-1" text.
        if (HasFileLocation() && SourceLine > -1 && GetFileLocationIdentifier() == otherIdentifier.GetFileLocationIdentifier())
		{
			return true;
		}

		return false;
    }

	public bool HasNoXamlLocationInformation()
	{
		return string.IsNullOrEmpty(FileName) && string.IsNullOrEmpty(ShadowIdentifier) && SourceLine == -1 && LinePosition == -1;
	}

	public static string StripLocationDataFromFileName(string fileLocationIdentifier)
	{
		// Example: "a.xaml#L5:3" gives "a.xaml". Text without '#' is returned unchanged.
		return fileLocationIdentifier.Contains('#', StringComparison.Ordinal) ? fileLocationIdentifier[..fileLocationIdentifier.IndexOf('#', StringComparison.Ordinal)] : fileLocationIdentifier;
    }

    public static ElementIdentifier FromDebugParseContextForTesting((string FilePath, int Line, int Position) dpc)
    {
        return new ElementIdentifier(dpc.FilePath, dpc.Line, dpc.Position, -1, typeof(object));
	}

    public static ElementIdentifier FromDebugParseContextForTesting((string FilePath, int Line, int Position) dpc, Type elementType)
    {
        return new ElementIdentifier(dpc.FilePath, dpc.Line, dpc.Position, -1, elementType);
    }

    public static ElementIdentifier FromDebugParseContext((string FilePath, int Line, int Position) dpc, int hashCode, Type elementType)
    {
        return new ElementIdentifier(dpc.FilePath, dpc.Line, dpc.Position, hashCode, elementType) { HasHashCode = true };
    }

    public static ElementIdentifier FromShadowDetails(string shadowDetails, int hashCode, Type elementType)
    {
        return new ElementIdentifier(XamlFileLocationHelper.GetFileName(shadowDetails), -1, -1, hashCode, elementType) { HasHashCode = true, ShadowIdentifier = XamlFileLocationHelper.GetShadowId(shadowDetails) };
    }

    public static ElementIdentifier FromHashCodeOnly(int hashCode, Type elementType)
    {
        // With no file name, HasFileLocation is false and matching relies on hash and type.
        return new ElementIdentifier(null!, -1, -1, hashCode, elementType) { HasHashCode = true };
    }

    public static ElementIdentifier FromShadowIdentifier(string shadowIdentifier, Type? elementType = null)
    {
        if (XamlFileLocationHelper.IsFileLocation(shadowIdentifier))
        {
            // int.Parse throws FormatException when the line or position text is not a number.
            var (filename, lineNumber, position) = XamlFileLocationHelper.GetFileNameAndLocationParts(shadowIdentifier);
            return new ElementIdentifier
            {
                FileName = filename,
                SourceLine = int.Parse(lineNumber, CultureInfo.InvariantCulture),
                LinePosition = int.Parse(position, CultureInfo.InvariantCulture),
                ElementTypeFullyQualifiedName = elementType?.AssemblyQualifiedName ?? string.Empty
            };
        }
        else
        {
            return new ElementIdentifier
            {
                FileName = XamlFileLocationHelper.GetFileName(shadowIdentifier),
                ShadowIdentifier = XamlFileLocationHelper.GetShadowId(shadowIdentifier),
                ElementTypeFullyQualifiedName = elementType?.AssemblyQualifiedName ?? string.Empty
            };
        }
    }

    /// <summary>
    /// Gets an ElementIdentifier that represents the empty element.
    /// </summary>
	public static ElementIdentifier Empty { get; } = new();

	[JsonIgnore]
	public bool IsEmpty => ElementTypeName?.Length == 0;

	public override string ToString()
    {
        return $"{ElementTypeName} {SourceLine}#{LinePosition}/{ShadowIdentifier}{(InvalidatedByIdentifier is null ? string.Empty : " -INVALIDATED-")} ({HashCode})";
    }

    public override bool Equals(object? other)
    {
        // First do possible reference comparison since the objects are possibly from server and client
        if (ReferenceEquals(this, other)) return true;
        if (other is not ElementIdentifier otherElementIdentifier)
        {
            return false;
        }
        else
        {
            // Delegates to IsSimpleMatch, so identifiers whose other fields differ can still
            // compare equal.
            return IsSimpleMatch(otherElementIdentifier);
        }
    }

    public override int GetHashCode()
    {
        // All identifiers without a hash code share the value -1.
        return HashCode;
    }

    /// <summary>
    /// Requires a type name and a file that is not the in-memory placeholder. For shadow ids the
    /// location has no "#L", so the line reads "-1" and the shadow id decides.
    /// </summary>
    [JsonIgnore]
    public bool IsValid =>
        !IsEmpty &&
        !(FileName?.Contains("@@inmemoryfile.xaml", StringComparison.OrdinalIgnoreCase) ?? false) &&
        (XamlFileLocationHelper.GetLineNumber(GetFileLocationIdentifier()) != "-1" || !string.IsNullOrWhiteSpace(ShadowIdentifier));

    [JsonIgnore]
    public bool IsEditable
    {
        get
        {
            if (!this.IsValid)
            {
                return false;
            }

            if (!string.IsNullOrEmpty(this.ShadowIdentifier))
            {
                return true;
            }

            return this.SourceLine > 1 || this.LinePosition > 2;
        }
    }
}
