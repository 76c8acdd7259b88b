/*
 * Works out which optional libraries, renderer and preview features the running app has, and keeps
 * them as one immutable ApplicationFeatures snapshot that callers read and change under a lock.
 * Detection reads the assemblies from the external and internal providers, the entry assembly's
 * metadata attributes and the encoded MSBuild properties, and caches each answer in a nullable
 * field the first time it is asked for. The constructor builds the first snapshot, so every
 * detection scan runs during construction. Each setter swaps in a copy made with a with-expression
 * and then raises FeaturesChanged and a broker message. Dispose clears the cached assembly lists
 * here and in the shared providers.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reflection;
using System.Text;
using Microsoft.UI.Xaml;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.RemoteControl;

namespace Uno.UI.HotDesign.Client.Logic.AppFeatures;

internal sealed class AppFeaturesManager : IAppFeaturesManager, IAppFeaturesProvider, IDisposable
{
	private const string SkiaRuntimeAssemblyPrefix = "Uno.UI.Runtime.Skia";
	private readonly IAssemblyProvider _externalAssemblyProvider;
	private readonly IAssemblyProvider _internalAssemblyProvider;
	private readonly Func<IEnumerable<Assembly>> _loadedAssemblyScanner;
	private readonly object _lock = new();
	/// <summary>
	/// The broker registration is created only when the first change is broadcast, so a manager
	/// that never changes registers nothing.
	/// </summary>
	private readonly Lazy<IMessageBrokerRegistration> _broker = new(() => MessageBrokerRegistrar.Default.Register(nameof(AppFeaturesManager)));
	private IReadOnlyCollection<Assembly> _assemblies;
	private IReadOnlyCollection<Assembly> _internalAssemblies;
	private IReadOnlyDictionary<string, string> _msbuildPropertiesCache;
	private string _targetFramework;
	private bool? _toolkit;
	private bool? _material;
	private bool? _unoThemes;
	private bool? _navigation;
	private bool? _reactive;
	private bool? _lottie;
	private string _serverProcessorPath;
	private bool? _isSkiaRenderer;
	/// <summary>
	/// Always replaced as a whole and never changed in place; every read and write goes through
	/// _lock.
	/// </summary>
	private ApplicationFeatures _current;
	private string _unoSdkVersion;
	private string _previewsFolder;

	public AppFeaturesManager(IAssemblyProvider externalAssemblyProvider, IAssemblyProvider internalAssemblyProvider)
		: this(externalAssemblyProvider, internalAssemblyProvider, GetLoadedAssemblies)
	{
	}

	private AppFeaturesManager(
		IAssemblyProvider externalAssemblyProvider,
		IAssemblyProvider internalAssemblyProvider,
		Func<IEnumerable<Assembly>> loadedAssemblyScanner)
	{
		_externalAssemblyProvider = externalAssemblyProvider;
		_internalAssemblyProvider = internalAssemblyProvider;
		_loadedAssemblyScanner = loadedAssemblyScanner;
		// _current is still null here, so CreateSnapshot takes the defaults for Status, the
		// preview flags and LicenseToken instead of copying them.
		_current = CreateSnapshot();
	}

	/// <summary>
	/// Lets tests supply the loaded-assembly scan that IsSkiaRenderer uses as its fallback, in
	/// place of the AppDomain scan.
	/// </summary>
	internal static AppFeaturesManager CreateForTesting(
		IAssemblyProvider externalAssemblyProvider,
		IAssemblyProvider internalAssemblyProvider,
		Func<IEnumerable<Assembly>> loadedAssemblyScanner)
		=> new(externalAssemblyProvider, internalAssemblyProvider, loadedAssemblyScanner);

	private IReadOnlyCollection<Assembly> Assemblies
		=> _assemblies ?? (_assemblies = _externalAssemblyProvider.GetAssemblies());

	private IReadOnlyCollection<Assembly> InternalAssemblies
		=> _internalAssemblies ?? (_internalAssemblies = _internalAssemblyProvider.GetAssemblies());

	/// <summary>
	/// Matches on the name of the assembly that defines ResponsiveExtension, so the check follows
	/// whichever Toolkit assembly this code was built against.
	/// </summary>
	private bool Toolkit => _toolkit
		??= Assemblies.Any(e => e.GetName().Name == typeof(Uno.Toolkit.UI.ResponsiveExtension).Assembly.GetName().Name);

	private bool Material => _material
		??= Assemblies.Any(e => e.GetName().Name?.StartsWith("Uno.Material.", StringComparison.OrdinalIgnoreCase) ?? false);

	/// <summary>
	/// Either the themes assembly is present by name, or some assembly defines the
	/// ControlExtensions type; the type lookup runs only when the name check fails.
	/// </summary>
	private bool UnoThemes => _unoThemes
		??= Assemblies.Any(e => string.Equals(e.GetName().Name, "Uno.Themes.WinUI", StringComparison.OrdinalIgnoreCase))
			|| Assemblies.Any(a => a.GetType("Uno.Themes.ControlExtensions", throwOnError: false) is not null);

	private bool Navigation => _navigation
		??= Assemblies.Any(e => e.GetName().Name?.StartsWith("Uno.Extensions.Navigation.", StringComparison.OrdinalIgnoreCase) ?? false);

	private bool Reactive => _reactive
		??= Assemblies.Any(e => e.GetName().Name?.StartsWith("Uno.Extensions.Reactive.", StringComparison.OrdinalIgnoreCase) ?? false);

	private bool Lottie => _lottie
		??= Assemblies.Any(e => e.GetName().Name?.StartsWith("Uno.UI.Lottie", StringComparison.OrdinalIgnoreCase) ?? false);

	/// <summary>
	/// The provider's list is checked first; every assembly loaded in the AppDomain is scanned only
	/// when that list has no Skia runtime. The result is cached after the first call.
	/// </summary>
	private bool IsSkiaRenderer
		=> _isSkiaRenderer ??= Assemblies.Any(IsSkiaRuntimeAssembly)
			|| _loadedAssemblyScanner().Any(IsSkiaRuntimeAssembly);

	private bool ShowToolingInAppPlatformDefault => !OperatingSystem.IsAndroid() && !OperatingSystem.IsIOS();

	/// <summary>
	/// The first ToolingOverrideAttribute found on any internal assembly wins. Without one, tools
	/// are shown on every platform except Android and iOS.
	/// </summary>
	private bool DefaultShowToolingInApp
		=> InternalAssemblies
			.SelectMany(e => e.GetCustomAttributes<ToolingOverrideAttribute>())
			.FirstOrDefault()?.ShowToolsInApp
			?? ShowToolingInAppPlatformDefault;

	private string ServerProcessorPath
		=> _serverProcessorPath
			??= InternalAssemblies
			.SelectMany(e => e.GetCustomAttributes<ServerProcessorPathAttribute>())
			.FirstOrDefault()
				?.ProcessorAssemblyPath ?? string.Empty;

	private Assembly EntryAssembly => ApplicationTypeInfoProvider.Default.ApplicationAssembly;

	private string AppInstanceId => EntryAssembly.GetName().Name ?? "HotDesignApp";

	private bool GetToolboxTemplatesDefault()
		=> InternalAssemblies
			.SelectMany(e => e.GetCustomAttributes<PreviewFeatureAttribute>())
			.Any(x => x.Feature == PreviewFeature.ToolboxTemplates);

	private bool GetHotDesignPreviewsDefault()
		=> InternalAssemblies
			.SelectMany(e => e.GetCustomAttributes<PreviewFeatureAttribute>())
			.Any(x => x.Feature == PreviewFeature.HotDesignPreviews);

	/// <summary>
	/// Off unless the app runs on the Skia renderer; on Skia it is on only when an internal
	/// assembly declares the AIXamlGeneration preview feature.
	/// </summary>
	private bool GetAIXamlGenerationDefault()
	{
		if (!IsSkiaRenderer)
		{
			return false;
		}

		return InternalAssemblies
			.SelectMany(e => e.GetCustomAttributes<PreviewFeatureAttribute>())
			.Any(x => x.Feature == PreviewFeature.AIXamlGeneration);
	}

	public IAppFeatures Current
	{
		get
		{
			lock (_lock)
			{
				return _current;
			}
		}
	}

	public bool IsNestedMode
	{
		get
		{
			lock (_lock)
			{
				return _current.IsNestedMode;
			}
		}

		set
		{
			lock (_lock)
			{
				// An unchanged value neither rebuilds the snapshot nor broadcasts.
				if (_current.IsNestedMode != value)
				{
					_current = _current with
					{
						IsNestedMode = value
					};

					// Turning nested mode on also turns AIXamlGeneration on, and both changes go
					// out in one broadcast. Turning it off leaves AIXamlGeneration as it was.
					if (value)
					{
						_current = _current with
						{
							AIXamlGeneration = true,
						};
					}

					// The broadcast runs inside the lock, so FeaturesChanged handlers run while
					// _lock is held.
					BroadcastChange(_current);
				}
			}
		}
	}

	public HotDesignStatus Status
	{
		get
		{
			lock (_lock)
			{
				return _current.Status;
			}
		}

		set
		{
			lock (_lock)
			{
				if (_current.Status != value)
				{
					_current = _current with
					{
						Status = value
					};

					BroadcastChange(_current);
				}
			}
		}
	}

	public bool ToolboxTemplates
	{
		get
		{
			lock (_lock)
			{
				return _current.ToolboxTemplates;
			}
		}

		set
		{
			lock (_lock)
			{
				if (_current.ToolboxTemplates != value)
				{
					_current = _current with
					{
						ToolboxTemplates = value
					};

					BroadcastChange(_current);
				}
			}
		}
	}

	public bool HotDesignPreviews
	{
		get
		{
			lock (_lock)
			{
				return _current.HotDesignPreviews;
			}
		}

		set
		{
			lock (_lock)
			{
				if (_current.HotDesignPreviews != value)
				{
					_current = _current with
					{
						HotDesignPreviews = value
					};

					BroadcastChange(_current);
				}
			}
		}
	}

	public bool AIXamlGeneration
	{
		get
		{
			lock (_lock)
			{
				return _current.AIXamlGeneration;
			}
		}

		set
		{
			lock (_lock)
			{
				// AIXamlGeneration is forced on in nested mode and is
				// immutable while nested.
				if (_current.IsNestedMode)
				{
					return;
				}

				// AIXamlGeneration is an experimental, Skia-only feature.
				if (!IsSkiaRenderer)
				{
					return;
				}

				// Only reached when not nested and on Skia; a value rejected above is dropped
				// without any notice.
				if (_current.AIXamlGeneration != value)
				{
					_current = _current with
					{
						AIXamlGeneration = value
					};

					BroadcastChange(_current);
				}
			}
		}
	}

	public string LicenseToken
	{
		get
		{
			lock (_lock)
			{
				return _current.LicenseToken;
			}
		}

		set
		{
			lock (_lock)
			{
				if (_current.LicenseToken != value)
				{
					_current = _current with
					{
						LicenseToken = value
					};

					BroadcastChange(_current);
				}
			}
		}
	}

	/// <summary>
	/// Reads the UnoSdkVersion metadata entry and keeps the part before any '+', so "a+b" becomes
	/// "a". A missing entry becomes an empty string, which is cached like any other value.
	/// </summary>
	private string UnoSdkVersion
		=> _unoSdkVersion ??=
			(EntryAssembly?
				.GetCustomAttributes<AssemblyMetadataAttribute>()
				.FirstOrDefault(x => x.Key == "UnoSdkVersion")
				?.Value
			?? string.Empty)
			.Split('+')[0];

	public event EventHandler FeaturesChanged;

	private string PreviewsFolder
		=> _previewsFolder
			??= (EntryAssembly?
				.GetCustomAttributes<AssemblyMetadataAttribute>()
				.FirstOrDefault(x => x.Key == "ApplicationPreviewsFolder")
				?.Value?.Trim()
			?? string.Empty);

	/// <summary>
	/// Built once on first use. Unlike the other members it is not guarded by _lock.
	/// </summary>
	private IReadOnlyDictionary<string, string> BuildProperties
	{
		get
		{
			if (_msbuildPropertiesCache is null)
			{
				var entryAssembly = Assembly.GetEntryAssembly()
					// The hot reload client uses reflection to find the entry point and
					// as a result Assembly.GetEntryAssembly() can return null.
					// So we fall back to the assembly that defines
					// the type of Application.Current.
					?? Application.Current?.GetType().Assembly;
				// Only the first ProjectConfigurationAttribute is used. Without one, or without an
				// assembly, the list is empty and so is the dictionary.
				var rawMsBuildProperties =
					entryAssembly?.GetCustomAttributes(typeof(ProjectConfigurationAttribute), false)
					is ProjectConfigurationAttribute[] { Length: > 0 } projConfigs
						? projConfigs[0].MSBuildProperties
						: Array.Empty<string>();

				_msbuildPropertiesCache = ExtractBuildProperties(rawMsBuildProperties);
			}

			return _msbuildPropertiesCache;
		}
	}

	/// <summary>
	/// Each entry has the form key=base64. It is split at the first '=', so padding such as "QQ=="
	/// stays in the value, and the value is decoded as UTF-8.
	/// </summary>
	private static Dictionary<string, string> ExtractBuildProperties(string[] rawMSBuildProperties)
	{
		var msbuildProperties = new Dictionary<string, string>();
		foreach (var properties in rawMSBuildProperties)
		{
			var splitIndex = properties.IndexOf('=');
			var pair = new[] { properties[..splitIndex], properties[(splitIndex + 1)..] };
			msbuildProperties.Add(pair[0], Encoding.UTF8.GetString(Convert.FromBase64String(pair[1])));
		}
		return msbuildProperties;
	}

	/// <summary>
	/// Looked up in the decoded build properties; when there is no TargetFramework entry the result
	/// is an empty string.
	/// </summary>
	private string TargetFramework
		=> _targetFramework ??= BuildProperties.TryGetValue("TargetFramework", out var value)
			? value
			: string.Empty;

	private static IEnumerable<Assembly> GetLoadedAssemblies()
		=> AppDomain.CurrentDomain.GetAssemblies();

	private static bool IsSkiaRuntimeAssembly(Assembly assembly)
		=> assembly.GetName().Name?.StartsWith(SkiaRuntimeAssemblyPrefix, StringComparison.OrdinalIgnoreCase) ?? false;

	/// <summary>
	/// Feature detection is always recomputed, but Status, the preview flags and LicenseToken are
	/// copied from an existing snapshot. Only the first snapshot takes their defaults. IsNestedMode
	/// always starts false.
	/// </summary>
	private ApplicationFeatures CreateSnapshot() => new(
		IsNestedMode: false,
		Status: _current?.Status ?? default,
		Toolkit: Toolkit,
		Material: Material,
		UnoThemes: UnoThemes,
		Navigation: Navigation,
		Reactive: Reactive,
		Lottie: Lottie,
		IsHotDesignEnabled: true,
		ServerProcessorPath: ServerProcessorPath,
		AppInstanceId: AppInstanceId,
		ToolboxTemplates: _current?.ToolboxTemplates ?? GetToolboxTemplatesDefault(),
		HotDesignPreviews: _current?.HotDesignPreviews ?? GetHotDesignPreviewsDefault(),
		AIXamlGeneration: _current?.AIXamlGeneration ?? GetAIXamlGenerationDefault(),
		DefaultShowToolingInApp: DefaultShowToolingInApp,
		PreviewsFolder: PreviewsFolder,
		UnoSdkVersion: UnoSdkVersion,
		TargetFramework: TargetFramework,
		LicenseToken: _current?.LicenseToken
	);

	/// <summary>
	/// Subscribers to FeaturesChanged are told first, with empty event args, and must read Current
	/// to see the new values. The broker message then carries the snapshot itself.
	/// </summary>
	private void BroadcastChange(ApplicationFeatures features)
	{
		var message = new AppFeaturesChangedMessage(features);

		FeaturesChanged?.Invoke(this, EventArgs.Empty);

		_broker.Value.Send(message);
	}

	public void Dispose()
	{
		// Checking IsValueCreated keeps Dispose from creating a broker registration only to
		// dispose it at once.
		if (_broker.IsValueCreated)
		{
			_broker.Value.Dispose();
		}

		// The scans below caches findings from the CURRENT application's ALC.
		// The host is about to be torn down and a new application loaded into a
		// fresh ALC; a cached list would still describe the previous app and
		// drop the new app's features on the floor until the next external
		// ask. Invalidate the cache held by this instance and every singleton
		// provider in this AssemblyLoadContext that's derived from the same
		// discovery.
		_assemblies = null;
		// Resetting these fields makes the next use of Assemblies or InternalAssemblies ask the
		// providers again. The cached flags such as _toolkit and _isSkiaRenderer keep their
		// values.
		_internalAssemblies = null;
		// These caches in shared providers are cleared for the whole AssemblyLoadContext, so they
		// affect every user of those providers and not just this instance.
		Client.AssemblyProviders.ExternalAssembliesProvider.Default.InvalidateCache();
		ToolboxItemProviders.LocalAssembliesProvider.Default.InvalidateCache();
		ApplicationTypeInfoProvider.InvalidateCache();
		Types.TypesDiscoveryService.Default.InvalidateCache();
		Serializer.ClearNonDefaultAlcState();
	}
}
