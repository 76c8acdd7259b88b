/*
 * Adds the AttachedShadowBase members to a description: four read-only properties by name with
 * getter delegates, and six dependency properties. No activator is registered on any path, so a
 * description built through Build() alone gets no constructor from this builder.
 * MetadataBuilder_128 calls it to fill the AttachedDropShadow description, and that builder
 * supplies its own constructor.
 */
namespace JalneTec.RalriTia.UnoHost
{
	using global::System;
	using global::System.CodeDom.Compiler;
	using global::System.Collections.Generic;
	using global::System.Linq;
	using global::Uno;
	using global::Uno.Extensions;
	using global::Uno.UI.DataBinding;
	using global::Microsoft.UI.Xaml.Media;
	
	internal static class MetadataBuilder_129
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static IBindableType Build() => Build(null!);

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(BindableType parent)
		{
			// No other builder is called; the entries below are all this method adds.
			var that = parent ?? new(10, typeof(global::CommunityToolkit.WinUI.UI.AttachedShadowBase));
			// Every name-based entry here passes a null setter, so all four can be read but not
			// written through these delegates.
			that.AddProperty("IsSupported", typeof(global::System.Boolean), GetIsSupported, null);
			that.AddProperty("Dispatcher", typeof(global::Windows.UI.Core.CoreDispatcher), GetDispatcher, null);
			that.AddProperty("DispatcherQueue", typeof(global::Microsoft.UI.Dispatching.DispatcherQueue), GetDispatcherQueue, null);
			that.AddProperty("IsStoreInitialized", typeof(global::System.Boolean), GetIsStoreInitialized, null);

			// The shadow settings are registered by DependencyProperty, so writes to them do not
			// go through any delegate in this class.
			that.AddProperty(global::CommunityToolkit.WinUI.UI.AttachedShadowBase.BlurRadiusProperty);
			that.AddProperty(global::CommunityToolkit.WinUI.UI.AttachedShadowBase.ColorProperty);
			that.AddProperty(global::CommunityToolkit.WinUI.UI.AttachedShadowBase.OffsetProperty);
			that.AddProperty(global::CommunityToolkit.WinUI.UI.AttachedShadowBase.OpacityProperty);
			that.AddProperty(global::CommunityToolkit.WinUI.UI.AttachedShadowBase.DataContextProperty);
			that.AddProperty(global::CommunityToolkit.WinUI.UI.AttachedShadowBase.TemplatedParentProperty);

			return that;
		}
	
		/// <summary>
		/// Casts the untyped instance to AttachedShadowBase, so any other object throws
		/// InvalidCastException; the precedence argument is not used.
		/// </summary>
		private static object GetIsSupported(object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
		{
			return ((global::CommunityToolkit.WinUI.UI.AttachedShadowBase)instance).IsSupported;
		}
		private static object GetDispatcher(object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
		{
			return ((global::CommunityToolkit.WinUI.UI.AttachedShadowBase)instance).Dispatcher;
		}
		private static object GetDispatcherQueue(object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
		{
			return ((global::CommunityToolkit.WinUI.UI.AttachedShadowBase)instance).DispatcherQueue;
		}
		private static object GetIsStoreInitialized(object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
		{
			return ((global::CommunityToolkit.WinUI.UI.AttachedShadowBase)instance).IsStoreInitialized;
		}
	}
}
