using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml;
using Uno.UI.HotDesign.Client.Controls;
using Uno.UI.HotDesign.Client.HotReload;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Logic;
using Microsoft.UI.Dispatching;
using System.Diagnostics.CodeAnalysis;
using Uno.UI.HotDesign.Client.Core.Helpers;
using Uno.UI.HotDesign.Messaging;
using Uno.UI.HotDesign.Messages;
using Windows.UI.Core;
using Uno.Extensions;
using Microsoft.Extensions.Logging;

namespace Uno.UI.HotDesign.Client.ApplicationMode;

/// <summary>
/// Stores the current app mode(designer/dev)
/// </summary>
internal interface IAppModeManager
{
	/// <summary>
	/// Designer or development mode; it changes only through ChangeAppMode.
	/// </summary>
	AppMode CurrentAppMode { get; }
	int EditorsCount { get; }
	/// <summary>
	/// The editor stack that goes with the current mode.
	/// </summary>
	IEditorsManager CurrentEditorsManager { get; }
	DataTemplateEditor? ActiveTemplateEditor { get; }
	/// <summary>
	/// The preview editor and the app editor are both always present, while a template editor
	/// exists only when one is active.
	/// </summary>
	IPreviewEditorItem PreviewEditor { get; }
	IEditorItem AppEditor { get; }

	/// <summary>
	/// Change application mode
	/// </summary>
	/// <param name="appMode"></param>
	void ChangeAppMode(AppMode appMode);

	/// <summary>
	/// Get app root element
	/// </summary>
	/// <returns></returns>
	FrameworkElement GetRootElement();

	/// <summary>
	/// Get current data context
	/// </summary>
	/// <returns></returns>
	object? GetCurrentDataContext();
}
