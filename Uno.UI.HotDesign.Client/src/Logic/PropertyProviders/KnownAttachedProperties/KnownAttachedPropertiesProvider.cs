/*
 * Adapts the shared attached-property registry to the properties-provider interface, forwarding
 * descriptor requests and app-feature updates to it.
 */
using Microsoft.UI.Xaml;
using System;
using System.Collections.Immutable;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Models;
using static Uno.UI.HotDesign.Client.Logic.PropertyProviders.KnownAttachedProperties.KnownAttachedPropertiesRegistry;

namespace Uno.UI.HotDesign.Client.Logic.PropertyProviders.KnownAttachedProperties;

internal sealed class KnownAttachedPropertiesProvider : IPropertiesProvider
{
	/// <summary>
	/// Registry that every call delegates to; assigned only by the constructor.
	/// </summary>
	private KnownAttachedPropertiesRegistry ads;

	public KnownAttachedPropertiesProvider(KnownAttachedPropertiesRegistry registry)
	{
		ads = registry;
	}

	/// <summary>
	/// The parameterless form uses the registry's shared Instance.
	/// </summary>
	public KnownAttachedPropertiesProvider() : this(KnownAttachedPropertiesRegistry.Instance)
	{ }

	/// <summary>
	/// Holds no per-type state of its own, so there is nothing to clear.
	/// </summary>
	public void Clear(Type type = null)
	{
	}

	public void ProvideDescriptors(object forObject, IPropertiesDescriptorSubject subject)
	{
		// Objects that are not DependencyObjects get no descriptors from this provider.
		if (forObject is DependencyObject d)
		{
			this.ads.ProvideDescriptors(in d, in subject);
		}
	}

	public void UpdateAppFeatures(IAppFeatures appFeatures)
	{
		ads.UpdateAppFeatures(appFeatures);
	}
}
