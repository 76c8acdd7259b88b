// Added: the running app's assembly/type/instance (from Application.Current, cached per load context), and the build's
// [assembly: ExplicitDependency] attribute that lists the app's own package and project references.
using System.Reflection;
using Microsoft.UI.Xaml;
using Uno.UI.HotDesign.Client.Abstractions;

namespace Uno.UI.HotDesign.Client
{
	internal sealed class ApplicationTypeInfoProvider : IApplicationTypeInfoProvider
	{
		private static ApplicationTypeInfoProvider? _default;

		public static IApplicationTypeInfoProvider Default => _default ??= new(Application.Current);

		public static void InvalidateCache() => _default = null;

		private ApplicationTypeInfoProvider(Application app) => ApplicationInstance = app;

		public Application ApplicationInstance { get; }
		public Type ApplicationType => ApplicationInstance?.GetType()!;
		public Assembly ApplicationAssembly => ApplicationType?.Assembly ?? Assembly.GetEntryAssembly()!;
	}
}

namespace Uno.UI.HotDesign
{
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	internal sealed class ExplicitDependencyAttribute(string assemblyName, bool isProjectReference) : Attribute
	{
		public string AssemblyName { get; } = assemblyName;
		public bool IsProjectReference { get; } = isProjectReference;
	}
}
