/*
 * Registers RangeBaseAutomationPeer for binding. Build extends a given BindableType or creates
 * one, and lets MetadataBuilder_036.Build add its members first. It then adds six read-only range
 * properties backed by getter delegates. MetadataBuilder_076 calls it with a
 * RadialGaugeAutomationPeer type, so these getters can receive instances of that derived peer,
 * which the cast to the base peer class accepts. No activator is added in either case.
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
	internal static class MetadataBuilder_077
	{
		/// <summary>
		/// Parameterless form, used when RangeBaseAutomationPeer itself is described rather than a
		/// derived peer.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build() => Build(parent: null);
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType? parent)
		{
			// A new BindableType is created only when no parent is passed; a derived builder's
			// type keeps its own constructor arguments.
			var type = parent ?? new global::Uno.UI.DataBinding.BindableType(13, typeof(global::Microsoft.UI.Xaml.Automation.Peers.RangeBaseAutomationPeer));
			// Base registrations come first and the range properties after, the same order each of
			// these builders follows.
			global::JalneTec.RalriTia.UnoHost.MetadataBuilder_036.Build(type);
			// The null fourth argument leaves every property added here without a setter.
			type.AddProperty("Value", typeof(double), GetValue, null);
			type.AddProperty("IsReadOnly", typeof(bool), GetIsReadOnly, null);
			type.AddProperty("Maximum", typeof(double), GetMaximum, null);
			type.AddProperty("Minimum", typeof(double), GetMinimum, null);
			type.AddProperty("LargeChange", typeof(double), GetLargeChange, null);
			type.AddProperty("SmallChange", typeof(double), GetSmallChange, null);
            return type;
        }
		/// <summary>
		/// Casts to the base peer class, so any subclass instance, such as a
		/// RadialGaugeAutomationPeer, reads its Value through this delegate. An instance of an
		/// unrelated type throws InvalidCastException.
		/// </summary>
		private static object GetValue(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Microsoft.UI.Xaml.Automation.Peers.RangeBaseAutomationPeer)instance).Value;
		}
		/// <summary>
		/// IsReadOnly is a bool and is boxed to object on return.
		/// </summary>
		private static object GetIsReadOnly(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Microsoft.UI.Xaml.Automation.Peers.RangeBaseAutomationPeer)instance).IsReadOnly;
		}
		private static object GetMaximum(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Microsoft.UI.Xaml.Automation.Peers.RangeBaseAutomationPeer)instance).Maximum;
		}
		private static object GetMinimum(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Microsoft.UI.Xaml.Automation.Peers.RangeBaseAutomationPeer)instance).Minimum;
		}
		private static object GetLargeChange(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Microsoft.UI.Xaml.Automation.Peers.RangeBaseAutomationPeer)instance).LargeChange;
		}
		/// <summary>
		/// Last of the six getters. Like the others, it accepts the precedence parameter to match
		/// the delegate signature and never reads it.
		/// </summary>
		private static object GetSmallChange(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Microsoft.UI.Xaml.Automation.Peers.RangeBaseAutomationPeer)instance).SmallChange;
		}
	}
}
