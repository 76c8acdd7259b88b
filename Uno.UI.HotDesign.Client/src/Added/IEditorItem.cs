// Added: an entry of the designer's editor stack (root app, preview, template, in-place), implemented by EditorItem's nested classes.
using Microsoft.UI.Xaml;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Logic.Abstractions;
using Windows.Foundation;

namespace Uno.UI.HotDesign.Client;

/// <summary>
/// One editor of the designer. It exposes its root and owner elements, data context, overlay mode
/// and design size. Initialize takes an optional alternative root element and reports its outcome
/// as a bool.
/// </summary>
internal interface IEditorItem
{
	OverlayMode OverlayMode { get; }
	ElementIdentifier? ElementIdentifier { get; }
	string ElementTypeName { get; }
	string DetailName { get; }
	string DesignSettingsKey { get; }
	Size DesignSize { get; }
	FrameworkElement GetRootElement();
	FrameworkElement? GetOwnerElement();
	object? GetCurrentDataContext();
	Task Close();
	Task<bool> Initialize(FrameworkElement? alternativeRootElement);
}

/// <summary>
/// An editor that shows previews. OpenPreview receives the app updater and types discovery it works
/// with, and CurrentPreview and CurrentPreviewsItem describe what is shown.
/// </summary>
internal interface IPreviewEditorItem : IEditorItem
{
	FrameworkElement? CurrentPreview { get; }
	PreviewsItem? CurrentPreviewsItem { get; }
	Task OpenPreview(PreviewsItem previewsItem, IAppUpdater appUpdater, ITypesDiscovery typesDiscovery);
	/// <summary>
	/// Completes with the content's size and can be cancelled through the token.
	/// </summary>
	Task<Size> WaitForContentSizeAsync(CancellationToken cancellationToken);
}
