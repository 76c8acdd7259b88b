/*
 * Declares an assembly attribute holding an info file path, and a HotReloadInfo whose members
 * always return zero and null.
 */
using System;

namespace __Uno.HotReload
{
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

		public static string? LastUpdateFileRequestId => default;
	}
}
