/*
 * Collects the application's referenced assemblies. It drops the app's own name and a built-in
 * list of helper libraries, unless the app marks a library as an explicit non-project dependency.
 * Each kept reference is loaded into the app's load context, and load failures are logged and
 * skipped. The list is cached until InvalidateCache clears it, so the next GetAssemblies call
 * rebuilds it.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reflection;
using System.Runtime.Loader;
using Microsoft.Extensions.Logging;
using Uno.Extensions;
using Uno.UI.HotDesign.Logic.Abstractions;

namespace Uno.UI.HotDesign.Client.AssemblyProviders;

internal sealed class ExternalAssembliesProvider : IAssemblyProvider
{
	internal static ExternalAssembliesProvider Default { get; } = new(null);

	private readonly ImmutableHashSet<string> _internalDependencies;
	/// <summary>
	/// Used when no set is passed, as for Default; names here are excluded unless the app
	/// references them explicitly.
	/// </summary>
	private readonly ImmutableHashSet<string> _defaultHotDesignDependencies = ImmutableHashSet.Create(
		"Uno.Toolkit.WinUI",
		"Uno.Toolkit.Material.WinUI",
		"CommunityToolkit.WinUI.Extensions",
		"CommunityToolkit.WinUI.Helpers",
		"CommunityToolkit.WinUI.Converters",
		"CommunityToolkit.WinUI.Controls.Primitives",
		"CommunityToolkit.WinUI.Controls.Sizers",
		"Microsoft.Xaml.Behaviors.WinUI.Managed", // Web Views
		"Uno.Microsoft.Xaml.Behaviors.WinUI.Managed", // Uno variation of Web Views
		"Uno.Toolkit.Skia.WinUI",
		"Uno.Themes.WinUI");

	/// <summary>
	/// Null means the list is not built yet. The empty array returned when there is no app assembly
	/// is not stored, so that case is retried on each call.
	/// </summary>
	private IReadOnlyCollection<Assembly>? _externalAssemblies;

	private ExternalAssembliesProvider(ImmutableHashSet<string>? hotDesignDependencies = null)
	{
		_internalDependencies = hotDesignDependencies ?? _defaultHotDesignDependencies;
	}

	public IReadOnlyCollection<Assembly> GetAssemblies()
	{
		if (_externalAssemblies is not null)
		{
			return _externalAssemblies;
		}

		var appAsm = ApplicationTypeInfoProvider.Default.ApplicationAssembly;

		if (appAsm is null)
		{
			return Array.Empty<Assembly>();
		}

		var explicitRefs =
			appAsm
				.GetCustomAttributes<ExplicitDependencyAttribute>()
				.Where(attr => !attr.IsProjectReference)
				.Select(attr => attr.AssemblyName)
				.ToImmutableHashSet();

		// The default context stands in when the app assembly reports none.
		var appAlc = AssemblyLoadContext.GetLoadContext(appAsm) ?? AssemblyLoadContext.Default;

		var assemblies = new List<Assembly>();

		assemblies.AddRange(appAsm.GetReferencedAssemblies()
			.Where(assemblyName =>
				// This is required to prevent us from analyzing the app assemblies containing XAML Controls Gallery if the Gallery references the gallery itself
				appAsm.FullName?.StartsWith(assemblyName.Name ?? "!@#$%", StringComparison.OrdinalIgnoreCase) == false &&
				(!_internalDependencies.Contains(assemblyName.Name!) || explicitRefs.Contains(assemblyName.Name!))
			)
			.Select(name => LoadFromAssemblyName(appAlc, name))
			.Where(ass => ass != null)!
			.Select(ass => ass!)
		);

		return _externalAssemblies = assemblies;
	}

	internal void InvalidateCache()
	{
		_externalAssemblies = null;
	}

	/// <summary>
	/// Returns null rather than throwing, which lets GetAssemblies filter out references that fail
	/// to load.
	/// </summary>
	internal static Assembly? LoadFromAssemblyName(AssemblyLoadContext context, AssemblyName name)
	{
		try
		{
			return context.LoadFromAssemblyName(name);
		}
		catch (Exception exc)
		{
			typeof(IAssemblyProvider).Log().LogDebug(exc, "Failed to load assembly '{AssemblyName}' from context '{ContextName}'", name.FullName, context.Name);
		}

		return null;
	}
}
