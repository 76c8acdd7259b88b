/*
 * Registers ContentDialog for binding. Build extends a given BindableType or creates one, and runs
 * MetadataBuilder_005.Build on it first. It attaches a ContentDialog constructor only when it
 * created the type. It then adds eighteen dependency properties covering the title, the primary,
 * secondary and close buttons, and the default button. MetadataBuilder_079 calls it with a
 * RemoteDevicePicker type, so these properties end up on that type too, while that type's
 * activator comes from MetadataBuilder_079.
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
	internal static class MetadataBuilder_080
	{
		/// <summary>
		/// Parameterless entry for describing ContentDialog itself: the null parent makes the
		/// overload create both the type and the activator.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build() => Build(parent: null);
		/// <summary>
		/// Returns the same object it populated, so a derived builder can ignore the return value
		/// and keep using its own reference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType? parent)
		{
			// Taking the parent when present lets one BindableType collect members from every
			// level of a chain, such as RemoteDevicePicker, then ContentDialog, then whatever
			// MetadataBuilder_005 adds.
			var type = parent ?? new global::Uno.UI.DataBinding.BindableType(153, typeof(global::Microsoft.UI.Xaml.Controls.ContentDialog));
			global::JalneTec.RalriTia.UnoHost.MetadataBuilder_005.Build(type);
			// A non-null parent means a derived type is being described, so the ContentDialog
			// constructor is not attached to it.
			if(parent is null)
			{
				type.AddActivator(new ActivatorDelegate(CreateInstance));
		   }
	    	// Properties are grouped by button rather than sorted, and the list order is the order
	    	// in which they are added to the type.
	    	type.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentDialog.FullSizeDesiredProperty);
	    	type.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentDialog.IsPrimaryButtonEnabledProperty);
	    	type.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentDialog.IsSecondaryButtonEnabledProperty);
	    	type.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentDialog.PrimaryButtonCommandParameterProperty);
	    	type.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentDialog.PrimaryButtonCommandProperty);
	    	type.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentDialog.PrimaryButtonTextProperty);
	    	type.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentDialog.SecondaryButtonCommandParameterProperty);
	    	type.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentDialog.SecondaryButtonCommandProperty);
	    	type.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentDialog.SecondaryButtonTextProperty);
	    	type.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentDialog.TitleProperty);
	    	type.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentDialog.TitleTemplateProperty);
	    	type.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentDialog.CloseButtonCommandParameterProperty);
	    	type.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentDialog.CloseButtonCommandProperty);
	    	type.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentDialog.CloseButtonStyleProperty);
	    	type.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentDialog.CloseButtonTextProperty);
	    	type.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentDialog.DefaultButtonProperty);
	    	type.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentDialog.PrimaryButtonStyleProperty);
	    	type.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentDialog.SecondaryButtonStyleProperty);
            return type;
        }
		/// <summary>
		/// Activator body: creates a new ContentDialog and returns it as object.
		/// </summary>
		private static object CreateInstance() => new Microsoft.UI.Xaml.Controls.ContentDialog();
	}
}
