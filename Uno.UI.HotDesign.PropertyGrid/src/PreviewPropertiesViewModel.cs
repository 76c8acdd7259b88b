/*
 * Holds the bindable state of the currently opened preview. OpenPreview copies the type name and
 * style key from a PreviewsItem and sets IsValidPreview to whether the preview is editable. Reset
 * clears the name, type and style, and leaves Placeholder and IsValidPreview as they are.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.UI.Xaml.Data;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.PropertyGrid;

[Bindable]
internal sealed partial class PreviewPropertiesViewModel : ObservableObject
{
	[ObservableProperty]
	private string? _displayName;
	[ObservableProperty]
	private string? _placeholder;
	[ObservableProperty]
	private string? _previewTypeFullName;
	[ObservableProperty]
	private string? _styleName;
	[ObservableProperty]
	private bool? _isValidPreview = false;

	public void Reset()
	{
		DisplayName = null;
		PreviewTypeFullName = null;
		StyleName = null;
	}

	public void OpenPreview(PreviewsItem preview)
	{
		IsValidPreview = !preview.IsReadOnlyPreview;

		PreviewTypeFullName = preview.FullyQualifiedPreviewTypeName;
		StyleName = preview.StyleKey;

		// A read-only preview shows its name only as placeholder text with an empty editable name,
		// and an editable preview gets the reverse.
		if (preview.IsReadOnlyPreview)
		{
			Placeholder = preview.DisplayName;
			DisplayName = string.Empty;
		}
		else
		{
			DisplayName = preview.DisplayName;
			Placeholder = string.Empty;
		}
	}

	[RelayCommand]
	private void PreviewsEditComponent()
	{
	}

	[RelayCommand]
	private void PreviewsDelete()
	{
	}

	[RelayCommand]
	private void PreviewsCopy()
	{
	}
}
