/*
 * Describes Flyout for Uno data binding. Build(parent) passes the description to
 * MetadataBuilder_173 for the FlyoutBase members, then adds a Flyout activator only on a top-level
 * build, and then registers FlyoutPresenterStyle and Content through their DependencyProperty
 * objects.
 */
using System;

namespace JalneTec.RalriTia.UnoHost;

static class MetadataBuilder_172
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
			new global::Uno.UI.DataBinding.BindableType(23, typeof(global::Microsoft.UI.Xaml.Controls.Flyout));
		// MetadataBuilder_171 and MetadataBuilder_175 both come through here, so any change to
		// this call also changes their descriptions.
		global::JalneTec.RalriTia.UnoHost.MetadataBuilder_173.Build(parent: type);
		if (parent == null)
		{
			type.AddActivator(CreateInstance);
		}
		// These two properties are added after the base builder returns, so they follow the
		// FlyoutBase members in the description.
		type.AddProperty(global::Microsoft.UI.Xaml.Controls.Flyout.FlyoutPresenterStyleProperty);
		type.AddProperty(global::Microsoft.UI.Xaml.Controls.Flyout.ContentProperty);
		return type;
	}

	private static global::System.Object CreateInstance()
	{
		return new global::Microsoft.UI.Xaml.Controls.Flyout();
	}
}
