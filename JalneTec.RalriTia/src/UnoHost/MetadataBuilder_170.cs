/*
 * Describes UserControl for Uno data binding without adding any members of its own. It forwards
 * the description to MetadataBuilder_005 for the base members and attaches a UserControl activator
 * only when it created the description itself.
 */
using System;

namespace JalneTec.RalriTia.UnoHost;

static class MetadataBuilder_170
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
			new global::Uno.UI.DataBinding.BindableType(135, typeof(global::Microsoft.UI.Xaml.Controls.UserControl));
		// Derived builders such as MetadataBuilder_169 and MetadataBuilder_174 reach the base
		// chain through this call.
		global::JalneTec.RalriTia.UnoHost.MetadataBuilder_005.Build(parent: type);
		if (parent == null)
		{
			type.AddActivator(CreateInstance);
		}
		// No UserControl-specific properties are added, so the description holds only what the
		// base builders put in it plus the optional activator.
		return type;
	}

	private static global::System.Object CreateInstance()
	{
		return new global::Microsoft.UI.Xaml.Controls.UserControl();
	}
}
