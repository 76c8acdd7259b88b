/*
 * Describes Uno.Themes.ControlExtensions to the data-binding layer as seven dependency properties,
 * from Icon through Elevation. Build(parent) calls no other builder and never registers an
 * activator. A fresh description therefore carries only these seven properties and no way to
 * create instances.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace JalneTec.RalriTia.UnoHost
{
	internal static class MetadataBuilder_181
	{
		[UnconditionalSuppressMessage("Trimming", "IL2026")]
		[UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		[UnconditionalSuppressMessage("Trimming", "IL2026",
			Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[UnconditionalSuppressMessage("Trimming", "IL2111",
			Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var bindableType = parent ?? new global::Uno.UI.DataBinding.BindableType(0, typeof(global::Uno.Themes.ControlExtensions));
				// When a parent is supplied, the seven properties are appended to it and the
				// parent is returned.
				bindableType.AddProperty(global::Uno.Themes.ControlExtensions.IconProperty);
				bindableType.AddProperty(global::Uno.Themes.ControlExtensions.LeadingIconProperty);
				bindableType.AddProperty(global::Uno.Themes.ControlExtensions.TrailingIconProperty);
				bindableType.AddProperty(global::Uno.Themes.ControlExtensions.IconHeightProperty);
				bindableType.AddProperty(global::Uno.Themes.ControlExtensions.IconWidthProperty);
				bindableType.AddProperty(global::Uno.Themes.ControlExtensions.AlternateContentProperty);
				bindableType.AddProperty(global::Uno.Themes.ControlExtensions.ElevationProperty);
			return bindableType;
		}
    }
}
