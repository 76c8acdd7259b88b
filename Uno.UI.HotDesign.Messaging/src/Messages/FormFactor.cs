/*
 * Device form factors; Undefined is the default value and Custom comes last.
 */
namespace Uno.UI.HotDesign.Messages;

internal enum FormFactor
{
	Undefined,
	Narrowest,
	Phone,
	Tablet,
	Laptop,
	Desktop,
	Custom
}
