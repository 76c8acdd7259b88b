/*
 * Describes Uno.Material.Ripple to the data-binding layer. MetadataBuilder_005 first adds its
 * members to the same BindableType, and then six Ripple dependency properties are appended. An
 * activator that constructs a new Ripple is registered only when this builder created the
 * BindableType, so a caller passing its own parent keeps its own activator.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace JalneTec.RalriTia.UnoHost
{
	internal static class MetadataBuilder_180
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
			var bindableType = parent ?? new global::Uno.UI.DataBinding.BindableType(141, typeof(global::Uno.Material.Ripple));
			global::JalneTec.RalriTia.UnoHost.MetadataBuilder_005.Build(bindableType);
			if (parent == null)
			{
				bindableType.AddActivator(CreateInstance);
			}
				// The dependency-property objects themselves are passed here, so this class needs
				// no getter methods.
				bindableType.AddProperty(global::Uno.Material.Ripple.FeedbackProperty);
				bindableType.AddProperty(global::Uno.Material.Ripple.FeedbackOpacityProperty);
				bindableType.AddProperty(global::Uno.Material.Ripple.RippleSizeMultiplierProperty);
				bindableType.AddProperty(global::Uno.Material.Ripple.RippleSizeProperty);
				bindableType.AddProperty(global::Uno.Material.Ripple.RippleYProperty);
				bindableType.AddProperty(global::Uno.Material.Ripple.RippleXProperty);
			return bindableType;
		}

		private static object CreateInstance()
		{
			return new global::Uno.Material.Ripple();
		}
	}
}
