/*
 * Registers binding metadata for the RadialGauge control. Build either receives a BindableType or
 * creates one, and passes it to MetadataBuilder_016.Build so that builder's members are added
 * first. It attaches a constructor delegate only when it created the type itself. It then adds
 * nineteen RadialGauge dependency properties and returns the same object. A derived type's builder
 * can pass its own BindableType as parent to reuse these registrations without receiving a
 * RadialGauge activator.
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
	internal static class MetadataBuilder_075
	{
		/// <summary>
		/// Standalone entry point: a null parent makes the overload below allocate a new
		/// BindableType and register the RadialGauge activator.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build() => Build(parent: null);
		/// <summary>
		/// Returns the object it filled, whether that is the caller's parent or a new instance,
		/// typed as IBindableType.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType? parent)
		{
			// A supplied parent is extended in place and returned. Only a newly allocated type
			// receives these constructor arguments and the RadialGauge runtime type.
			var type = parent ?? new global::Uno.UI.DataBinding.BindableType(154, typeof(global::CommunityToolkit.WinUI.UI.Controls.RadialGauge));
			// Runs before this builder's own registrations, so members added by
			// MetadataBuilder_016 are already on the type when the RadialGauge properties follow.
			// It mutates the same object, and its return value is not used.
			global::JalneTec.RalriTia.UnoHost.MetadataBuilder_016.Build(type);
			// Only a type created here gets an activator. When a parent is passed, the caller's
			// type never receives a delegate that constructs a RadialGauge.
			if(parent is null)
			{
				type.AddActivator(new ActivatorDelegate(CreateInstance));
		   }
	    	// Each registration passes the DependencyProperty object itself, and no getter or
	    	// setter delegate is written here. This differs from the string-named registrations in
	    	// the automation-peer builders.
	    	type.AddProperty(global::CommunityToolkit.WinUI.UI.Controls.RadialGauge.StepSizeProperty);
	    	type.AddProperty(global::CommunityToolkit.WinUI.UI.Controls.RadialGauge.IsInteractiveProperty);
	    	type.AddProperty(global::CommunityToolkit.WinUI.UI.Controls.RadialGauge.ScaleWidthProperty);
	    	type.AddProperty(global::CommunityToolkit.WinUI.UI.Controls.RadialGauge.NeedleBrushProperty);
	    	type.AddProperty(global::CommunityToolkit.WinUI.UI.Controls.RadialGauge.UnitProperty);
	    	type.AddProperty(global::CommunityToolkit.WinUI.UI.Controls.RadialGauge.TrailBrushProperty);
	    	type.AddProperty(global::CommunityToolkit.WinUI.UI.Controls.RadialGauge.ScaleBrushProperty);
	    	type.AddProperty(global::CommunityToolkit.WinUI.UI.Controls.RadialGauge.ScaleTickBrushProperty);
	    	type.AddProperty(global::CommunityToolkit.WinUI.UI.Controls.RadialGauge.TickBrushProperty);
	    	type.AddProperty(global::CommunityToolkit.WinUI.UI.Controls.RadialGauge.ValueStringFormatProperty);
	    	type.AddProperty(global::CommunityToolkit.WinUI.UI.Controls.RadialGauge.TickSpacingProperty);
	    	type.AddProperty(global::CommunityToolkit.WinUI.UI.Controls.RadialGauge.NeedleLengthProperty);
	    	type.AddProperty(global::CommunityToolkit.WinUI.UI.Controls.RadialGauge.NeedleWidthProperty);
	    	type.AddProperty(global::CommunityToolkit.WinUI.UI.Controls.RadialGauge.ScalePaddingProperty);
	    	type.AddProperty(global::CommunityToolkit.WinUI.UI.Controls.RadialGauge.ScaleTickWidthProperty);
	    	type.AddProperty(global::CommunityToolkit.WinUI.UI.Controls.RadialGauge.TickWidthProperty);
	    	type.AddProperty(global::CommunityToolkit.WinUI.UI.Controls.RadialGauge.TickLengthProperty);
	    	type.AddProperty(global::CommunityToolkit.WinUI.UI.Controls.RadialGauge.MinAngleProperty);
	    	type.AddProperty(global::CommunityToolkit.WinUI.UI.Controls.RadialGauge.MaxAngleProperty);
            return type;
        }
		/// <summary>
		/// Activator target: calls RadialGauge's parameterless constructor and returns the instance
		/// as object.
		/// </summary>
		private static object CreateInstance() => new CommunityToolkit.WinUI.UI.Controls.RadialGauge();
	}
}
