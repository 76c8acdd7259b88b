using System.Runtime.CompilerServices;
using Uno.UI.HotDesign.Client.Logic.PropertyProviders;
using Uno.UI.HotDesign.Client.Logic.PropertyProviders.DependencyObjectPropertiesProvider.Property;
using Uno.UI.HotDesign.Client.Logic.PropertyProviders.KnownAttachedProperties;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Logic.ComponentModel;
using Uno.UI.HotDesign.Models;
using Microsoft.UI.Xaml.Controls;

namespace Uno.UI.HotDesign.Client.Registrations;

/// <summary>
/// Known property registration interception that would cause an update to the property metadata.
/// </summary>
internal static class PropertyMetadataUpdater
{
	/// <summary>
	/// Entry point for metadata updaters; each updater is registered per owner type and rewrites
	/// metadata of matching properties.
	/// </summary>
	public static PropertyMetadataRegistry RegisterAllFrameworkProperties(this PropertyMetadataRegistry updaterRegistry)
	=> updaterRegistry.RegisterPromotedNonDefaultProperties();

	private static PropertyMetadataRegistry RegisterPromotedNonDefaultProperties(this PropertyMetadataRegistry registry)
=> registry
.Register<ItemsRepeater>(new MetadataUpdater.ItemsRepeaterItemTemplatePropertyUpdater())
.Register<object>(new MetadataUpdater.OverrideIsStringContentPropertyUpdater());

	private sealed class MetadataUpdater
	{
		/// <summary>
		/// The implementation of the property named ItemsRepeater.ItemTemplate is a hack in WinUI preventing the binding editor to be shown.
		/// This fixes the issue by setting the IsDataTemplateOrSelector to true.
		/// </summary>
		internal sealed class ItemsRepeaterItemTemplatePropertyUpdater : IPropertyMetadataUpdater
		{
			public void UpdateMetadata(IProperty property)
			{
				// Registration is keyed on ItemsRepeater, but the owner and name are checked again
				// so that only ItemTemplate is touched.
				if (property.Metadata.OwnerType == typeof(ItemsRepeater) && property.Metadata.Name.Name == "ItemTemplate")
				{
					// Only the concrete PropertyMetadata has a settable flag; other metadata
					// implementations are skipped silently.
					if (property.Metadata as PropertyMetadata is { } metadata)
					{
						metadata.IsDataTemplateOrSelector = true;
					}
				}
			}
		}

		/// <summary>
		/// WinUI 2 treats properties of type object as string content. This caused issues in Composition workflow, so we fixed
		/// the issues by override this behavior in registration interceptor.
		/// </summary>
		internal sealed class OverrideIsStringContentPropertyUpdater : IPropertyMetadataUpdater
		{
			public void UpdateMetadata(IProperty property)
			{
				// The && binds tighter than ||, so any property typed Geometry matches here
				// whether or not it is XAML content or attached; only the object-typed case needs
				// the content or attached check.
				if ((property.Metadata.IsXamlContent || property.Metadata.IsAttachedProperty) &&
					property.Metadata.Type == typeof(object) || property.Metadata.Type == typeof(Microsoft.UI.Xaml.Media.Geometry))
				{
					// Template-typed properties are left alone so they keep their template editor
					// instead of being edited as a string.
					if (!property.Metadata.IsDataTemplate && !property.Metadata.IsDataTemplateSelector && !property.Metadata.IsDataTemplateOrSelector)
					{
						// The attached-property metadata type is tried first; only these two
						// concrete types expose a settable IsStringContent, so any other metadata
						// is left unchanged.
						if (property.Metadata as KnownAttachedPropertiesDescriptorBuilder.PropertyMetadata is { } attachedMetadata)
						{
							attachedMetadata.IsStringContent = true;
						}
						else if (property.Metadata as PropertyMetadata is { } metadata)
						{
							metadata.IsStringContent = true;
						}
					}
				}
			}
		}
	}
}
