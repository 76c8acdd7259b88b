/*
 * Registers RemoteDevicePicker for binding and reuses MetadataBuilder_080, which adds
 * ContentDialog's eighteen dependency properties to the same object before the picker's two are
 * added. Because MetadataBuilder_080 receives a non-null parent, it adds no ContentDialog
 * activator. This builder adds the RemoteDevicePicker activator when it created the type.
 */
using global::System;
using global::System.Linq;
using global::System.Diagnostics.CodeAnalysis;
using global::System.Collections.Concurrent;
using global::System.Collections.Generic;
using global::System.Collections;
using global::Uno.UI.DataBinding;
using global::Windows.UI;
using Uno.UI.Xaml;
namespace JalneTec.RalriTia.UnoHost
{
	// Generated metadata provider
	internal static class MetadataBuilder_079
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build() => Build(parent: null);
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType? parent)
		{
			// With no parent, the type is created for RemoteDevicePicker and passed down, so the
			// ContentDialog builder only adds members to it.
			var type = parent ?? new global::Uno.UI.DataBinding.BindableType(155, typeof(global::CommunityToolkit.WinUI.UI.Controls.RemoteDevicePicker));
			global::JalneTec.RalriTia.UnoHost.MetadataBuilder_080.Build(type);
			// Added after the ContentDialog registrations. When a parent is supplied, the caller
			// provides construction instead.
			if(parent is null)
			{
				type.AddActivator(new ActivatorDelegate(CreateInstance));
		   }
	    	// SelectionMode and ShowAdvancedFilters are registered through their
	    	// DependencyProperty objects.
	    	type.AddProperty(global::CommunityToolkit.WinUI.UI.Controls.RemoteDevicePicker.SelectionModeProperty);
	    	type.AddProperty(global::CommunityToolkit.WinUI.UI.Controls.RemoteDevicePicker.ShowAdvancedFiltersProperty);
            return type;
        }
		/// <summary>
		/// Constructs the picker through its parameterless constructor.
		/// </summary>
		private static object CreateInstance() => new CommunityToolkit.WinUI.UI.Controls.RemoteDevicePicker();
	}
}
