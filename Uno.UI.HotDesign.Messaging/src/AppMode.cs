/*
 * Four modes an app can be in; the default value is Application, not None, since None is third.
 */
namespace Uno.UI.HotDesign;

internal enum AppMode
{
	Application,
	Design,
	None,
	Automation
}
