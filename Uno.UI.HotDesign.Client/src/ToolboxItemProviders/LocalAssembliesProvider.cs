/*
 * Finds the assemblies that belong to the running app's own projects and caches that list for
 * later calls. GetAssemblies starts from an application assembly, either given to the constructor
 * or taken from ApplicationTypeInfoProvider.Default. It loads name-matched references and the
 * project references declared through ExplicitDependencyAttribute into that assembly's load
 * context. The result is kept until InvalidateCache clears it.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Loader;
using Uno.Extensions;
using Uno.UI.HotDesign.Client.AssemblyProviders;
using Uno.UI.HotDesign.Logic.Abstractions;

namespace Uno.UI.HotDesign.Client.ToolboxItemProviders;

internal sealed class LocalAssembliesProvider : IAssemblyProvider
{
	/// <summary>
	/// Shared instance with no assembly of its own, so it always resolves the app assembly from
	/// ApplicationTypeInfoProvider.Default.
	/// </summary>
	internal static LocalAssembliesProvider Default { get; } = new(null);

	internal LocalAssembliesProvider(Assembly? applicationAssembly = null)
	{
		_applicationAssembly = applicationAssembly;
	}

	/// <summary>
	/// Clears the constructor-supplied assembly as well as the cached list, so the next
	/// GetAssemblies call resolves the app assembly from ApplicationTypeInfoProvider.Default.
	/// </summary>
	internal void InvalidateCache() { _localAssemblies = null; _applicationAssembly = null; }

	public IReadOnlyCollection<Assembly> GetAssemblies()
	{
		if (_localAssemblies is not null)
		{
			return _localAssemblies;
		}

		var applicationAssembly = _applicationAssembly ?? ApplicationTypeInfoProvider.Default.ApplicationAssembly;
		if (applicationAssembly?.GetName() is { Name: { Length: > 0 } applicationAssemblyName })
		{
			if (this.Log().IsEnabled(LogLevel.Debug))
			{
				this.Log().LogDebug("[LocalAssembliesProvider] Scanning assemblies for app '{AppAssemblyName}' (FullName: {FullName})", applicationAssemblyName, applicationAssembly.FullName);
			}

			// Short names of the project references declared on the app assembly; only names in
			// this set can enter the third group of the list below.
			var explicitRefs = applicationAssembly.GetCustomAttributes<ExplicitDependencyAttribute>()
				.Where(attr => attr.IsProjectReference)
				.Select(attr => Path.GetFileNameWithoutExtension(attr.AssemblyName))
				.ToImmutableHashSet();

			if (this.Log().IsEnabled(LogLevel.Trace))
			{
				this.Log().LogTrace("[LocalAssembliesProvider] ExplicitDependency project refs: [{Refs}]", string.Join(", ", explicitRefs));
			}

			// References are loaded into the app assembly's own load context, or into the default
			// context when it has none.
			var appAlc = AssemblyLoadContext.GetLoadContext(applicationAssembly) ?? AssemblyLoadContext.Default;

			// The list holds name-matched references first, then the app assembly, then explicit
			// project references. A reference is name-matched when either name is a
			// case-insensitive prefix of the other: for an app named MyApp, MyApp.Core matches,
			// while Uno and any Uno.* name are excluded. In the third group, a name that is a
			// prefix of the app's full name is skipped, every name is skipped when that full name
			// is null, and references that load as null are dropped.
			_localAssemblies = [
				..applicationAssembly.GetReferencedAssemblies()
					.Where(n => n.Name is { } a
						&& !a.Equals("Uno", StringComparison.OrdinalIgnoreCase)
						// skip Uno sub-assemblies already resolvable from the app load context
						&& !a.StartsWith("Uno.", StringComparison.OrdinalIgnoreCase)
						&& (a.StartsWith(applicationAssemblyName, StringComparison.OrdinalIgnoreCase)
							|| applicationAssemblyName.StartsWith(a, StringComparison.OrdinalIgnoreCase)))
					.Select(appAlc.LoadFromAssemblyName),
				applicationAssembly,
				// Also load explicit project-reference dependencies
				..applicationAssembly.GetReferencedAssemblies()
					.Where(assemblyName => assemblyName.Name is { } a
						&& !(applicationAssembly.FullName?.StartsWith(a, StringComparison.OrdinalIgnoreCase) ?? true)
						// HotDesign itself should never be treated as a consumer project's class library
						&& !a.StartsWith("Uno.UI.HotDesign")
						&& explicitRefs.Contains(a))
					.Select(name => ExternalAssembliesProvider.LoadFromAssemblyName(appAlc, name))
					.Where(ass => ass is not null)
					.Select(ass => ass!),
			];
		}
		else
		{
			if (this.Log().IsEnabled(LogLevel.Warning))
			{
				this.Log().LogWarning("[LocalAssembliesProvider] Application assembly or its name is null/empty — returning empty");
			}
			// This empty result is not cached, so a later call tries again once an application
			// assembly can be found.
			return [];
		}

		if (this.Log().IsEnabled(LogLevel.Debug))
		{
			this.Log().LogDebug("[LocalAssembliesProvider] Resolved {Count} local assemblies: [{Names}]", _localAssemblies.Count, string.Join(", ", _localAssemblies.Select(a => a.GetName().Name)));
		}
		return _localAssemblies;
	}

	private Assembly? _applicationAssembly;
	private IReadOnlyCollection<Assembly>? _localAssemblies;
}
