// Added: the designer's persisted settings store (a JSON file in the user's app-data folder), from its callers.
using System.Collections.Concurrent;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Uno.UI.HotDesign.Client.Logic.Settings;

/// <summary>
/// Every setting is held as a JSON node in memory, and each Set rewrites the whole file. Before
/// Initialize runs, Get sees only values set in this session.
/// </summary>
internal static class ApplicationDataSettings
{
	private static readonly ConcurrentDictionary<string, JsonNode?> _values = new();
	private static readonly object _fileLock = new();

	internal static string FilePath { get; set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Uno.UI.HotDesign", "settings.json");

	public static async Task Initialize()
	{
		_values.Clear();
		if (!File.Exists(FilePath)) return;
		try
		{
			// Only a top-level JSON object is read; any other JSON leaves the settings empty.
			if (JsonNode.Parse(await File.ReadAllTextAsync(FilePath)) is JsonObject obj)
				foreach (var (k, v) in obj) _values[k] = v?.DeepClone();
		}
		catch (JsonException) { } // a damaged file counts as no saved settings
	}

	/// <summary>
	/// A missing key or a stored JSON null gives default(T). A stored node whose shape does not fit
	/// T throws from Deserialize.
	/// </summary>
	public static T Get<T>(string key)
		=> _values.TryGetValue(key, out var node) && node is not null ? node.Deserialize<T>()! : default!;

	public static void Set<T>(string key, T value)
	{
		_values[key] = JsonSerializer.SerializeToNode(value);
		// The lock keeps writers to the file from overlapping. Nodes are cloned because a JsonNode
		// can have only one parent, so the in-memory nodes stay detached from the object being
		// written.
		lock (_fileLock)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(FilePath)!);
			var obj = new JsonObject();
			foreach (var (k, v) in _values) obj[k] = v?.DeepClone();
			File.WriteAllText(FilePath, obj.ToJsonString());
		}
	}
}
