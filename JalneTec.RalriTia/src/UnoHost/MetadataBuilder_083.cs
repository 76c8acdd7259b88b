/*
 * Registers Selector for binding. Build extends a given BindableType or creates one, and lets
 * MetadataBuilder_011.Build add its members first. It attaches a Selector constructor only for a
 * type it created. It then adds IsSelectionActive through a getter and setter pair, followed by
 * five selection dependency properties. IsSelectionActive is the only entry here registered with
 * delegates, and its setter accepts writes.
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
	internal static class MetadataBuilder_083
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build() => Build(parent: null);
		/// <summary>
		/// Returns the populated object, either the caller's parent or the new Selector type.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType? parent)
		{
			// Reuses a parent from a derived builder; otherwise a new type is made for Selector.
			var type = parent ?? new global::Uno.UI.DataBinding.BindableType(150, typeof(global::Microsoft.UI.Xaml.Controls.Primitives.Selector));
			global::JalneTec.RalriTia.UnoHost.MetadataBuilder_011.Build(type);
			// Only a type created here receives the Selector activator.
			if(parent is null)
			{
				type.AddActivator(new ActivatorDelegate(CreateInstance));
		   }
	    	// Unlike the entries below, this one is registered by name with explicit getter and
	    	// setter delegates instead of a DependencyProperty object.
	    	type.AddProperty("IsSelectionActive", typeof(bool), GetIsSelectionActive, SetIsSelectionActive);
	    	type.AddProperty(global::Microsoft.UI.Xaml.Controls.Primitives.Selector.SelectedItemProperty);
	    	type.AddProperty(global::Microsoft.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty);
	    	type.AddProperty(global::Microsoft.UI.Xaml.Controls.Primitives.Selector.SelectedValuePathProperty);
	    	type.AddProperty(global::Microsoft.UI.Xaml.Controls.Primitives.Selector.SelectedValueProperty);
	    	type.AddProperty(global::Microsoft.UI.Xaml.Controls.Primitives.Selector.IsSynchronizedWithCurrentItemProperty);
            return type;
        }
		/// <summary>
		/// Creates a plain Selector through its parameterless constructor.
		/// </summary>
		private static object CreateInstance() => new Microsoft.UI.Xaml.Controls.Primitives.Selector();
		/// <summary>
		/// Casts to Selector, reads IsSelectionActive and returns it boxed; a non-Selector instance
		/// throws InvalidCastException.
		/// </summary>
		private static object GetIsSelectionActive(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Microsoft.UI.Xaml.Controls.Primitives.Selector)instance).IsSelectionActive;
		}
		/// <summary>
		/// Writes IsSelectionActive from a boxed value, and the precedence argument is ignored.
		/// </summary>
		private static void SetIsSelectionActive(object instance, object value, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// A null value leaves the property unchanged rather than resetting it. A non-null
			// value must be a boxed bool, such as true, or the unboxing cast throws
			// InvalidCastException; a boxed int 1, for example, fails.
			if(value != null)
			{
				((global::Microsoft.UI.Xaml.Controls.Primitives.Selector)instance).IsSelectionActive = (bool)value;
			}
		}
	}
}
