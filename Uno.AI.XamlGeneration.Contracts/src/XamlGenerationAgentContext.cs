using System;
using System.Runtime.Loader;

namespace Uno.AI.XamlGeneration.Contracts;

/// <summary>
/// Represents a XamlGeneration agent instance along with its associated AssemblyLoadContext for disposal.
/// </summary>
internal sealed class XamlGenerationAgentContext : IDisposable
{
	/// <summary>
	/// Gets the agent instance.
	/// </summary>
	public IXamlGenerationAgent Agent { get; }

	/// <summary>
	/// Gets the AssemblyLoadContext that owns this agent.
	/// </summary>
	public AssemblyLoadContext LoadContext { get; }

	/// <summary>
	/// Gets whether the load context is collectible.
	/// </summary>
	public bool IsCollectible { get; }

	/// <summary>
	/// Initializes a new instance of the <see cref="XamlGenerationAgentContext"/> class.
	/// </summary>
	/// <param name="agent">The agent instance.</param>
	/// <param name="loadContext">The load context to dispose.</param>
	/// <param name="isCollectible">Indicates if the load context is collectible.</param>
	internal XamlGenerationAgentContext(IXamlGenerationAgent agent, AssemblyLoadContext loadContext, bool isCollectible)
	{
		// Holds the agent, and through it the context, for as long as this wrapper lives.
		Agent = agent;
		LoadContext = loadContext;
		IsCollectible = isCollectible;
	}

	/// <summary>
	/// Disposes the agent context, including the AssemblyLoadContext if it's collectible.
	/// </summary>
	public void Dispose()
	{
		// Any other kind of context is only unloaded, since only this type knows about a temp
		// folder.
		if (IsCollectible && LoadContext != null)
		{
			// Clean up temp assets written during AssemblyLoadContext initialization
			if (LoadContext is XamlGenerationAssemblyLoadContext xamlGenerationAlc)
			{
				xamlGenerationAlc.CleanupTempAssets();
			}

			// Unload is cooperative; types from the context stay in memory while anything still
			// references Agent.
			LoadContext.Unload();
		}
	}
}
