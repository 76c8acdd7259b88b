/*
 * Describes NavigationFlyout for Uno data binding without adding any members of its own.
 * MetadataBuilder_172 fills in the Flyout and FlyoutBase members, and this builder attaches a
 * NavigationFlyout activator only when it created the description itself.
 */
using System;

namespace JalneTec.RalriTia.UnoHost;

static class MetadataBuilder_175
{
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
	internal static global::Uno.UI.DataBinding.IBindableType Build()
		=> Build(parent: null);

	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
	internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
	{
		// The number matches the one used for Flyout and ModalFlyout; only the Type argument
		// differs between these descriptions.
		var type = parent ??
			new global::Uno.UI.DataBinding.BindableType(23, typeof(global::Uno.Extensions.Navigation.UI.Controls.NavigationFlyout));
		// This shares the Flyout chain with MetadataBuilder_171, so both end up with the same
		// inherited members.
		global::JalneTec.RalriTia.UnoHost.MetadataBuilder_172.Build(parent: type);
		if (parent == null)
		{
			type.AddActivator(CreateInstance);
		}
		return type;
	}

	private static global::System.Object CreateInstance()
	{
		return new global::Uno.Extensions.Navigation.UI.Controls.NavigationFlyout();
	}
}
