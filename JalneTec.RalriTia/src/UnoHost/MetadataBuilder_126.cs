/*
 * Registers binding metadata for WrapPanel. Build creates or reuses a description and lets
 * MetadataBuilder_059 add its members first. It adds the WrapPanel constructor only when it
 * created the description itself, then appends five dependency properties.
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
	
	internal static class MetadataBuilder_126
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static IBindableType Build() => Build(null!);

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(BindableType parent)
		{
			// A non-null parent means another builder owns the description; this method then only
			// adds members to it and returns the same object.
			var that = parent ?? new(116, typeof(global::CommunityToolkit.WinUI.UI.Controls.WrapPanel));
			global::JalneTec.RalriTia.UnoHost.MetadataBuilder_059.Build(that);
			if(parent == null)
			{
				// CreateInstance is handed over as a delegate, so a WrapPanel is built only when
				// the registered activator is invoked, not during Build.
				that.AddActivator(CreateInstance);
			}

			that.AddProperty(global::CommunityToolkit.WinUI.UI.Controls.WrapPanel.HorizontalSpacingProperty);
			that.AddProperty(global::CommunityToolkit.WinUI.UI.Controls.WrapPanel.VerticalSpacingProperty);
			that.AddProperty(global::CommunityToolkit.WinUI.UI.Controls.WrapPanel.OrientationProperty);
			that.AddProperty(global::CommunityToolkit.WinUI.UI.Controls.WrapPanel.PaddingProperty);
			that.AddProperty(global::CommunityToolkit.WinUI.UI.Controls.WrapPanel.StretchChildProperty);

			return that;
		}
	
		private static object CreateInstance() => new global::CommunityToolkit.WinUI.UI.Controls.WrapPanel();
	}
}
