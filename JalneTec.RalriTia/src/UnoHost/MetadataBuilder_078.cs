/*
 * Registers RangeSelector for binding. Build extends a given BindableType or creates one, and
 * hands it to MetadataBuilder_001.Build first. It attaches a RangeSelector constructor only for a
 * type it created itself. It then adds five dependency properties for the bounds, the selected
 * range and the step, and returns the same object.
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
	internal static class MetadataBuilder_078
	{
		/// <summary>
		/// Passing null routes through the branch that creates both the type and its activator.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build() => Build(parent: null);
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType? parent)
		{
			// A caller-supplied parent keeps its identity; only a new instance receives these
			// constructor arguments.
			var type = parent ?? new global::Uno.UI.DataBinding.BindableType(135, typeof(global::CommunityToolkit.WinUI.UI.Controls.RangeSelector));
			global::JalneTec.RalriTia.UnoHost.MetadataBuilder_001.Build(type);
			// Skipped for a parent, so a derived type built through this method is not given a
			// RangeSelector constructor.
			if(parent is null)
			{
				type.AddActivator(new ActivatorDelegate(CreateInstance));
		   }
	    	// Registered as DependencyProperty objects, with no getter or setter delegates written
	    	// here.
	    	type.AddProperty(global::CommunityToolkit.WinUI.UI.Controls.RangeSelector.MinimumProperty);
	    	type.AddProperty(global::CommunityToolkit.WinUI.UI.Controls.RangeSelector.MaximumProperty);
	    	type.AddProperty(global::CommunityToolkit.WinUI.UI.Controls.RangeSelector.RangeStartProperty);
	    	type.AddProperty(global::CommunityToolkit.WinUI.UI.Controls.RangeSelector.RangeEndProperty);
	    	type.AddProperty(global::CommunityToolkit.WinUI.UI.Controls.RangeSelector.StepFrequencyProperty);
            return type;
        }
		/// <summary>
		/// Returns a new RangeSelector as object for the activator.
		/// </summary>
		private static object CreateInstance() => new CommunityToolkit.WinUI.UI.Controls.RangeSelector();
	}
}
