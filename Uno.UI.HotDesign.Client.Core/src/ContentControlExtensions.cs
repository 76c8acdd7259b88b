using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Uno.UI.Extensions;

namespace Uno.UI.HotDesign;

internal static class ContentControlExtensions
{
	/// <summary>
	/// Assuming <paramref name="cc"/>'s content was loaded as XAML in C#,
	/// this method finds the root element of the content.
	/// </summary>
	internal static FrameworkElement? GetContentPresenterRootChild(this FrameworkElement cc)
	{
		// Only the first ContentPresenter found is used, and only its first visual child is
		// returned. A non-FrameworkElement child gives null.
		var contentPresenter = cc.FindFirstDescendant<ContentPresenter>();
		return contentPresenter is not null && VisualTreeHelper.GetChildrenCount(contentPresenter) > 0
			? VisualTreeHelper.GetChild(contentPresenter, 0) as FrameworkElement
			: null;
	}
}
