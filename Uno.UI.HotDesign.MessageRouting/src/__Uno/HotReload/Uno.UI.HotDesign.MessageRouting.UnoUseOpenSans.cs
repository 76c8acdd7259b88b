/*
 * Declares an assembly attribute holding a hot reload info file path, and a class reporting a
 * fixed version id of 0 and no last request id.
 */
using System;

namespace __Uno.HotReload;

[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
public class HotReloadInfoAttribute : Attribute
{
	public HotReloadInfoAttribute(string infoFilePath)
	{
		InfoFilePath = infoFilePath;
	}

	public string InfoFilePath { get; }
}
public class HotReloadInfo
{
	public static long VersionId => 0;

	public static string LastUpdateFileRequestId => null;
}
