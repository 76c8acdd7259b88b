/*
 * Contract that supplies descriptors for any object into a subject. Clear takes an optional type
 * and reacts to app feature updates.
 */
using System;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Logic.Abstractions;

internal interface IPropertiesProvider
{
	void ProvideDescriptors(object forObject, IPropertiesDescriptorSubject subject);

	void Clear(Type? type = null);

	void UpdateAppFeatures(IAppFeatures appFeatures);
}
