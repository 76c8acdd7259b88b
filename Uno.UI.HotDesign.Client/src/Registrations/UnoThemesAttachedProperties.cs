/*
 * Registers attached properties from the Uno.Themes ControlExtensions class with the designer's
 * known attached property registry, but only when that type resolves at runtime. Five properties
 * are offered on every UIElement with important display priority. When the app uses the Material
 * feature, subsets are added for specific named styles of Button, ToggleButton and Control. Each
 * chain uses null-conditional calls, so a null builder skips the rest of that chain. The same
 * registry is returned for fluent chaining.
 */
using System;
using Uno.UI.HotDesign.Client.Logic.PropertyProviders.KnownAttachedProperties;
using Uno.UI.HotDesign.Logic.ComponentModel;
using Uno.UI.HotDesign.Models;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;

namespace Uno.UI.HotDesign.Client.Registrations;

internal static class UnoThemesAttachedProperties
{
	/// <summary>
	/// The leading comma and space make the concatenation an assembly-qualified name,
	/// "Uno.Themes.ControlExtensions, Uno.Themes.WinUI", so that Type.GetType searches that
	/// assembly.
	/// </summary>
	private const string UnoThemesAssemblyName = ", Uno.Themes.WinUI";

	/// <summary>
	/// Registers the attached properties for Uno.Themes.ControlExtensions.
	/// </summary>
	public static KnownAttachedPropertiesRegistry RegisterAllUnoThemesProperties(this KnownAttachedPropertiesRegistry registry, IAppFeatures features)
	=> registry.RegisterUnoThemesControlExtensions(features);

	private static KnownAttachedPropertiesRegistry RegisterUnoThemesControlExtensions(this KnownAttachedPropertiesRegistry registry, IAppFeatures features)
	{
		// With this overload, Type.GetType returns null rather than throwing when the type or
		// assembly cannot be found, so apps without Uno.Themes get no registrations.
		if (Type.GetType("Uno.Themes.ControlExtensions" + UnoThemesAssemblyName) is null)
		{
			return registry;
		}

		// generic
		registry.ForKnownElementType<UIElement>()
			?.RegisterAttachedProperty("Uno.Themes.ControlExtensions" + UnoThemesAssemblyName, "AlternateContent", Category.Appearance, DisplayPriority.Important, canBeNull: true)
			?.RegisterAttachedProperty("Uno.Themes.ControlExtensions" + UnoThemesAssemblyName, "Elevation", Category.Appearance, DisplayPriority.Important)
			?.RegisterAttachedProperty("Uno.Themes.ControlExtensions" + UnoThemesAssemblyName, "Icon", Category.Appearance, DisplayPriority.Important)
			?.RegisterAttachedProperty("Uno.Themes.ControlExtensions" + UnoThemesAssemblyName, "IconHeight", Category.Appearance, DisplayPriority.Important)
			?.RegisterAttachedProperty("Uno.Themes.ControlExtensions" + UnoThemesAssemblyName, "IconWidth", Category.Appearance, DisplayPriority.Important);

		// The style-keyed registrations below apply only with the Material feature; the generic
		// UIElement set above applies regardless.
		if (features.Material)
		{
			registry.ForKnownStyles<Button>(["ElevatedButtonStyle"])
			?.RegisterAttachedProperty("Uno.Themes.ControlExtensions" + UnoThemesAssemblyName, "Elevation", Category.Appearance)
			?.RegisterAttachedProperty("Uno.Themes.ControlExtensions" + UnoThemesAssemblyName, "Icon", Category.Appearance)
			?.RegisterAttachedProperty("Uno.Themes.ControlExtensions" + UnoThemesAssemblyName, "IconHeight", Category.Appearance, DisplayPriority.Common)
			?.RegisterAttachedProperty("Uno.Themes.ControlExtensions" + UnoThemesAssemblyName, "IconWidth", Category.Appearance, DisplayPriority.Common);

			// AlternateContent allows null here, as in the generic registration.
			registry.ForKnownStyles<ToggleButton>(["IconToggleButtonStyle"])
			?.RegisterAttachedProperty("Uno.Themes.ControlExtensions" + UnoThemesAssemblyName, "AlternateContent", Category.Appearance, canBeNull: true)
			?.RegisterAttachedProperty("Uno.Themes.ControlExtensions" + UnoThemesAssemblyName, "IconHeight", Category.Appearance, DisplayPriority.Common)
			?.RegisterAttachedProperty("Uno.Themes.ControlExtensions" + UnoThemesAssemblyName, "IconWidth", Category.Appearance, DisplayPriority.Common)
			?.RegisterAttachedProperty("Uno.Themes.ControlExtensions" + UnoThemesAssemblyName, "Elevation", Category.Appearance, DisplayPriority.Common);

			// One registration covers all three style keys on any Control.
			registry.ForKnownStyles<Control>(["ComboBoxStyle", "FilledTextBoxStyle", "FilledButtonStyle"])
			?.RegisterAttachedProperty("Uno.Themes.ControlExtensions" + UnoThemesAssemblyName, "Icon", Category.Appearance)
			?.RegisterAttachedProperty("Uno.Themes.ControlExtensions" + UnoThemesAssemblyName, "IconHeight", Category.Appearance, DisplayPriority.Common)
			?.RegisterAttachedProperty("Uno.Themes.ControlExtensions" + UnoThemesAssemblyName, "IconWidth", Category.Appearance, DisplayPriority.Common);
		}

		return registry;
	}
}
