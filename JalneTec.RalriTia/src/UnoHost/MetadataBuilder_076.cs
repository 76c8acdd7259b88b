/*
 * Describes RadialGaugeAutomationPeer for binding. Build takes a caller's BindableType or makes
 * one and passes it to MetadataBuilder_077.Build, which adds six read-only RangeBaseAutomationPeer
 * properties. It then adds six read-only properties with the same names, whose getters cast to
 * RadialGaugeAutomationPeer. No activator is registered, so this builder supplies property reads
 * but no way to construct the peer. Every getter ignores its precedence argument and boxes the
 * value it reads.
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
	internal static class MetadataBuilder_076
	{
		/// <summary>
		/// Entry point for a fresh type: with a null parent, the overload below creates the
		/// BindableType itself.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build() => Build(parent: null);
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType? parent)
		{
			// When parent is supplied it is extended and returned as is, so the numeric argument
			// and runtime type here apply only to a newly created instance.
			var type = parent ?? new global::Uno.UI.DataBinding.BindableType(19, typeof(global::CommunityToolkit.WinUI.UI.Controls.RadialGaugeAutomationPeer));
			// MetadataBuilder_077 registers Value, IsReadOnly, Maximum, Minimum, LargeChange and
			// SmallChange on this same object before the lines below add those names again.
			global::JalneTec.RalriTia.UnoHost.MetadataBuilder_077.Build(type);
			// Each registration gives a name, a declared type, a getter and a null setter, so the
			// property can be read through binding but this builder provides no write path.
			type.AddProperty("IsReadOnly", typeof(bool), GetIsReadOnly, null);
			type.AddProperty("LargeChange", typeof(double), GetLargeChange, null);
			type.AddProperty("Maximum", typeof(double), GetMaximum, null);
			type.AddProperty("Minimum", typeof(double), GetMinimum, null);
			type.AddProperty("SmallChange", typeof(double), GetSmallChange, null);
			type.AddProperty("Value", typeof(double), GetValue, null);
            return type;
        }
		/// <summary>
		/// Shared getter shape: the instance must be a RadialGaugeAutomationPeer or the cast throws
		/// InvalidCastException, and the bool result is boxed to object.
		/// </summary>
		private static object GetIsReadOnly(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::CommunityToolkit.WinUI.UI.Controls.RadialGaugeAutomationPeer)instance).IsReadOnly;
		}
		/// <summary>
		/// Reads the peer's LargeChange and returns it as a boxed double; the precedence argument
		/// is not consulted.
		/// </summary>
		private static object GetLargeChange(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::CommunityToolkit.WinUI.UI.Controls.RadialGaugeAutomationPeer)instance).LargeChange;
		}
		private static object GetMaximum(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::CommunityToolkit.WinUI.UI.Controls.RadialGaugeAutomationPeer)instance).Maximum;
		}
		private static object GetMinimum(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::CommunityToolkit.WinUI.UI.Controls.RadialGaugeAutomationPeer)instance).Minimum;
		}
		private static object GetSmallChange(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::CommunityToolkit.WinUI.UI.Controls.RadialGaugeAutomationPeer)instance).SmallChange;
		}
		/// <summary>
		/// Same pattern for Value: for example, a peer reporting 42.5 yields a boxed double 42.5.
		/// </summary>
		private static object GetValue(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::CommunityToolkit.WinUI.UI.Controls.RadialGaugeAutomationPeer)instance).Value;
		}
	}
}
