/*
 * Hosts a single preview as its content and keeps the view model's CurrentPreview in step with it.
 * The template must contain PART_PreviewHost, otherwise OnApplyTemplate throws.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Uno.UI.HotDesign.Client.Controls;

[TemplatePart(Name = "PART_PreviewHost", Type = typeof(ContentPresenter))]
internal partial class PreviewEditor : ContentControl
{
	/// <summary>
	/// The cast throws if DataContext is not a PreviewEditorViewModel, so the data context must be
	/// set before any member that uses ViewModel is called.
	/// </summary>
	public PreviewEditorViewModel ViewModel => (PreviewEditorViewModel)DataContext;

	public ContentPresenter PreviewHost { get; private set; }

	public int DataIndex { get; set; }

	public PreviewEditor()
	{
		DefaultStyleKey = typeof(PreviewEditor);
	}

	protected override void OnApplyTemplate()
	{
		base.OnApplyTemplate();

		PreviewHost = GetTemplateChild(Parts.PreviewHost) as ContentPresenter;

		if (PreviewHost is null)
		{
			throw new InvalidOperationException("PreviewEditor template is missing required parts.");
		}
	}

	internal static class Parts
	{
		public const string PreviewHost = "PART_PreviewHost";
	}

	internal Task<bool> OpenPreview(Uno.UI.HotDesign.Preview preview)
	{
		// The view model is updated before Content is set, which raises its dependent visibility
		// notifications for the new preview.
		ViewModel.CurrentPreview = preview;

		Content = preview;

		// Completes synchronously and always reports success.
		return Task.FromResult(true);
	}

	internal void ClosePreview()
	{
		// Setting CurrentPreview to null makes IsPreviewIntroVisible true.
		ViewModel.CurrentPreview = null;

		Content = null;
	}
}
