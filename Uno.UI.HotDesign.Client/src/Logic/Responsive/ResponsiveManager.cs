/*
 * Gives the toolkit's responsive helper one chosen root element's size as an override, so
 * breakpoints follow that element rather than the window. Nothing happens unless the toolkit
 * feature is enabled.
 */
using System.Diagnostics.Contracts;
using Windows.Foundation;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Uno.Toolkit.UI;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Logic.Responsive
{
	internal sealed class ResponsiveManager : IResponsiveManager
	{
		private IAppFeatures _features;
		private ResponsiveSizeProvider _responsiveSizeProvider;
		private FrameworkElement? _overrideElement;

		public ResponsiveManager(IAppFeatures features)
		{
			_features = features;
			_responsiveSizeProvider = new ResponsiveSizeProvider();
		}

		public void OverrideBreakpoints(FrameworkElement root)
		{
			if (!_features.Toolkit)
			{
				return;
			}

			// Only one element is tracked at a time, so the previous one is unhooked and its size
			// changes no longer reach the provider.
			if (_overrideElement is not null)
			{
				var oldElement = _overrideElement;
				_overrideElement = null;
				oldElement.SizeChanged -= OnOverrideElementSizeChanged;
			}

			_overrideElement = root;
			_overrideElement.SizeChanged += OnOverrideElementSizeChanged;

			ResponsiveHelper.SetOverrideSizeProvider(_responsiveSizeProvider);
			// Seeds the current size right away, because SizeChanged only reports later changes.
			_responsiveSizeProvider.Size = new Size(root.ActualWidth, root.ActualHeight);
		}

		private void OnOverrideElementSizeChanged(object sender, SizeChangedEventArgs args)
		{
			_responsiveSizeProvider.Size = args.NewSize;
		}

		public void ClearBreakpointsOverride()
		{
			_ = _features.Toolkit;
		}
	}
}
