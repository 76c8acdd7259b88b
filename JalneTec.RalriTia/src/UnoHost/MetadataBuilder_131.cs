/*
 * Registers binding metadata for BoolToVisibilityConverter. MetadataBuilder_130 first fills the
 * description with the BoolToObjectConverter members. This builder then adds a
 * BoolToVisibilityConverter constructor, but only when it created the description, and adds no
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
	
	internal static class MetadataBuilder_131
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static IBindableType Build() => Build(null!);

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(BindableType parent)
		{
			var that = parent ?? new(7, typeof(global::CommunityToolkit.WinUI.UI.Converters.BoolToVisibilityConverter));
			// Runs first on the same object. Because this call passes a non-null value,
			// MetadataBuilder_130 skips its own activator and leaves the choice of constructor to
			// this method.
			global::JalneTec.RalriTia.UnoHost.MetadataBuilder_130.Build(that);
			if(parent == null)
			{
				that.AddActivator(CreateInstance);
			}

			return that;
		}
	
		private static object CreateInstance() => new global::CommunityToolkit.WinUI.UI.Converters.BoolToVisibilityConverter();
	}
}
