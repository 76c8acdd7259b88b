/*
 * Describes Uno.Themes.TextBoxHeaderStateTrigger to the data-binding layer. Build(parent) first
 * hands the same BindableType to MetadataBuilder_143, so the members it adds are registered before
 * the trigger's own Text, HeaderText, PlaceholderText and FocusState dependency properties. An
 * activator that constructs a new trigger is added only when no parent was given.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace JalneTec.RalriTia.UnoHost
{
	internal static class MetadataBuilder_183
	{
		[UnconditionalSuppressMessage("Trimming", "IL2026")]
		[UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		[UnconditionalSuppressMessage("Trimming", "IL2026",
			Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[UnconditionalSuppressMessage("Trimming", "IL2111",
			Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var bindableType = parent ?? new global::Uno.UI.DataBinding.BindableType(9, typeof(global::Uno.Themes.TextBoxHeaderStateTrigger));
			global::JalneTec.RalriTia.UnoHost.MetadataBuilder_143.Build(bindableType);
			if (parent == null)
			{
				bindableType.AddActivator(CreateInstance);
			}
				// Passing the dependency-property objects means this class needs no getter
				// methods.
				bindableType.AddProperty(global::Uno.Themes.TextBoxHeaderStateTrigger.TextProperty);
				bindableType.AddProperty(global::Uno.Themes.TextBoxHeaderStateTrigger.HeaderTextProperty);
				bindableType.AddProperty(global::Uno.Themes.TextBoxHeaderStateTrigger.PlaceholderTextProperty);
				bindableType.AddProperty(global::Uno.Themes.TextBoxHeaderStateTrigger.FocusStateProperty);
			return bindableType;
		}

		private static object CreateInstance()
		{
			return new global::Uno.Themes.TextBoxHeaderStateTrigger();
		}
	}
}
