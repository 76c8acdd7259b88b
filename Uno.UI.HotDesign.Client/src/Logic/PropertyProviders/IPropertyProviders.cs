/*
 * Two small property contracts. One updates a property's metadata. The other classifies a
 * property, with an optional fallback category and display priority used as defaults.
 */
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Logic.PropertyProviders;

internal interface IPropertyMetadataUpdater
{
	void UpdateMetadata(IProperty property);
}

internal interface IPropertyClassifier
{
	void ClassifyProperty(IProperty property, string? fallbackCategory = null, DisplayPriority? fallbackDisplayPriority = null);
}
