/*
 * Provides XAML reading helpers. It creates an XmlTextReader with namespace processing and
 * resolving turned off, collects the current element's xmlns declarations into a map from prefix
 * to namespace, and formats errors for an optional logger.
 */
using System.Xml;
using Microsoft.Extensions.Logging;

namespace Uno.UI.HotDesign.Xaml;
internal static class XamlReaderHelper
{
	public static XmlReader CreateXmlReader(TextReader textReader)
	{
		var reader = new XmlTextReader(textReader)
		{
			Namespaces = false, // We simplify handling of namespaces later on in FindRequiredNamespaces(), including of in-memory XAML.
			XmlResolver = null,
		};

		return reader;
	}

	public static Dictionary<string, string> BuildNamespaceMap(XmlReader reader, IReadOnlyDictionary<string, string>? initialNamespaceMap = null)
	{
		// Copies the initial map rather than changing it. Declarations on this element overwrite
		// entries with the same prefix.
		var namespaces = initialNamespaceMap?.ToDictionary() ?? new Dictionary<string, string>(StringComparer.Ordinal);

		if (reader.HasAttributes)
		{
			for (int ii = 0; ii < reader.AttributeCount; ii++)
			{
				reader.MoveToAttribute(ii);
				if (reader.Name.StartsWith("xmlns:", StringComparison.Ordinal))
				{
					var name = reader.Name;
					var alias = name[6..]; // Trim xmlns:
					namespaces[alias] = reader.Value;
				}
				else if (reader.Name == "xmlns") // default namespace without prefix
				{
					namespaces[string.Empty] = reader.Value;
				}
			}

			// Returns the reader to the element so the caller can keep reading from it.
			reader.MoveToElement();
		}

		return namespaces;
	}

	public static void LogError(ILogger? logger, Exception exception, string message, params object[] args)
	{
		// Formats only when arguments are given, so braces in a plain message are left as they
		// are.
		var stringMessage = args.Length == 0 ? message : string.Format(message, args);
		logger?.LogError(exception, stringMessage);
	}

	public static void LogError(ILogger? logger, string message, params object[] args)
	{
		var stringMessage = args.Length == 0 ? message : string.Format(message, args);
		logger?.LogError(stringMessage);
	}
}
