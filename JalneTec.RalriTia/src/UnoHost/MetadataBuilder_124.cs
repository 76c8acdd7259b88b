/*
 * Registers binding metadata for the UniformGrid control. Build(BindableType) creates a
 * description or reuses one passed in, and MetadataBuilder_064 adds its members to the same object
 * first. A constructor delegate and five dependency properties are then added.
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
	
	internal static class MetadataBuilder_124
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static IBindableType Build() => Build(null!);

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(BindableType parent)
		{
			// With a parent, the caller owns the description and gets the properties below added
			// to it; the arguments to the constructor are used only when no parent is given.
			var that = parent ?? new(124, typeof(global::CommunityToolkit.WinUI.UI.Controls.UniformGrid));
			global::JalneTec.RalriTia.UnoHost.MetadataBuilder_064.Build(that);
			// Only the call that created the description registers a constructor, so a description
			// passed in by another builder gains no UniformGrid activator from here.
			if(parent == null)
			{
				that.AddActivator(CreateInstance);
			}

			that.AddProperty(global::CommunityToolkit.WinUI.UI.Controls.UniformGrid.AutoLayoutProperty);
			that.AddProperty(global::CommunityToolkit.WinUI.UI.Controls.UniformGrid.ColumnsProperty);
			that.AddProperty(global::CommunityToolkit.WinUI.UI.Controls.UniformGrid.FirstColumnProperty);
			that.AddProperty(global::CommunityToolkit.WinUI.UI.Controls.UniformGrid.OrientationProperty);
			that.AddProperty(global::CommunityToolkit.WinUI.UI.Controls.UniformGrid.RowsProperty);

			return that;
		}
	
		private static object CreateInstance() => new global::CommunityToolkit.WinUI.UI.Controls.UniformGrid();
	}
}
