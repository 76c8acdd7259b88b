/*
 * Registers binding metadata for the SwitchPresenter control. Build(BindableType) either creates a
 * description or fills one handed in by another builder, and lets MetadataBuilder_113 add its
 * members to that same object. It then adds a constructor delegate and four dependency properties
 * before returning the object.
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
	
	internal static class MetadataBuilder_123
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static IBindableType Build() => Build(null!);

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(BindableType parent)
		{
			var that = parent ?? new(140, typeof(global::CommunityToolkit.WinUI.UI.Controls.SwitchPresenter));
			// Called before this type's own properties, so the members from MetadataBuilder_113 go
			// onto the object first.
			global::JalneTec.RalriTia.UnoHost.MetadataBuilder_113.Build(that);
			// Skipped when a parent is passed, so filling another type's description adds no
			// SwitchPresenter constructor to it.
			if(parent == null)
			{
				that.AddActivator(CreateInstance);
			}

			that.AddProperty(global::CommunityToolkit.WinUI.UI.Controls.SwitchPresenter.CurrentCaseProperty);
			that.AddProperty(global::CommunityToolkit.WinUI.UI.Controls.SwitchPresenter.SwitchCasesProperty);
			that.AddProperty(global::CommunityToolkit.WinUI.UI.Controls.SwitchPresenter.ValueProperty);
			that.AddProperty(global::CommunityToolkit.WinUI.UI.Controls.SwitchPresenter.TargetTypeProperty);

			return that;
		}
	
		private static object CreateInstance() => new global::CommunityToolkit.WinUI.UI.Controls.SwitchPresenter();
	}
}
