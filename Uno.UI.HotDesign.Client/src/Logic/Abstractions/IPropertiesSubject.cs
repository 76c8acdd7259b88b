/*
 * A sink that receives properties one at a time through PushProperty.
 */
using Uno.UI.HotDesign.Logic.Abstractions;

namespace Uno.UI.HotDesign.Client.Logic.Abstractions;

internal interface IPropertiesSubject
{
	void PushProperty(IProperty property);
}
