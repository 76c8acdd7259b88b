using System;
using System.Runtime.CompilerServices;
using System.Runtime.Loader;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;

namespace Uno.AI.XamlGeneration.Contracts;

/// <summary>
/// Creates an instance of <c>XamlDesignCoordinator</c> from the generator assembly,
/// optionally inside a collectible <see cref="AssemblyLoadContext"/> for disposal.
/// </summary>
/// <remarks>
/// This class uses reflection to load and instantiate types dynamically. It is not compatible with
/// Native AOT or IL trimming at this time.
/// </remarks>
public sealed class XamlDesignCoordinatorBuilder
{
	// Map to track which coordinator belongs to which AssemblyLoadContext
	private static readonly ConditionalWeakTable<IXamlDesignCoordinator, AssemblyLoadContext> _coordinatorToAlcMap = new();

	/// <summary>
	/// Holds the context from the latest build only; a second build on the same builder replaces
	/// it.
	/// </summary>
	private AssemblyLoadContext? _createdContext;
	private XamlGenerationConfiguration _configuration;

	/// <summary>
	/// Creates a new instance of <see cref="XamlDesignCoordinatorBuilder"/>.
	/// </summary>
	/// <param name="configuration">The configuration for XAML generation.</param>
	public XamlDesignCoordinatorBuilder(XamlGenerationConfiguration configuration)
	{
		// Fails early so a null configuration is not first seen by the coordinator's constructor.
		ArgumentNullException.ThrowIfNull(configuration);
		_configuration = configuration;
	}

	/// <summary>
	/// Builds a new instance of <c>XamlDesignCoordinator</c> from the generator assembly,
	/// optionally inside a collectible <see cref="AssemblyLoadContext"/> for disposal.
	/// </summary>
	/// <param name="application">The application instance of type (should be <c>Microsoft.UI.Xaml.Application</c>).</param>
	/// <param name="xamlRoot">An XAML root to monitor for the live preview.</param>
	/// <param name="bearerToken">Optional bearer token for authentication.</param>
	/// <param name="loggerFactory">An optional logger factory.</param>
	/// <param name="ct">A cancellation token.</param>
	/// <returns>A task that resolves the <see cref="IXamlDesignCoordinator"/> instance.</returns>
	[System.Diagnostics.CodeAnalysis.RequiresUnreferencedCode("Uses reflection to load and instantiate types. The loaded assembly and its dependencies may be trimmed.")]
	public async Task<IXamlDesignCoordinator> BuildAsync(
		object application,
		object? xamlRoot,
		string? bearerToken,
		ILoggerFactory? loggerFactory,
		CancellationToken ct)
	{
		ArgumentNullException.ThrowIfNull(application);

		// A new collectible context on every call, so each coordinator can be unloaded on its own;
		// a null factory is passed on as null.
		var loadCtx = new XamlGenerationAssemblyLoadContext(isCollectible: true, loggerFactory!);
		_createdContext = loadCtx;

		// Assets are preloaded before the main assembly loads, so its dependencies can be resolved
		// from them.
		var asm = await loadCtx.InitAsync().ConfigureAwait(false);

		// Get the coordinator type using reflection
		var type = asm.GetType("Uno.AI.XamlGeneration.Services.XamlDesignCoordinator")
			?? throw new InvalidOperationException("XamlDesignCoordinator type not found in the assembly.");

		// Verify application is of a supported type
		ValidateApplicationType(application);

		// Create coordinator instance with configuration
		var createdObj = CreateCoordinatorInstance(type, application, xamlRoot, bearerToken, loggerFactory!);

		// The cast works only if the contracts assembly is shared with the default context; a
		// second copy would give a distinct interface type and this check would fail.
		if (createdObj is not IXamlDesignCoordinator coordinator)
		{
			throw new InvalidOperationException("Created coordinator does not implement IXamlDesignCoordinator. Actual type: " + (createdObj?.GetType().FullName ?? "null"));
		}

		// Store the ALC->Coordinator mapping for later retrieval
		_coordinatorToAlcMap.Add(coordinator, _createdContext!);

		// The table holds the context only while the coordinator is alive, so it does not on its
		// own keep the context loaded.
		return coordinator;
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
		// Checked by type name, so the contracts assembly needs no compile-time reference to the
		// UI framework.
		var appType = application.GetType();

		// Check if the application implements the expected interface or base type
		// This uses the type data that's already available in the application instance
		var isValidApp = appType.GetInterface("Microsoft.UI.Xaml.IApplication") is not null ||
						 IsAssignableToGenericType(appType, "Microsoft.UI.Xaml.Application");

		// Thrown after the context and assembly are already loaded; the context is not unloaded
		// here.
		if (!isValidApp)
		{
			throw new ArgumentException(
				$"The application parameter must be an instance of Microsoft.UI.Xaml.Application. " +
				$"Actual type: {appType.FullName}",
				nameof(application));
		}
	}

	/// <summary>
	/// Creates an instance of XamlDesignCoordinator with proper parameter handling.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage(
		"Trimming",
		"IL2072",
		Justification = "Dynamic coordinator creation by design - the coordinator type is loaded from a specific assembly and must be preserved.")]
	private object CreateCoordinatorInstance(
		[System.Diagnostics.CodeAnalysis.DynamicallyAccessedMembers(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicConstructors)]
		Type coordinatorType,
		object application,
		object? xamlRoot,
		string? bearerToken,
		ILoggerFactory loggerFactory)
	{
		try
		{
			// Arguments are matched by position in this order: application, root, token, logger
			// factory, configuration.
			var instance = Activator.CreateInstance(coordinatorType, application, xamlRoot, bearerToken, loggerFactory, _configuration);
			return instance ?? throw new InvalidOperationException("Failed to create coordinator instance.");
		}
		catch (MissingMethodException ex)
		{
			// A missing constructor is reported together with the expected signature, so a
			// mismatch is easier to trace.
			throw new InvalidOperationException(
				$"Failed to instantiate coordinator type '{coordinatorType.FullName}'. " +
				$"Expected constructor signature: .ctor(object application, string? bearerToken, ILoggerFactory loggerFactory, XamlGenerationConfiguration? configuration)",
				ex);
		}
	}

	/// <summary>
	/// Builds a coordinator using a factory delegate to create the application.
	/// </summary>
	/// <param name="applicationFactory">A factory that creates or gets the application.</param>
	/// <param name="xamlRoot">An optional XAML root to observe for live preview.</param>
	/// <param name="bearerToken">An optional bearer token for authentication.</param>
	/// <param name="loggerFactory">An optional logger factory.</param>
	/// <param name="ct">A cancellation token.</param>
	/// <returns>A task that completes when the coordinator is fully configured.</returns>
	[System.Diagnostics.CodeAnalysis.RequiresUnreferencedCode("Uses reflection to load and instantiate types. The loaded assembly and its dependencies may be trimmed.")]
	public async Task<IXamlDesignCoordinator> BuildAsync(
		Func<object> applicationFactory,
		object? xamlRoot,
		string? bearerToken,
		ILoggerFactory? loggerFactory,
		CancellationToken ct)
	{
		// The factory runs on the calling thread before any asynchronous work starts.
		ArgumentNullException.ThrowIfNull(applicationFactory);

		// The factory should create or get an Application instance that's compatible
		var application = applicationFactory();

		// Now build the coordinator with the created application
		return await BuildAsync(application, xamlRoot, bearerToken, loggerFactory, ct).ConfigureAwait(false);
	}

	/// <summary>
	/// Builds a new instance of <c>XamlDesignCoordinator</c> with access to the AssemblyLoadContext.
	/// </summary>
	/// <param name="application">The application instance of type (should be <c>Microsoft.UI.Xaml.Application</c>).</param>
	/// <param name="xamlRoot">An XAML root to monitor for the live preview.</param>
	/// <param name="bearerToken">Optional bearer token for authentication.</param>
	/// <param name="loggerFactory">An optional logger factory.</param>
	/// <param name="ct">A cancellation token.</param>
	/// <returns>A task that resolves the <see cref="XamlDesignCoordinatorContext"/> instance.</returns>
	[System.Diagnostics.CodeAnalysis.RequiresUnreferencedCode("Uses reflection to load and instantiate types. The loaded assembly and its dependencies may be trimmed.")]
	public async Task<XamlDesignCoordinatorContext> BuildWithContextAsync(
		object application,
		object? xamlRoot,
		string? bearerToken,
		ILoggerFactory? loggerFactory,
		CancellationToken ct)
	{
		var coordinator = await BuildAsync(application, xamlRoot, bearerToken, loggerFactory, ct).ConfigureAwait(false);
		// The context comes from the build just awaited; the flag is always true once BuildAsync
		// returns.
		return new XamlDesignCoordinatorContext(coordinator, _createdContext!, _createdContext is not null);
	}

	/// <summary>
	/// Checks if a type is assignable to a generic type by its full name using basic reflection.
	/// </summary>
	private static bool IsAssignableToGenericType(Type? givenType, string genericTypeFullName)
	{
		var type = givenType;
		while (type != null)
		{
			// A prefix match, so "Microsoft.UI.Xaml.Application" matches both the type itself and
			// derived types with longer names such as "...ApplicationFoo"; the base chain is
			// walked up to object.
			if (type.FullName?.StartsWith(genericTypeFullName, StringComparison.Ordinal) ?? false)
				return true;
			type = type.BaseType;
		}
		return false;
	}
}
