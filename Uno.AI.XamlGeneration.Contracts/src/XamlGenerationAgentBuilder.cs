using System;
using System.Runtime.CompilerServices;
using System.Runtime.Loader;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;

namespace Uno.AI.XamlGeneration.Contracts;

/// <summary>
/// Follows the same load sequence as the coordinator builder, but has no configuration and no
/// token.
/// </summary>
internal sealed class XamlGenerationAgentBuilder
{
	/// <summary>
	/// Replaced on every build; the last build decides which context goes into the wrapper.
	/// </summary>
	private AssemblyLoadContext? _createdContext;

	// Map to track which agent belongs to which AssemblyLoadContext
	private static readonly ConditionalWeakTable<IXamlGenerationAgent, AssemblyLoadContext> _agentToAlcMap = new();

	/// <summary>
	/// Builds a new instance of <c>XamlGenerationAgent</c> from the generator assembly,
	/// optionally inside an unloadable <see cref="AssemblyLoadContext"/>.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.RequiresUnreferencedCode("Uses reflection to load and instantiate types. The loaded assembly and its dependencies may be trimmed.")]
	public async Task<IXamlGenerationAgent> BuildAsync(
		object application,
		object? xamlRoot,
		ILoggerFactory? loggerFactory)
	{
		// Only the application is checked here; xamlRoot may be null.
		ArgumentNullException.ThrowIfNull(application);
		var loadCtx = new XamlGenerationAssemblyLoadContext(isCollectible: true, loggerFactory!);
		_createdContext = loadCtx;
		// Loads into a fresh collectible context on each call, mirroring the coordinator path.
		var asm = await loadCtx.InitAsync().ConfigureAwait(false);

		var type = asm.GetType("Uno.AI.XamlGeneration.Services.XamlGenerationAgent");
		if (type is null)
		{
			throw new InvalidOperationException("XamlGenerationAgent type not found in the assembly.");
		}

		// Verify application is of a supported type
		ValidateApplicationType(application);

		// Create agent instance
		var createdObj = CreateAgentInstance(type, application, xamlRoot, loggerFactory!);

		// Relies on the shared contracts assembly, so the interface type matches the one in the
		// default context.
		if (createdObj is not IXamlGenerationAgent agent)
		{
			throw new InvalidOperationException("Created agent does not implement IXamlGenerationAgent. Actual type: " + (createdObj?.GetType().FullName ?? "null"));
		}

		// Store the ALC->Agent mapping for later retrieval
		_agentToAlcMap.Add(agent, _createdContext!);

		return agent;
	}

	/// <summary>
	/// Validates that the application is a supported type (Microsoft.UI.Xaml.Application or derived).
	/// </summary>
	[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage(
		"Trimming",
		"IL2075",
		Justification = "Type verification for runtime type checking only, not used for reflection operations that would be affected by trimming.")]
	private static void ValidateApplicationType(object application)
	{
		var appType = application.GetType();

		// Check if the application implements the expected interface or base type
		// This uses the type data that's already available in the application instance
		var isValidApp = appType.GetInterface("Microsoft.UI.Xaml.IApplication") is not null ||
						 IsAssignableToGenericType(appType, "Microsoft.UI.Xaml.Application");

		if (!isValidApp)
		{
			throw new ArgumentException(
				$"The application parameter must be an instance of Microsoft.UI.Xaml.Application. " +
				$"Actual type: {appType.FullName}",
				nameof(application));
		}
	}

	/// <summary>
	/// Creates an instance of XamlGenerationAgent.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage(
		"Trimming",
		"IL2072",
		Justification = "Dynamic agent creation by design - the agent type is loaded from a specific assembly and must be preserved.")]
	private static object CreateAgentInstance(
		[System.Diagnostics.CodeAnalysis.DynamicallyAccessedMembers(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicConstructors)]
		Type agentType,
		object application,
		object? xamlRoot,
		ILoggerFactory loggerFactory)
	{
		try
		{
			// Positional arguments: application, root, logger factory; the argument count must
			// match the constructor.
			var instance = Activator.CreateInstance(agentType, application, xamlRoot, loggerFactory);
			return instance ?? throw new InvalidOperationException("Failed to create agent instance.");
		}
		catch (MissingMethodException ex)
		{
			throw new InvalidOperationException(
				$"Failed to instantiate agent type '{agentType.FullName}'. " +
				$"Expected constructor signature: .ctor(object application, object xamlRoot, ILoggerFactory loggerFactory)",
				ex);
		}
	}

	/// <summary>
	/// Builds an agent using a factory delegate to create the application.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.RequiresUnreferencedCode("Uses reflection to load and instantiate types. The loaded assembly and its dependencies may be trimmed.")]
	public async Task<IXamlGenerationAgent> BuildAsync(
		Func<object> applicationFactory,
		object? xamlRoot,
		ILoggerFactory? loggerFactory)
	{
		ArgumentNullException.ThrowIfNull(applicationFactory);

		// The factory should create or get an Application instance that's compatible
		var application = applicationFactory();

		// Now build the agent with the created application
		return await BuildAsync(application, xamlRoot, loggerFactory).ConfigureAwait(false);
	}

	/// <summary>
	/// Builds a new instance of <c>XamlGenerationAgent</c> with access to the AssemblyLoadContext
	/// optionally inside a unloadable <see cref="AssemblyLoadContext"/>.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.RequiresUnreferencedCode("Uses reflection to load and instantiate types. The loaded assembly and its dependencies may be trimmed.")]
	public async Task<XamlGenerationAgentContext> BuildWithContextAsync(
		object application,
		object? xamlRoot,
		ILoggerFactory? loggerFactory)
	{
		var agent = await BuildAsync(application, xamlRoot, loggerFactory).ConfigureAwait(false);
		// The flag is always true after a successful build, since the context is set before
		// loading begins.
		return new XamlGenerationAgentContext(agent, _createdContext!, _createdContext is not null);
	}

	/// <summary>
	/// Checks if a type is assignable to a generic type by its full name using basic reflection.
	/// </summary>
	private static bool IsAssignableToGenericType(Type? givenType, string genericTypeFullName)
	{
		var type = givenType;
		while (type != null)
		{
			// Ordinal prefix match along the base type chain; reaching a null BaseType ends the
			// walk with false.
			if (type.FullName?.StartsWith(genericTypeFullName, StringComparison.Ordinal) ?? false)
				return true;
			type = type.BaseType;
		}
		return false;
	}
}
