// Added: assembly providers named by their callers: the union of the app's local and external assemblies, and all assemblies loaded with the app.
using System.Reflection;
using System.Runtime.Loader;
using Uno.UI.HotDesign.Logic.Abstractions;

namespace Uno.UI.HotDesign.Client.Logic.AssemblyProviders;

internal sealed class CompositeAssembliesProvider(params IAssemblyProvider[] providers) : IAssemblyProvider
{
	public static CompositeAssembliesProvider AllApplicationAssemblies { get; } = new(ToolboxItemProviders.LocalAssembliesProvider.Default, Client.AssemblyProviders.ExternalAssembliesProvider.Default);

	public IReadOnlyCollection<Assembly> GetAssemblies() => providers.SelectMany(p => p.GetAssemblies()).Distinct().ToArray();
}

internal sealed class AllAssembliesProvider : IAssemblyProvider
{
	public static AllAssembliesProvider Default { get; } = new();

	public IReadOnlyCollection<Assembly> GetAssemblies()
		=> (ApplicationTypeInfoProvider.Default.ApplicationAssembly is { } app && AssemblyLoadContext.GetLoadContext(app) is { } alc
			? alc.Assemblies : AppDomain.CurrentDomain.GetAssemblies()).ToArray();
}
