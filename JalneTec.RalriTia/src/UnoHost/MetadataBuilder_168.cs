/*
 * Describes Microsoft.UI.Xaml.Controls.Canvas for Uno data binding, extending the base description
 * from MetadataBuilder_059. The Left, Top and ZIndex properties are registered through their
 * DependencyProperty objects, so this file needs no hand-written getters or setters. The activator
 * that creates a new Canvas is attached only when no parent description was passed in.
 */
using System;

namespace JalneTec.RalriTia.UnoHost;

static class MetadataBuilder_168
{
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
	internal static global::Uno.UI.DataBinding.IBindableType Build()
		=> Build(parent: null);

	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
	internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
	{
		var type = parent ??
			new global::Uno.UI.DataBinding.BindableType(111, typeof(global::Microsoft.UI.Xaml.Controls.Canvas));
		global::JalneTec.RalriTia.UnoHost.MetadataBuilder_059.Build(parent: type);
		// A derived builder such as MetadataBuilder_167 passes its own description, so this branch
		// is skipped and the derived activator stays in effect.
		if (parent == null)
		{
			type.AddActivator(CreateInstance);
		}
		type.AddProperty(global::Microsoft.UI.Xaml.Controls.Canvas.LeftProperty);
		type.AddProperty(global::Microsoft.UI.Xaml.Controls.Canvas.TopProperty);
		type.AddProperty(global::Microsoft.UI.Xaml.Controls.Canvas.ZIndexProperty);
		return type;
	}

	private static global::System.Object CreateInstance()
	{
		return new global::Microsoft.UI.Xaml.Controls.Canvas();
	}
}
