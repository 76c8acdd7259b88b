/*
 * Contract for something that pushes its owner's properties into a subject.
 */
namespace Uno.UI.HotDesign.Client.Logic.Abstractions;

internal interface IPropertiesDescriptor
{
	object Owner { get; }

	void ExtractProperties(IPropertiesSubject subject);
}
