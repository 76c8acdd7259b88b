/*
 * Describes Uno.Toolkit.UI.ShadowContainer to the data-binding layer. MetadataBuilder_005 first
 * adds its members to the same BindableType, and then the Shadows dependency property is appended.
 * The activator constructs a new container and is registered only when Build created the
 * BindableType rather than receiving a parent.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace JalneTec.RalriTia.UnoHost
{
	internal static class MetadataBuilder_185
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
			var bindableType = parent ?? new global::Uno.UI.DataBinding.BindableType(136, typeof(global::Uno.Toolkit.UI.ShadowContainer));
			global::JalneTec.RalriTia.UnoHost.MetadataBuilder_005.Build(bindableType);
			if (parent == null)
			{
				bindableType.AddActivator(CreateInstance);
			}
				// Shadows is the only property this builder adds itself.
				bindableType.AddProperty(global::Uno.Toolkit.UI.ShadowContainer.ShadowsProperty);
			return bindableType;
		}

		private static object CreateInstance()
		{
			return new global::Uno.Toolkit.UI.ShadowContainer();
		}
	}
}
