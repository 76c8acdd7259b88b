using System;
using System.Runtime.Loader;

namespace Uno.AI.XamlGeneration.Contracts;

/// <summary>
/// Represents a XamlDesignCoordinator instance along with its associated AssemblyLoadContext for disposal.
/// </summary>
public sealed class XamlDesignCoordinatorContext : IDisposable
{
	/// <summary>
	/// Gets the coordinator instance.
	/// </summary>
	public IXamlDesignCoordinator Coordinator { get; }

	/// <summary>
	/// Gets the AssemblyLoadContext that owns this coordinator.
	/// </summary>
	public AssemblyLoadContext LoadContext { get; }

	/// <summary>
	/// Gets whether the load context is collectible.
	/// </summary>
	public bool IsCollectible { get; }

	/// <summary>
	/// Initializes a new instance of the <see cref="XamlDesignCoordinatorContext"/> class.
	/// </summary>
	/// <param name="coordinator">The coordinator instance.</param>
	/// <param name="loadContext">The load context to dispose.</param>
	/// <param name="isCollectible">Indicates if the load context is collectible.</param>
	internal XamlDesignCoordinatorContext(IXamlDesignCoordinator coordinator, AssemblyLoadContext loadContext, bool isCollectible)
	{
		// Keeps a strong reference to the coordinator, and through it to its context, until this
		// object is released.
		Coordinator = coordinator;
		LoadContext = loadContext;
		IsCollectible = isCollectible;
	}

	/// <summary>
	/// Disposes the coordinator context, including the AssemblyLoadContext if it's collectible.
	/// </summary>
	public void Dispose()
	{
		// The context type check comes first because only that type owns a temp folder.
		if (IsCollectible && LoadContext != null)
		{
			// Clean up temp assets written during AssemblyLoadContext initialization
			if (LoadContext is XamlGenerationAssemblyLoadContext xamlGenerationAlc)
			{
				// Temp files are deleted before unloading; files still held open are left in
				// place, because failures are only logged.
				xamlGenerationAlc.CleanupTempAssets();
			}

			// Unloading finishes only after every reference to types from the context, including
			// Coordinator, is gone.
			LoadContext.Unload();
		}
	}
}
