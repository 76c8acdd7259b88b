// Added: the layer shown in a popup over the app (designer overlay + in-place editor) when popups of the app are edited; template parts from its style.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Uno.UI.HotDesign.Client.Controls;

[TemplatePart(Name = "PART_DesignerOverlay", Type = typeof(ContentControl))]
[TemplatePart(Name = "PART_InPlaceEditor", Type = typeof(InPlaceEditor))]
internal sealed partial class ApplicationOverlays : Control
{
	public ApplicationOverlays()
	{
		DefaultStyleKey = typeof(ApplicationOverlays);
	}

	public FrameworkElement? DesignArea { get; set; }

	// DesignerOverlay (ContentControl) of this layer; null until the template is applied.
	public ContentControl? DesignerOverlay { get; private set; }

	public InPlaceEditor? InPlaceEditor { get; private set; }

	// Connects the popup's overlay and in-place editor to the designer (host = the app info provider).
	public void Initialize(ApplicationOverlaysViewModel viewModel, IAppUpdater? appUpdater, IAppInfoProvider host)
	{
		ApplyTemplate();
		if (DesignerOverlay is { } overlay)
		{
			overlay.DataContext = viewModel.DesignerOverlayViewModel;
		}
		if (InPlaceEditor is { } editor)
		{
			editor.AppUpdater = appUpdater;
		}
	}

	protected override void OnApplyTemplate()
	{
		base.OnApplyTemplate();
		DesignerOverlay = GetTemplateChild("PART_DesignerOverlay") as ContentControl;
		InPlaceEditor = GetTemplateChild("PART_InPlaceEditor") as InPlaceEditor;
	}
}
