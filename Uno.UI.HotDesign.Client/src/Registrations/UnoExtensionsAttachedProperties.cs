/*
 * Adds Uno Extensions Navigation attached properties to a KnownAttachedPropertiesRegistry, but
 * only when the navigation assembly resolves through Type.GetType. The public extension method
 * delegates to a private one that does the probe and then builds one fluent chain per element
 * type. Each step uses null-conditional calls, so a null from ForKnownElementType or any
 * RegisterAttachedProperty ends that chain without throwing. FrameworkElement receives all five
 * properties at Important priority, and narrower types receive subsets at Identity priority.
 */
using System;
using Uno.UI.HotDesign.Client.Logic.PropertyProviders.KnownAttachedProperties;
using Uno.UI.HotDesign.Logic.ComponentModel;
using Uno.UI.HotDesign.Models;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Uno.Toolkit.UI;

namespace Uno.UI.HotDesign.Client.Registrations;

internal static class UnoExtensionsAttachedProperties
{
	/// <summary>
	/// Leading comma and space make this a suffix that turns a full type name into an
	/// assembly-qualified name for Type.GetType.
	/// </summary>
	private const string UnoExtensionsNavigationAssemblyName = ", Uno.Extensions.Navigation.UI";

	/// <summary>
	/// Registers the attached properties for Uno Extensions Navigation.UI.
	/// </summary>
	public static KnownAttachedPropertiesRegistry RegisterAllUnoExtensionsProperties(this KnownAttachedPropertiesRegistry registry)
	=> registry.RegisterUnoExtensionsNavigationExtensions();

	/// <summary>
	/// Each chain repeats the type name with the assembly suffix, so every registration names the
	/// assembly-qualified type that passed the probe.
	/// </summary>
	private static KnownAttachedPropertiesRegistry RegisterUnoExtensionsNavigationExtensions(this KnownAttachedPropertiesRegistry registry)
	{
		// Reflection probe with an assembly-qualified name; when the navigation assembly is not
		// loaded, nothing is registered and the registry is returned unchanged.
		if (Type.GetType("Uno.Extensions.Navigation.UI.Navigation" + UnoExtensionsNavigationAssemblyName) is null)
		{
			return registry;
		}

		// generic
		registry.ForKnownElementType<FrameworkElement>()
			?.RegisterAttachedProperty("Uno.Extensions.Navigation.UI.Navigation" + UnoExtensionsNavigationAssemblyName, "Request", Category.Navigation, DisplayPriority.Important)
			?.RegisterAttachedProperty("Uno.Extensions.Navigation.UI.Navigation" + UnoExtensionsNavigationAssemblyName, "Data", Category.Navigation, DisplayPriority.Important)
			?.RegisterAttachedProperty("Uno.Extensions.Navigation.UI.Region" + UnoExtensionsNavigationAssemblyName, "Attached", Category.Navigation, DisplayPriority.Important)
			?.RegisterAttachedProperty("Uno.Extensions.Navigation.UI.Region" + UnoExtensionsNavigationAssemblyName, "Name", Category.Navigation, DisplayPriority.Important)
			?.RegisterAttachedProperty("Uno.Extensions.Navigation.UI.Region" + UnoExtensionsNavigationAssemblyName, "Navigator", Category.Navigation, DisplayPriority.Important);

		// Button registers Navigation.Request and Data again, this time at Identity priority
		// instead of the Important priority used for FrameworkElement.
		registry.ForKnownElementType<Button>()
			?.RegisterAttachedProperty("Uno.Extensions.Navigation.UI.Navigation" + UnoExtensionsNavigationAssemblyName, "Request", Category.Navigation, DisplayPriority.Identity)
			?.RegisterAttachedProperty("Uno.Extensions.Navigation.UI.Navigation" + UnoExtensionsNavigationAssemblyName, "Data", Category.Navigation, DisplayPriority.Identity);

		// Panel registers all three Region properties, while NavigationView below gets only
		// Region.Attached.
		registry.ForKnownElementType<Panel>()
			?.RegisterAttachedProperty("Uno.Extensions.Navigation.UI.Region" + UnoExtensionsNavigationAssemblyName, "Attached", Category.Navigation, DisplayPriority.Identity)
			?.RegisterAttachedProperty("Uno.Extensions.Navigation.UI.Region" + UnoExtensionsNavigationAssemblyName, "Name", Category.Navigation, DisplayPriority.Identity)
			?.RegisterAttachedProperty("Uno.Extensions.Navigation.UI.Region" + UnoExtensionsNavigationAssemblyName, "Navigator", Category.Navigation, DisplayPriority.Identity);

		registry.ForKnownElementType<NavigationView>()
			?.RegisterAttachedProperty("Uno.Extensions.Navigation.UI.Region" + UnoExtensionsNavigationAssemblyName, "Attached", Category.Navigation, DisplayPriority.Identity);

		// TabBar and TabBarItem come from Uno Toolkit; TabBar gets Region.Attached and each item
		// gets Region.Name.
		registry.ForKnownElementType<TabBar>()
			?.RegisterAttachedProperty("Uno.Extensions.Navigation.UI.Region" + UnoExtensionsNavigationAssemblyName, "Attached", Category.Navigation, DisplayPriority.Identity);

		registry.ForKnownElementType<TabBarItem>()
			?.RegisterAttachedProperty("Uno.Extensions.Navigation.UI.Region" + UnoExtensionsNavigationAssemblyName, "Name", Category.Navigation, DisplayPriority.Identity);


		// The same instance is returned whether or not any chain ended early, so calls can keep
		// chaining on this registry.
		return registry;
	}
}
