/*
 * Registers binding metadata for AttachedDropShadow. MetadataBuilder_129 first adds the
 * AttachedShadowBase members to the same description. This builder then adds the
 * AttachedDropShadow constructor, but only when it created the description, and three dependency
 * properties of its own.
 */
namespace JalneTec.RalriTia.UnoHost
{
	using global::System;
	using global::System.CodeDom.Compiler;
	using global::System.Collections.Generic;
	using global::System.Linq;
	using global::Uno;
	using global::Uno.Extensions;
	using global::Uno.UI.DataBinding;
	using global::Microsoft.UI.Xaml.Media;
	
	internal static class MetadataBuilder_128
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static IBindableType Build() => Build(null!);

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(BindableType parent)
		{
			var that = parent ?? new(13, typeof(global::CommunityToolkit.WinUI.UI.AttachedDropShadow));
			// Passes the object on, so the IsSupported, dispatcher and shadow entries from
			// MetadataBuilder_129 end up beside IsMasked, CornerRadius and CastTo in one
			// description.
			global::JalneTec.RalriTia.UnoHost.MetadataBuilder_129.Build(that);
			// MetadataBuilder_129 registers no activator, so this is the only constructor on a
			// freshly built AttachedDropShadow description.
			if(parent == null)
			{
				that.AddActivator(CreateInstance);
			}

			that.AddProperty(global::CommunityToolkit.WinUI.UI.AttachedDropShadow.IsMaskedProperty);
			that.AddProperty(global::CommunityToolkit.WinUI.UI.AttachedDropShadow.CornerRadiusProperty);
			that.AddProperty(global::CommunityToolkit.WinUI.UI.AttachedDropShadow.CastToProperty);

			return that;
		}
	
		private static object CreateInstance() => new global::CommunityToolkit.WinUI.UI.AttachedDropShadow();
	}
}
