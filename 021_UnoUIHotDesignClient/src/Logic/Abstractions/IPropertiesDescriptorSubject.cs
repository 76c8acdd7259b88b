namespace Uno.UI.HotDesign.Client.Logic.Abstractions;

internal interface IPropertiesDescriptorSubject
{
	/// <summary>
	/// Receives descriptors from a properties provider.
	/// </summary>
	void PushDescriptor(IPropertiesDescriptor descriptor);
}
