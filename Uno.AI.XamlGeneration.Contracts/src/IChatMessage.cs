using System.Collections.Generic;

namespace Uno.AI.XamlGeneration.Contracts;

/// <summary>
/// Represents a chat message exchanged with the assistant
/// </summary>
public interface IChatMessage
{
	/// <summary>
	/// Role of the message (e.g., 'system', 'user', or 'assistant')
	/// </summary>
	string Role { get; }

	/// <summary>
	/// Text content of the message
	/// </summary>
	string Content { get; }

	/// <summary>
	/// Name of the model or agent that authored the message, if any
	/// </summary>
	string AuthorName { get; }

	/// <summary>
	/// Additional metadata for the message.
	/// </summary>
	IReadOnlyDictionary<string, object> Metadata { get; }
}
