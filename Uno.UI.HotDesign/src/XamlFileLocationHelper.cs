using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

namespace Uno.UI.HotDesign;

/// <summary>
/// Helps identifying and read a location from a ShadowIdentifier.
/// The order of writing file path parts is:
/// FILE_PATH#IDSHADOW_ID or FILE_PATH#L55:33
/// </summary>
internal static class XamlFileLocationHelper
{
	/// <summary>
	/// Formats a file path with a line and a position.
	/// </summary>
	public static string FormatFileLocation(string filePath, int line, int position)
	{
		// Example: ("a.xaml", 5, 3) gives "a.xaml#L5:3". Invariant culture keeps the digits plain
		// in every locale.
		return $"{filePath}#L{line.ToString(CultureInfo.InvariantCulture)}:{position.ToString(CultureInfo.InvariantCulture)}";
	}

	/// <summary>
	/// Formats a file path with a ShadowIdentifier.
	/// </summary>
	public static string FormatFileAndShadowId(string filePath, string shadowIdentifier)
	{
		// Example: ("a.xaml", "x1") gives "a.xaml#IDx1".
		return $"{filePath}#ID{shadowIdentifier}";
	}

	public static bool IsFileLocation(string fileLocationIdentifier)
	{
		// A plain substring test, so a path that itself contains "#L" or "#ID" is matched too.
		return fileLocationIdentifier.Contains("#L", StringComparison.Ordinal);
	}

	public static bool IsShadowId(string fileLocationIdentifier)
	{
		return fileLocationIdentifier.Contains("#ID", StringComparison.Ordinal);
	}

	public static (string filename, string lineNumber, string linePosition) GetFileNameAndLocationParts(string fileLocationIdentifier)
	{
		if (IsFileLocation(fileLocationIdentifier))
		{
            var parts = fileLocationIdentifier.Split("#L");
            return (parts[0].Replace("file:///", string.Empty, true, CultureInfo.InvariantCulture), parts[1].Split(':')[0], parts[1].Split(':')[1]);
        }
        else
        {
            // Shadow ids and plain paths get "-1" for both line and position. Everything after the
            // first '#' is dropped.
            var parts = fileLocationIdentifier.Split("#");
            return (parts[0].Replace("file:///", string.Empty, true, CultureInfo.InvariantCulture), "-1", "-1");
        }
    }

    public static string GetFileName(string fileLocationIdentifier)
	{
		return GetFileNameAndLocationParts(fileLocationIdentifier).filename;
	}

	public static string GetLineNumber(string fileLocationIdentifier)
	{
        return GetFileNameAndLocationParts(fileLocationIdentifier).lineNumber;
    }

	public static string GetLinePosition(string fileLocationIdentifier)
	{
		var linePosition = GetFileNameAndLocationParts(fileLocationIdentifier).linePosition;

		return linePosition;
	}

	public static string GetShadowId(string fileLocationIdentifier)
	{
		// Throws when "#ID" is absent. The result is the text between the first "#ID" and any
		// later one.
		return fileLocationIdentifier.Split("#ID")[1];
	}
}
