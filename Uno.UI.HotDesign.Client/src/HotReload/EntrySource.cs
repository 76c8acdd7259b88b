namespace Uno.UI.HotDesign.Client.HotReload;

/// <summary>
/// Identifies the source of a notification entry
/// </summary>
internal enum EntrySource
{
	/// <summary>
	/// Entry from dev server management
	/// </summary>
	DevServer,

	/// <summary>
	/// Entry from client-side engine (compilation, processing, etc.)
	/// </summary>
	Engine,

	/// <summary>
	/// Entry from server-side messages
	/// </summary>
	Server,

	/// <summary>
	/// Entry from application-level messages (Dev Server in-app messages)
	/// </summary>
	Application
}
