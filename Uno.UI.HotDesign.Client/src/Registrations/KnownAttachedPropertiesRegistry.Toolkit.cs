/*
 * Registers the Uno Toolkit's attached properties with a KnownAttachedPropertiesRegistry, grouped
 * under element types or named styles with a category and a DisplayPriority. Most methods first
 * resolve a toolkit type from its assembly-qualified name with Type.GetType and return the
 * registry untouched when that type cannot be resolved. When it resolves, they ask the registry
 * for a descriptor builder and chain RegisterAttachedProperty calls on it. Every method returns
 * the same registry instance, so the calls compose into one fluent chain, and
 * RegisterAllUnoToolkitProperties runs that chain in a fixed order.
 */
using System;
using Uno.UI.HotDesign.Client.Logic.PropertyProviders.KnownAttachedProperties;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Registrations;

/// <summary>
/// Static holder for extension methods on KnownAttachedPropertiesRegistry; each method adds one
/// toolkit feature's properties and can be called on its own or through the aggregate method.
/// </summary>
internal static class UnoToolkitAttachedProperties
{
	/// <summary>
	/// Suffix appended to a full type name to form an assembly-qualified name. For example,
	/// "Uno.Toolkit.UI.SafeArea" + this gives "Uno.Toolkit.UI.SafeArea, Uno.Toolkit.WinUI", which
	/// Type.GetType resolves against that assembly. The leading comma and space are what separate
	/// the type from the assembly.
	/// </summary>
	internal const string UnoToolkitAssemblyName = ", Uno.Toolkit.WinUI";

	/// <summary>
	/// Applies the feature registrations in sequence and returns the registry passed in, so callers
	/// can keep chaining. Only the drawer step needs the app features.
	/// </summary>
	public static KnownAttachedPropertiesRegistry RegisterAllUnoToolkitProperties(this KnownAttachedPropertiesRegistry registry, IAppFeatures features)
	{
		// Each step returns the registry even when it registers nothing, so a missing toolkit type
		// skips that feature without breaking the rest of the chain.
		return registry
			.RegisterUnoToolkitAutoLayout()
			.RegisterUnoToolkitCommandExtensions()
			.RegisterUnoToolkitDrawerControlBehavior(features)
			.RegisterUnoToolkitFlipViewExtensions()
			.RegisterUnoToolkitInputExtensions()
			.RegisterUnoToolkitItemsRepeaterExtensions()
			.RegisterUnoToolkitResourcesExtensions()
			.RegisterUnoToolkitProgressExtensions()
			.RegisterUnoToolkitSafeArea()
			.RegisterUnoToolkitShadows()
			.RegisterUnoToolkitSelectorExtensions()
			.RegisterUnoToolkitStatusBar()
			.RegisterUnoToolkitTabBarItemExtensions();
	}

	/// <summary>
	/// Registers the AutoLayout attached properties on UIElement. It passes the type name to the
	/// registry instead of probing it with Type.GetType first.
	/// </summary>
	public static KnownAttachedPropertiesRegistry RegisterUnoToolkitAutoLayout(this KnownAttachedPropertiesRegistry registry)
	{
		// The assembly-qualified name is built from the shared suffix, so it matches the form the
		// other methods pass to Type.GetType.
		var descriptorBuilder = registry
			// Uno.Toolkit.WinUI
			.FromKnownParentType<Microsoft.UI.Xaml.UIElement>("Uno.Toolkit.UI.AutoLayout" + UnoToolkitAssemblyName, false);

		// A null builder means nothing is registered, and the registry is still returned
		// unchanged.
		if (descriptorBuilder != null)
		{
			// The first three properties are marked Common; the two length properties get Low
			// priority.
			descriptorBuilder
				.RegisterAttachedProperty("PrimaryAlignment", "Layout", DisplayPriority.Common)
				.RegisterAttachedProperty("CounterAlignment", "Layout", DisplayPriority.Common)
				.RegisterAttachedProperty("IsIndependentLayout", "Layout", DisplayPriority.Common)
				.RegisterAttachedProperty("PrimaryLength", "Layout", DisplayPriority.Low)
				.RegisterAttachedProperty("CounterLength", "Layout", DisplayPriority.Low);
		}

		return registry;
	}

	/// <summary>
	/// Adds Command and CommandParameter for every UIElement, under the Interactions category.
	/// </summary>
	public static KnownAttachedPropertiesRegistry RegisterUnoToolkitCommandExtensions(this KnownAttachedPropertiesRegistry registry)
	{
		const string CommandExtensionsType = "Uno.Toolkit.UI.CommandExtensions" + UnoToolkitAssemblyName;

		// Uno.Toolkit.WinUI
		if (Type.GetType(CommandExtensionsType) is null)
		{
			return registry;
		}

		// The builder is keyed by the base UIElement type, not by the toolkit type; the toolkit
		// type name is supplied separately with each property.
		var descriptorBuilder = registry
			.ForKnownElementType<Microsoft.UI.Xaml.UIElement>();

		if (descriptorBuilder != null)
		{
			descriptorBuilder
				.RegisterAttachedProperty(CommandExtensionsType, "Command", "Interactions", DisplayPriority.Important)
				.RegisterAttachedProperty(CommandExtensionsType, "CommandParameter", "Interactions", DisplayPriority.Important);
		}

		return registry;
	}

	/// <summary>
	/// Registers the drawer properties, but only for five named FlyoutPresenter styles, and only
	/// when the toolkit type resolves and features.Material is true.
	/// </summary>
	public static KnownAttachedPropertiesRegistry RegisterUnoToolkitDrawerControlBehavior(this KnownAttachedPropertiesRegistry registry, IAppFeatures features)
	{
		const string DrawerControlBehaviorType = "Uno.Toolkit.UI.DrawerControlBehavior" + UnoToolkitAssemblyName;

		// Uno.Toolkit.WinUI
		if (Type.GetType(DrawerControlBehaviorType) is null)
		{
			return registry;
		}

		// Without the Material feature the method returns the registry with none of these
		// properties added, even when the toolkit is present.
		if (features.Material)
		{
			// Properties registered through this builder are tied to FlyoutPresenter instances
			// that use one of the listed style keys.
			var descriptorBuilder = registry
				.ForKnownStyles<Microsoft.UI.Xaml.Controls.FlyoutPresenter>(
					"DrawerFlyoutPresenterStyle",
					"LeftDrawerFlyoutPresenterStyle",
					"TopDrawerFlyoutPresenterStyle",
					"RightDrawerFlyoutPresenterStyle",
					"BottomDrawerFlyoutPresenterStyle"
				);

			if (descriptorBuilder != null)
			{
				// All seven go under Appearance with Important priority. FitToDrawerContent is the
				// only one that passes the three extra boolean arguments.
				descriptorBuilder
					.RegisterAttachedProperty(DrawerControlBehaviorType, "DrawerBackground", "Appearance", DisplayPriority.Important)
					.RegisterAttachedProperty(DrawerControlBehaviorType, "OpenDirection", "Appearance", DisplayPriority.Important)
					.RegisterAttachedProperty(DrawerControlBehaviorType, "LightDismissOverlayBackground", "Appearance", DisplayPriority.Important)
					.RegisterAttachedProperty(DrawerControlBehaviorType, "EdgeSwipeDetectionLength", "Appearance", DisplayPriority.Important)
					.RegisterAttachedProperty(DrawerControlBehaviorType, "IsGestureEnabled", "Appearance", DisplayPriority.Important)
					.RegisterAttachedProperty(DrawerControlBehaviorType, "IsLightDismissEnabled", "Appearance", DisplayPriority.Important)
					.RegisterAttachedProperty(DrawerControlBehaviorType, "FitToDrawerContent", "Appearance", DisplayPriority.Important, false, true, false);
			}
		}

		return registry;
	}

	/// <summary>
	/// Adds Next and Previous to Button under Interactions, with Common priority.
	/// </summary>
	public static KnownAttachedPropertiesRegistry RegisterUnoToolkitFlipViewExtensions(this KnownAttachedPropertiesRegistry registry)
	{
		const string FlipViewExtensionsType = "Uno.Toolkit.UI.FlipViewExtensions" + UnoToolkitAssemblyName;

		// Uno.Toolkit.WinUI
		if (Type.GetType(FlipViewExtensionsType) is null)
		{
			return registry;
		}

		var descriptorBuilder = registry
			.ForKnownElementType<Microsoft.UI.Xaml.Controls.Button>();

		if (descriptorBuilder != null)
		{
			descriptorBuilder
				.RegisterAttachedProperty(FlipViewExtensionsType, "Next", "Interactions", DisplayPriority.Common)
				.RegisterAttachedProperty(FlipViewExtensionsType, "Previous", "Interactions", DisplayPriority.Common);
		}

		return registry;
	}

	/// <summary>
	/// Adds five input-related properties to every UIElement, all marked Important under
	/// Interactions.
	/// </summary>
	public static KnownAttachedPropertiesRegistry RegisterUnoToolkitInputExtensions(this KnownAttachedPropertiesRegistry registry)
	{
		const string InputExtensionsType = "Uno.Toolkit.UI.InputExtensions" + UnoToolkitAssemblyName;

		// Uno.Toolkit.WinUI
		if (Type.GetType(InputExtensionsType) is null)
		{
			return registry;
		}

		var descriptorBuilder = registry
			.ForKnownElementType<Microsoft.UI.Xaml.UIElement>();

		if (descriptorBuilder != null)
		{
			descriptorBuilder
				.RegisterAttachedProperty(InputExtensionsType, "AutoDismiss", "Interactions", DisplayPriority.Important)
				.RegisterAttachedProperty(InputExtensionsType, "AutoFocusElement", "Interactions", DisplayPriority.Important)
				.RegisterAttachedProperty(InputExtensionsType, "AutoFocusNext", "Interactions", DisplayPriority.Important)
				.RegisterAttachedProperty(InputExtensionsType, "EnterCommand", "Interactions", DisplayPriority.Important)
				.RegisterAttachedProperty(InputExtensionsType, "ReturnType", "Interactions", DisplayPriority.Important);
		}

		return registry;
	}

	/// <summary>
	/// Adds the selection and incremental-loading properties to ItemsRepeater, all Important under
	/// Interactions.
	/// </summary>
	public static KnownAttachedPropertiesRegistry RegisterUnoToolkitItemsRepeaterExtensions(this KnownAttachedPropertiesRegistry registry)
	{
		const string ItemsRepeaterExtensionsType = "Uno.Toolkit.UI.ItemsRepeaterExtensions" + UnoToolkitAssemblyName;

		// Uno.Toolkit.WinUI
		if (Type.GetType(ItemsRepeaterExtensionsType) is null)
		{
			return registry;
		}

		var descriptorBuilder = registry
			.ForKnownElementType<Microsoft.UI.Xaml.Controls.ItemsRepeater>();

		if (descriptorBuilder != null)
		{
			// Nine properties are registered in one chain. Each call returns a builder, so if the
			// chain is reordered the registration order changes but the registered set stays the
			// same.
			descriptorBuilder
				.RegisterAttachedProperty(ItemsRepeaterExtensionsType, "SelectedItem", "Interactions", DisplayPriority.Important)
				.RegisterAttachedProperty(ItemsRepeaterExtensionsType, "SelectedItems", "Interactions", DisplayPriority.Important)
				.RegisterAttachedProperty(ItemsRepeaterExtensionsType, "SelectedIndex", "Interactions", DisplayPriority.Important)
				.RegisterAttachedProperty(ItemsRepeaterExtensionsType, "SelectedIndexes", "Interactions", DisplayPriority.Important)
				.RegisterAttachedProperty(ItemsRepeaterExtensionsType, "SelectionMode", "Interactions", DisplayPriority.Important)
				.RegisterAttachedProperty(ItemsRepeaterExtensionsType, "SupportsIncrementalLoading", "Interactions", DisplayPriority.Important)
				.RegisterAttachedProperty(ItemsRepeaterExtensionsType, "IsLoading", "Interactions", DisplayPriority.Important)
				.RegisterAttachedProperty(ItemsRepeaterExtensionsType, "DataFetchSize", "Interactions", DisplayPriority.Important)
				.RegisterAttachedProperty(ItemsRepeaterExtensionsType, "IncrementalLoadingThreshold", "Interactions", DisplayPriority.Important);
		}

		return registry;
	}

	/// <summary>
	/// Adds a single Resources property to FrameworkElement under Miscellaneous.
	/// </summary>
	public static KnownAttachedPropertiesRegistry RegisterUnoToolkitResourcesExtensions(this KnownAttachedPropertiesRegistry registry)
	{
		const string ResourceExtensionsType = "Uno.Toolkit.UI.ResourceExtensions" + UnoToolkitAssemblyName;

		// Uno.Toolkit.WinUI
		if (Type.GetType(ResourceExtensionsType) is null)
		{
			return registry;
		}

		var descriptorBuilder = registry
			.ForKnownElementType<Microsoft.UI.Xaml.FrameworkElement>();

		if (descriptorBuilder != null)
		{
			descriptorBuilder.RegisterAttachedProperty(ResourceExtensionsType, "Resources", "Miscellaneous", DisplayPriority.Important);
		}

		return registry;
	}

	/// <summary>
	/// Adds IsActive to FrameworkElement under Miscellaneous. It shares the FrameworkElement target
	/// with the resources registration but names a different toolkit type.
	/// </summary>
	public static KnownAttachedPropertiesRegistry RegisterUnoToolkitProgressExtensions(this KnownAttachedPropertiesRegistry registry)
	{
		const string ProgressExtensionsType = "Uno.Toolkit.UI.ProgressExtensions" + UnoToolkitAssemblyName;

		// Uno.Toolkit.WinUI
		if (Type.GetType(ProgressExtensionsType) is null)
		{
			return registry;
		}

		var descriptorBuilder = registry
			.ForKnownElementType<Microsoft.UI.Xaml.FrameworkElement>();

		if (descriptorBuilder != null)
		{
			descriptorBuilder.RegisterAttachedProperty(ProgressExtensionsType, "IsActive", "Miscellaneous", DisplayPriority.Important);
		}

		return registry;
	}

	/// <summary>
	/// Registers Insets and Mode on DependencyObject, which is the broadest target used in this
	/// class.
	/// </summary>
	public static KnownAttachedPropertiesRegistry RegisterUnoToolkitSafeArea(this KnownAttachedPropertiesRegistry registry)
	{
		const string SafeAreaType = "Uno.Toolkit.UI.SafeArea" + UnoToolkitAssemblyName;

		// Uno.Toolkit.WinUI
		if (Type.GetType(SafeAreaType) is null)
		{
			return registry;
		}

		var descriptorBuilder = registry
			.ForKnownElementType<Microsoft.UI.Xaml.DependencyObject>();

		if (descriptorBuilder != null)
		{
			descriptorBuilder
				.RegisterAttachedProperty(SafeAreaType, "Insets", "Layout", DisplayPriority.Common)
				.RegisterAttachedProperty(SafeAreaType, "Mode", "Layout", DisplayPriority.Common);
		}

		return registry;
	}

	/// <summary>
	/// Adds PipsPager to Selector with Low priority under Interactions.
	/// </summary>
	public static KnownAttachedPropertiesRegistry RegisterUnoToolkitSelectorExtensions(this KnownAttachedPropertiesRegistry registry)
	{
		const string SelectorExtensionsType = "Uno.Toolkit.UI.SelectorExtensions" + UnoToolkitAssemblyName;

		// Uno.Toolkit.WinUI
		if (Type.GetType(SelectorExtensionsType) is null)
		{
			return registry;
		}

		var descriptorBuilder = registry
			.ForKnownElementType<Microsoft.UI.Xaml.Controls.Primitives.Selector>();

		if (descriptorBuilder != null)
		{
			descriptorBuilder
				.RegisterAttachedProperty(SelectorExtensionsType, "PipsPager", "Interactions", DisplayPriority.Low);
		}

		return registry;
	}

	/// <summary>
	/// The availability probe uses ShadowContainer, and the Shadows property is registered for
	/// UIElement under Appearance.
	/// </summary>
	public static KnownAttachedPropertiesRegistry RegisterUnoToolkitShadows(this KnownAttachedPropertiesRegistry registry)
	{
		const string ShadowContainerType = "Uno.Toolkit.UI.ShadowContainer" + UnoToolkitAssemblyName;

		// Uno.Toolkit.WinUI
		if (Type.GetType(ShadowContainerType) is null)
		{
			return registry;
		}

		var descriptorBuilder = registry
			.ForKnownElementType<Microsoft.UI.Xaml.UIElement>();

		if (descriptorBuilder != null)
		{
			descriptorBuilder
				.RegisterAttachedProperty(ShadowContainerType, "Shadows", "Appearance", DisplayPriority.Important);
		}

		return registry;
	}

	/// <summary>
	/// Adds Foreground and Background to Page under Appearance, with Common priority.
	/// </summary>
	public static KnownAttachedPropertiesRegistry RegisterUnoToolkitStatusBar(this KnownAttachedPropertiesRegistry registry)
	{
		const string StatusBarType = "Uno.Toolkit.UI.StatusBar" + UnoToolkitAssemblyName;

		// Uno.Toolkit.WinUI
		if (Type.GetType(StatusBarType) is null)
		{
			return registry;
		}

		var descriptorBuilder = registry
			.ForKnownElementType<Microsoft.UI.Xaml.Controls.Page>();

		if (descriptorBuilder != null)
		{
			descriptorBuilder
				.RegisterAttachedProperty(StatusBarType, "Foreground", "Appearance", DisplayPriority.Common)
				.RegisterAttachedProperty(StatusBarType, "Background", "Appearance", DisplayPriority.Common);
		}

		return registry;
	}

	/// <summary>
	/// The target type here is the toolkit's own TabBarItem, referenced directly as a generic
	/// argument, while the extension type is still probed by name.
	/// </summary>
	public static KnownAttachedPropertiesRegistry RegisterUnoToolkitTabBarItemExtensions(this KnownAttachedPropertiesRegistry registry)
	{
		const string TabBarItemExtensionsType = "Uno.Toolkit.UI.TabBarItemExtensions" + UnoToolkitAssemblyName;

		// Uno.Toolkit.WinUI
		if (Type.GetType(TabBarItemExtensionsType) is null)
		{
			return registry;
		}

		var descriptorBuilder = registry
			.ForKnownElementType<Uno.Toolkit.UI.TabBarItem>();

		if (descriptorBuilder != null)
		{
			descriptorBuilder
				.RegisterAttachedProperty(TabBarItemExtensionsType, "OnClickBehaviors", "Interactions", DisplayPriority.Important)
				.RegisterAttachedProperty(TabBarItemExtensionsType, "OnClickBehaviorsTarget", "Interactions", DisplayPriority.Important);
		}

		return registry;
	}

	/// <summary>
	/// Adds a States property to Control under Interactions. It follows the same
	/// probe-then-register pattern as the others but is not part of the chain in
	/// RegisterAllUnoToolkitProperties.
	/// </summary>
	public static KnownAttachedPropertiesRegistry RegisterUnoToolkitStatesExtensions(this KnownAttachedPropertiesRegistry registry)
	{
		const string VisualStateManagerExtensionsType = "Uno.Toolkit.UI.VisualStateManagerExtensions" + UnoToolkitAssemblyName;

		// Uno.Toolkit.WinUI
		if (Type.GetType(VisualStateManagerExtensionsType) is null)
		{
			return registry;
		}

		var descriptorBuilder = registry
			.ForKnownElementType<Microsoft.UI.Xaml.Controls.Control>();

		if (descriptorBuilder != null)
		{
			descriptorBuilder
				.RegisterAttachedProperty(VisualStateManagerExtensionsType, "States", "Interactions", DisplayPriority.Important);
		}

		// Returns the same instance in every path, so callers get the registry back whether or not
		// anything was added.
		return registry;
	}
}
