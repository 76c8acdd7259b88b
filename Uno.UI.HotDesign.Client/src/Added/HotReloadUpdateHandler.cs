// Written from its callers (HotDesignClientHost, AppUpdater, the message handler, PreviewThumbnailPresenter): .NET hot-reload hook that records the types a metadata update touched, and the designer's app updater for code that has no other path to it.
using System.Reflection.Metadata;

[assembly: MetadataUpdateHandler(typeof(Uno.UI.HotDesign.Client.HotReloadUpdateHandler))]

namespace Uno.UI.HotDesign.Client;

internal static class HotReloadUpdateHandler
{
	/// <summary>The app updater of the active designer host (null while none is shown).</summary>
	public static IAppUpdater? AppUpdater { get; set; }

	/// <summary>Types updated since the app updater last read (and cleared) this set.</summary>
	public static HashSet<Type> UpdatedTypes { get; } = [];

	// Called by the runtime after a hot-reload delta is applied.
	internal static void UpdateApplication(Type[]? updatedTypes)
	{
		lock (UpdatedTypes)
		{
			UpdatedTypes.UnionWith(updatedTypes ?? []);
		}
	}
}
