/*
 * Builds the preview repeaters' item template in code, creating one stretched
 * PreviewThumbnailPresenter per item that is bound to that item. Its maximum thumbnail height
 * comes from resources, searching the control's own resources before the application's.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;

namespace Uno.UI.HotDesign.Client.Controls
{
	internal sealed partial class PreviewsSummaryView : UserControl
	{
		private const string ThumbnailMaxHeightResourceKey = "DrilldownThumbnailMaxHeight";

		// Item template of the preview repeaters: one thumbnail per preview item.
		private DataTemplate CreateThumbnailTemplate()
		{
			return new DataTemplate(null, (_, _) => CreateThumbnailPresenter());
		}

		private UIElement CreateThumbnailPresenter()
		{
			var presenter = new PreviewThumbnailPresenter
			{
				HorizontalAlignment = HorizontalAlignment.Stretch,
				VerticalAlignment = VerticalAlignment.Stretch,
			};

			// An empty Binding targets the whole DataContext, so the presenter receives the item
			// itself.
			presenter.SetBinding(PreviewThumbnailPresenter.PreviewItemProperty, new Binding());

			// When neither dictionary defines the key, the presenter keeps its default maximum
			// height.
			if (TryFindResource(ThumbnailMaxHeightResourceKey, out var maxHeight))
			{
				presenter.SetValue(PreviewThumbnailPresenter.MaxThumbnailHeightProperty, maxHeight);
			}

			return presenter;
		}

		private bool TryFindResource(string key, out object value)
		{
			if (Resources != null && Resources.TryGetValue(key, out value))
			{
				return true;
			}

			if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
			{
				return true;
			}

			value = null;
			return false;
		}
	}
}
