// Added: what the open preview shows (its root element, and the template it renders when it is an items control), for "edit component".
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Controls;

internal sealed partial class PreviewInteractionOverlayViewModel
{
	internal PreviewParameters? GetPreviewParameters()
	{
		if (CurrentPreview is not { Content: FrameworkElement element } preview)
		{
			return null;
		}
		var template = element switch
		{
			ItemsControl { ItemTemplate: not null } => new PropertyName(nameof(ItemsControl.ItemTemplate)),
			ContentControl { ContentTemplate: not null } => new PropertyName(nameof(ContentControl.ContentTemplate)),
			_ => null,
		};
		return new PreviewParameters(preview.ToElementIdentifier(), element.Name, element.GetType(), element.ToElementIdentifier(), template!, null!, element);
	}
}
