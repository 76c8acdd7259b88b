/*
 * A properties subject that also accepts whole descriptors through PushDescriptor.
 */
namespace Uno.UI.HotDesign.Client.Logic.Abstractions;

internal interface IPropertiesDescriptorSubject : IPropertiesSubject
{
	void PushDescriptor(IPropertiesDescriptor descriptor);
}
