/*
 * Registers binding metadata for WrapLayout. The description is created here or taken from the
 * caller, and MetadataBuilder_116 adds its members to it. A constructor delegate and three
 * dependency properties are then added.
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
	
	internal static class MetadataBuilder_125
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static IBindableType Build() => Build(null!);

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(BindableType parent)
		{
			var that = parent ?? new(9, typeof(global::CommunityToolkit.WinUI.UI.Controls.WrapLayout));
			// Works on the same object rather than a copy, so the caller receives one description
			// that carries both the MetadataBuilder_116 members and the WrapLayout members.
			global::JalneTec.RalriTia.UnoHost.MetadataBuilder_116.Build(that);
			if(parent == null)
			{
				that.AddActivator(CreateInstance);
			}

			// These overloads take the DependencyProperty object itself, so no getter or setter
			// delegates are supplied for them.
			that.AddProperty(global::CommunityToolkit.WinUI.UI.Controls.WrapLayout.HorizontalSpacingProperty);
			that.AddProperty(global::CommunityToolkit.WinUI.UI.Controls.WrapLayout.VerticalSpacingProperty);
			that.AddProperty(global::CommunityToolkit.WinUI.UI.Controls.WrapLayout.OrientationProperty);

			return that;
		}
	
		private static object CreateInstance() => new global::CommunityToolkit.WinUI.UI.Controls.WrapLayout();
	}
}
