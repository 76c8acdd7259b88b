/*
 * Describes ColorItemControl for Uno data binding. Build(parent) first lets MetadataBuilder_170
 * add the UserControl members to the same description. It then adds an activator when this call is
 * the outermost one, and finally registers ColorName and HexCode through their DependencyProperty
 * objects.
 */
using System;

namespace JalneTec.RalriTia.UnoHost;

static class MetadataBuilder_169
{
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
	internal static global::Uno.UI.DataBinding.IBindableType Build()
		=> Build(parent: null);

	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
	internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
	{
		// A supplied parent is extended in place; otherwise a new description is made for
		// ColorItemControl with the number shown.
		var type = parent ??
			new global::Uno.UI.DataBinding.BindableType(137, typeof(global::Uno.AI.XamlGeneration.Controls.ColorItemControl));
		global::JalneTec.RalriTia.UnoHost.MetadataBuilder_170.Build(parent: type);
		if (parent == null)
		{
			type.AddActivator(CreateInstance);
		}
		// Registered by DependencyProperty object rather than by name, so no accessor methods are
		// needed here.
		type.AddProperty(global::Uno.AI.XamlGeneration.Controls.ColorItemControl.ColorNameProperty);
		type.AddProperty(global::Uno.AI.XamlGeneration.Controls.ColorItemControl.HexCodeProperty);
		return type;
	}

	private static global::System.Object CreateInstance()
	{
		return new global::Uno.AI.XamlGeneration.Controls.ColorItemControl();
	}
}
