namespace __Uno.HotReload;

/// <summary>
/// Assembly-level attribute pointing to the hot reload info file.
/// </summary>
[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
public class HotReloadInfoAttribute : Attribute
{
	public HotReloadInfoAttribute(string infoFilePath)
	{
		InfoFilePath = infoFilePath;
	}

	public string InfoFilePath { get; }
}

/// <summary>
/// Exposes fixed values: the version id is always zero and the last update request id is always
/// null.
/// </summary>
public class HotReloadInfo
{
	public static long VersionId => 0L;

	public static string? LastUpdateFileRequestId => null;
}
